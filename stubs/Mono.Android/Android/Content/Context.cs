// Stand-in for Android's Context, Intent, ActivityInfo, Uri, Application and JSONObject peers, over
// the framework objects in JavaSide/.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public string PackageName => ((android.content.Context)JavaVM.FromHandle(Handle)!).getPackageName();

        /// <summary>
        /// Declares an activity as the app's manifest would, with the URL schemes of its intent
        /// filter.
        /// </summary>
        public void DeclareActivity(string className, params string[] urlSchemes) =>
            ((android.content.Context)JavaVM.FromHandle(Handle)!).manifestActivities.Add((new android.content.pm.ActivityInfo(className), urlSchemes));
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public Intent(string? action, Android.Net.Uri? uri)
            : base(JavaVM.ToHandle(new android.content.Intent(action, (android.net.Uri?)JavaVM.ToJava(uri))), JniHandleOwnership.TransferLocalRef) { }
    }
}

namespace Android.Content.PM
{
    [Register("android/content/pm/ActivityInfo", DoNotGenerateAcw = true)]
    public class ActivityInfo : Java.Lang.Object
    {
        protected ActivityInfo(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public string? Name => ((android.content.pm.ActivityInfo)JavaVM.FromHandle(Handle)!).name;
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public sealed class Uri : Java.Lang.Object
    {
        Uri(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static Uri Parse(string uriString) => JavaVM.GetObject<Uri>(JavaVM.ToHandle(android.net.Uri.parse(uriString)))!;
    }
}

namespace Android.App
{
    /// <summary>
    /// In Mono.Android, Application is an instantiable ContextWrapper subclass, and Context returns
    /// the context the Android runtime set up. Here it is a static class, and Context is created on
    /// first use, with the lowercased entry assembly name (or "app") as its package name.
    /// </summary>
    public static class Application
    {
        static Content.Context? context;

        /// <summary>
        /// The app's Context; its package name is the entry assembly's name.
        /// </summary>
        public static Content.Context Context =>
            context ??= JavaVM.GetObject<Content.Context>(JavaVM.ToHandle(new android.content.Context(System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name?.ToLowerInvariant() ?? "app")))!;
    }
}

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        Bundle(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {
        protected JSONObject(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public JSONObject(string json)
            : base(JavaVM.Jni(() => JavaVM.ToHandle(new org.json.JSONObject(json))), JniHandleOwnership.TransferLocalRef) { }
    }
}
