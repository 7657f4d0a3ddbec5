// Stand-in for the Java library lib.android.paypal.com.magnessdk: the sources that device data is
// collected for, each with its version.
namespace lib.android.paypal.com.magnessdk
{
    public sealed class MagnesSource : java.lang.Enum
    {
        public static readonly MagnesSource DEFAULT = new MagnesSource(0);
        public static readonly MagnesSource PAYPAL = new MagnesSource(1);
        public static readonly MagnesSource EBAY = new MagnesSource(2);
        public static readonly MagnesSource BRAINTREE = new MagnesSource(3);
        public static readonly MagnesSource SIMILITY = new MagnesSource(4);
        public static readonly MagnesSource VENMO = new MagnesSource(5);

        readonly int version;

        MagnesSource(int version)
        {
            this.version = version;
        }

        public int getVersion() => version;

        public static MagnesSource[] values() => Constants<MagnesSource>();

        public static MagnesSource valueOf(string? name) => ValueOf<MagnesSource>(name);
    }
}
