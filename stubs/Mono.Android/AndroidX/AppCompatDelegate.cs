// Stand-in for AndroidX AppCompat's AppCompatDelegate: the process-wide night mode, kept as set.
namespace AndroidX.AppCompat.App
{
    public abstract class AppCompatDelegate
    {
        public const int ModeNightNo = 1;

        public static int DefaultNightMode { get; set; }
    }
}
