using Microsoft.Maui.Controls;

namespace RxTouch.Shared.FontSize
{
    /// <summary>
    /// Turns App.xaml's font sizes into those of a level and stores them under the keys that pages
    /// use; level 0 keeps App.xaml's sizes.
    /// </summary>
    public static class FontSize
    {
        static readonly (string Source, string Key)[] Sizes =
        {
            ("FontSizeSmall", "SmallFontSize"),
            ("FontSizeMedium", "MediumFontSize"),
            ("FontSizeLarge", "LargeFontSize"),
        };

        public static void Set(int level)
        {
            var resources = Application.Current.Resources;
            var step = (double)resources["FontSizeStep"];
            foreach (var (source, key) in Sizes)
                resources[key] = (double)resources[source] + level * step;
        }
    }
}
