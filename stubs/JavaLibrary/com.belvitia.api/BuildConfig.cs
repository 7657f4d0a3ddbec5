// Stand-in for the Java library com.belvitia.api: the BuildConfig classes of its card and
// browserswitch modules.
namespace com.belvitia.api.card
{
    public sealed class BuildConfig
    {
        public const string BUILD_TYPE = "release";
        public const bool DEBUG = false;
        public const string LIBRARY_PACKAGE_NAME = "com.belvitia.api.card";

        public BuildConfig() { }
    }
}

namespace com.belvitia.api.browserswitch
{
    public sealed class BuildConfig
    {
        public const string BUILD_TYPE = "release";
        public const bool DEBUG = false;
        public const string LIBRARY_PACKAGE_NAME = "com.belvitia.api.browserswitch";

        public BuildConfig() { }
    }
}
