using System;
using System.Linq;
using System.Threading.Tasks;
using CalriRio;
using RxTouch.Shared.Controllers;

namespace RxTouch.Shared.Services
{
    /// <summary>
    /// An app link takes the user back to the home state, the stack of two pages.
    /// </summary>
    public static class DeepLinkService
    {
        public const int HomeStackCount = 2;

        public static async Task OnAppLinkRequestReceived(Uri uri)
        {
            var navigation = NavController.Navigation;
            if (navigation.NavigationStack.Count <= HomeStackCount)
                return;
            // Pages between home and the top go without a page change; the bar turns to the home
            // colour before the last pop lands.
            foreach (var page in navigation.NavigationStack.Skip(HomeStackCount).SkipLast(1).ToList())
                navigation.RemovePage(page);
            App.UpdateStatusBar(true);
            await navigation.PopAsync();
        }
    }
}
