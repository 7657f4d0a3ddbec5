/*
 * Starts the MAUI app from MauiProgram's service container and checks its startup state. Light
 * theme is forced with night mode off, a NavigationPage sits over RootPage, and NavController
 * shares its navigation. The bar text colour switches between the home and other resource colours
 * as pages are pushed and popped, and an app link brings the stack back home. Every test builds a
 * new App.
 */
using System;
using System.Threading.Tasks;
using AndroidX.AppCompat.App;
using CalriRio;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using RxTouch;
using RxTouch.Shared.Controllers;
using RxTouch.Shared.Views;
using Xunit;

public class AppTests
{
    static App Start() => (App)MauiProgram.CreateMauiApp().Services.GetRequiredService<IApplication>();

    static Color Resource(App app, string key) => (Color)app.Resources[key];

    static Color Bar(App app) => ((NavigationPage)app.MainPage).BarTextColor;

    [Fact]
    public void AppStartsOnRootPageWithHomeBarAndLevelZeroFonts()
    {
        // Night mode is reset to 0 first, so the check below shows the app itself set ModeNightNo.
        AppCompatDelegate.DefaultNightMode = 0;
        var app = Start();

        Assert.Equal(AppTheme.Light, app.UserAppTheme);
        Assert.Equal(AppCompatDelegate.ModeNightNo, AppCompatDelegate.DefaultNightMode);
        var navigationPage = Assert.IsType<NavigationPage>(app.MainPage);
        var root = Assert.IsType<RootPage>(navigationPage.RootPage);
        Assert.Equal(Resource(app, "StatusBarHomeTextColor"), navigationPage.BarTextColor);
        Assert.Same(root.Navigation, NavController.Navigation);
        // The thread that built the app is recorded as the main thread.
        Assert.Equal(Environment.CurrentManagedThreadId, ThreadsControl.MainThreadId);
        Assert.Equal(12d, app.Resources["SmallFontSize"]);
        Assert.Equal(14d, app.Resources["MediumFontSize"]);
        Assert.Equal(18d, app.Resources["LargeFontSize"]);
    }

    [Fact]
    public async Task BarColourFollowsNavigation()
    {
        var app = Start();
        var home = Resource(app, "StatusBarHomeTextColor");
        var other = Resource(app, "StatusBarTextColor");

        await NavController.Navigation.PushAsync(new ContentPage());
        // With the root plus one page (two in all), the home colour stays.
        Assert.Equal(home, Bar(app));
        await NavController.Navigation.PushAsync(new ContentPage());
        // A third page switches to the other colour, and popping back to two restores the home
        // colour.
        Assert.Equal(other, Bar(app));
        await NavController.Navigation.PopAsync();
        Assert.Equal(home, Bar(app));
    }

    [Fact]
    public async Task AppLinkTakesTheUserHome()
    {
        var app = Start();
        for (var i = 0; i < 4; i++)
            await NavController.Navigation.PushAsync(new ContentPage());
        Assert.Equal(Resource(app, "StatusBarTextColor"), Bar(app));

        app.SendOnAppLinkRequestReceived(new Uri("calririo://home"));

        // The link pops back to two pages, the root plus one, with the home colour again.
        Assert.Equal(2, NavController.Navigation.NavigationStack.Count);
        Assert.Equal(Resource(app, "StatusBarHomeTextColor"), Bar(app));
    }
}
