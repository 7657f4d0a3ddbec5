using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;

namespace CalriRio
{
    /// <summary>
    /// The app's start: Android's MainApplication calls CreateMauiApp, and MAUI makes the App from it.
    /// </summary>
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {
            var builder = MauiApp.CreateBuilder();
            builder.UseMauiApp<App>();
            return builder.Build();
        }
    }
}
