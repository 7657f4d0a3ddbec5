using Microsoft.Maui.Controls;

namespace RxTouch.Shared.Views
{
    /// <summary>
    /// The app's first page, at the bottom of the navigation stack.
    /// </summary>
    public class RootPage : ContentPage
    {
    }
}
