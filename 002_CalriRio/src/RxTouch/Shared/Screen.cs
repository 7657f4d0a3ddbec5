using Microsoft.Maui.Devices;

namespace RxTouch.Shared
{
    /// <summary>
    /// The main display's size in pixels and its density, read once when the app starts.
    /// </summary>
    public static class Screen
    {
        public static double Width { get; private set; }
        public static double Height { get; private set; }
        public static double Density { get; private set; }

        public static void Initialize()
        {
            var info = DeviceDisplay.Current.MainDisplayInfo;
            Width = info.Width;
            Height = info.Height;
            Density = info.Density;
        }
    }
}
