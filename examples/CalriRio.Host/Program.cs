using System;
using CalriRio;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

// Does the Android host's part and no more: builds the MauiApp, makes the App through it and hands
// it the link given on the command line.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: CalriRio.Host <link>");
    return 2;
}

var mauiApp = MauiProgram.CreateMauiApp();
var app = (App)mauiApp.Services.GetRequiredService<IApplication>();

void Show(string when)
{
    var page = (NavigationPage)app.MainPage;
    Console.WriteLine($"{when}: pages {page.Navigation.NavigationStack.Count}, bar text colour {page.BarTextColor.ToArgbHex()}");
}

Show("started");
app.SendOnAppLinkRequestReceived(new Uri(args[0]));
Show("after link");
return 0;
