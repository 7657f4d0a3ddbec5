/*
 * Forces a light theme in both MAUI and Android AppCompat, records the startup thread, then wraps
 * a root page in a navigation page and makes it the main page. Whenever the current page changes,
 * the navigation bar's text color switches between two resource colors. The home color is used
 * when the navigation stack depth equals the deep-link service's home count. App links are handed
 * to the deep-link service.
 */
using System;
using AndroidX.AppCompat.App;
using Microsoft.Maui.ApplicationModel;
using RxTouch;
using RxTouch.Shared;
using RxTouch.Shared.Controllers;
using RxTouch.Shared.FontSize;
using RxTouch.Shared.Services;
using RxTouch.Shared.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using Page = Microsoft.Maui.Controls.Page;


namespace CalriRio
{
    public partial class App : Application
    {
        RootPage RootPage;

        public App()
        {
            UserAppTheme = AppTheme.Light;
            AppCompatDelegate.DefaultNightMode = AppCompatDelegate.ModeNightNo;

            // Runs before any other setup, so the recorded id is the constructor's thread.
            ThreadsControl.Initialize(Environment.CurrentManagedThreadId);
            InitializeComponent();
            Screen.Initialize();
            Console.WriteLine("##App End Ctor##");

            Init();
        }

        public void Init()
        {
            RootPage = new RootPage();
            var navigationPage = new Microsoft.Maui.Controls.NavigationPage(RootPage);
            // Sets the starting color; later changes come only from UpdateStatusBar.
            navigationPage.BarTextColor = (Color)Application.Current.Resources["StatusBarHomeTextColor"];
            navigationPage.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Microsoft.Maui.Controls.NavigationPage.CurrentPage))
                {
                    UpdateStatusBar();
                }
            };
            MainPage = navigationPage;
            FontSize.Set(0);
            // UpdateStatusBar reads the stack through NavController, so this must run before any
            // page change triggers it.
            NavController.Initialize(RootPage.Navigation);
        }

        public static void UpdateStatusBar(bool goingHome = false)
        {
            int navigationStackCount = NavController.Navigation.NavigationStack.Count;
            var navigationPage = Application.Current.MainPage as Microsoft.Maui.Controls.NavigationPage;
            // When goingHome is true, the home color is used whatever the stack depth.
            if (navigationStackCount == DeepLinkService.HomeStackCount || goingHome)
            {
                navigationPage.BarTextColor = (Color)Application.Current.Resources["StatusBarHomeTextColor"];
            }
            else
            {
                navigationPage.BarTextColor = (Color)Application.Current.Resources["StatusBarTextColor"];
            }
        }

        /// <summary>
        /// Because this is async void, an exception from the awaited call is not returned to any
        /// caller.
        /// </summary>
        protected async override void OnAppLinkRequestReceived(Uri uri)
        {
            await DeepLinkService.OnAppLinkRequestReceived(uri);
        }
    }
}
