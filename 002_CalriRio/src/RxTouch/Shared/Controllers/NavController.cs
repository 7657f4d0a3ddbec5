using Microsoft.Maui.Controls;

namespace RxTouch.Shared.Controllers
{
    /// <summary>
    /// Holds the app's navigation so that code outside the pages can push and pop.
    /// </summary>
    public static class NavController
    {
        public static INavigation Navigation { get; private set; }

        public static void Initialize(INavigation navigation)
        {
            Navigation = navigation;
        }
    }
}
