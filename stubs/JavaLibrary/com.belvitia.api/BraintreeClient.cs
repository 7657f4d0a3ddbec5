// Stand-in for the Java library com.belvitia.api: BraintreeClient, which holds the authorization
// and configuration, sends the gateway's requests and handles the browser switch.
using System;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace com.belvitia.api
{
    public class BraintreeClient
    {
        const string ConfigurationCallbackSignature = "(Lcom/belvitia/api/Configuration;Ljava/lang/Exception;)V";
        const string ResponseCallbackSignature = "(Ljava/lang/String;Ljava/lang/Exception;)V";

        static readonly ConditionalWeakTable<android.content.Context, BrowserSwitchResult> newTaskResults = new();

        readonly android.content.Context applicationContext;
        readonly object? clientTokenProvider;
        readonly string returnUrlScheme;
        readonly string sessionId = Guid.NewGuid().ToString("N");
        Authorization? authorization;
        BraintreeException? authorizationError;
        Configuration? configuration;
        bool newTask;

        public BraintreeClient(android.content.Context context, string? authorization) : this(context, authorization, null) { }

        public BraintreeClient(android.content.Context context, string? authorization, string? returnUrlScheme) : this(context, (object?)null, returnUrlScheme)
        {
            try {
                this.authorization = Authorization.fromString(authorization);
            } catch (BraintreeException e) {
                authorizationError = e;
            }
        }

        public BraintreeClient(android.content.Context context, object clientTokenProvider) : this(context, clientTokenProvider, null) { }

        public BraintreeClient(android.content.Context context, object? clientTokenProvider, string? returnUrlScheme)
        {
            applicationContext = context.getApplicationContext();
            this.clientTokenProvider = clientTokenProvider;
            this.returnUrlScheme = returnUrlScheme ?? applicationContext.getPackageName().ToLowerInvariant().Replace("_", "") + ".return";
        }

        public android.content.Context getApplicationContext() => applicationContext;

        public string getSessionId() => sessionId;

        public string getIntegrationType() => "custom";

        public string getReturnUrlScheme() => returnUrlScheme;

        public void getAuthorization(object callback) =>
            getAuthorization((result, error) => Java.Interop.JavaVM.Call(callback, "onAuthorizationResult", "(Lcom/belvitia/api/Authorization;Ljava/lang/Exception;)V", result, error));

        /// <summary>
        /// The parsed string, or the client token that the provider gives through a Java
        /// ClientTokenCallback, kept until invalidateClientToken.
        /// </summary>
        internal void getAuthorization(Action<Authorization?, java.lang.Exception?> done)
        {
            if (authorization != null || authorizationError != null || clientTokenProvider == null) {
                done(authorization, authorizationError);
                return;
            }
            Java.Interop.JavaVM.Call(clientTokenProvider, "getClientToken", "(Lcom/belvitia/api/ClientTokenCallback;)V", new TokenCallback((token, error) => {
                if (error != null) {
                    done(null, error);
                    return;
                }
                Authorization parsed;
                try {
                    parsed = Authorization.fromString(token);
                } catch (BraintreeException e) {
                    done(null, e);
                    return;
                }
                done(authorization = parsed, null);
            }));
        }

        public void invalidateClientToken()
        {
            if (clientTokenProvider != null)
                authorization = null;
        }

        public void getConfiguration(object callback) =>
            getConfiguration((result, error) => Java.Interop.JavaVM.Call(callback, "onResult", ConfigurationCallbackSignature, result, error));

        /// <summary>
        /// Fetched from the gateway with the authorization, and kept after the first success.
        /// </summary>
        internal void getConfiguration(Action<Configuration?, java.lang.Exception?> done)
        {
            if (configuration != null) {
                done(configuration, null);
                return;
            }
            getAuthorization((authorization, error) => {
                if (authorization == null)
                    done(null, error);
                else
                    Configuration.fetch(authorization, (fetched, fetchError) => done(configuration ??= fetched, fetchError));
            });
        }

        public void sendGET(string url, object responseCallback) => send(HttpMethod.Get, url, null, responseCallback);

        public void sendPOST(string url, string data, object responseCallback) => send(HttpMethod.Post, url, data, responseCallback);

        public void sendGraphQLPOST(string payload, object responseCallback) =>
            sendGraphQLPOST(payload, (body, error) => Java.Interop.JavaVM.Call(responseCallback, "onResult", ResponseCallbackSignature, body, error));

        internal void sendGraphQLPOST(string payload, Action<string?, java.lang.Exception?> done) =>
            send(HttpMethod.Post, configuration => configuration.getGraphQLUrl(), payload, done);

        void send(HttpMethod method, string url, string? data, object responseCallback) =>
            send(method, configuration => url, data, (body, error) => Java.Interop.JavaVM.Call(responseCallback, "onResult", ResponseCallbackSignature, body, error));

        /// <summary>
        /// Sends to a URL of the configuration; a relative one is taken against the gateway's client
        /// API URL.
        /// </summary>
        internal void send(HttpMethod method, Func<Configuration, string?> url, string? data, Action<string?, java.lang.Exception?> done) =>
            getConfiguration((configuration, error) => {
                if (configuration == null)
                    done(null, error);
                else if (url(configuration) is not string target)
                    done(null, new BraintreeException("The configuration has no URL for this request"));
                else
                    Http.send(method, new Uri(new Uri(configuration.getClientApiUrl()), target), data, authorization!, done);
            });

        public void sendAnalyticsEvent(string eventName) =>
            getConfiguration((configuration, error) => {
                if (configuration != null && Companion.INSTANCE.isAnalyticsEnabled(configuration))
                    new AnalyticsClient(applicationContext).sendEvent(configuration, eventName, sessionId, getIntegrationType(), authorization!);
            });

        // ---- browser switch ----

        public void launchesBrowserSwitchAsNewTask(bool launchesBrowserSwitchAsNewTask) => newTask = launchesBrowserSwitchAsNewTask;

        public bool launchesBrowserSwitchAsNewTask() => newTask;

        /// <summary>
        /// SUCCESS when the intent's data has the client's return URL scheme, else CANCELED. A
        /// client that launches the browser switch as a new task keeps the result for the context
        /// instead of returning it.
        /// </summary>
        public BrowserSwitchResult? parseBrowserSwitchResult(android.content.Context context, int requestCode, android.content.Intent? intent)
        {
            var scheme = intent?.getData()?.getScheme();
            var status = string.Equals(scheme, returnUrlScheme, StringComparison.OrdinalIgnoreCase) ? BrowserSwitchResult.SUCCESS : BrowserSwitchResult.CANCELED;
            var result = new BrowserSwitchResult(status);
            if (!newTask)
                return result;
            newTaskResults.AddOrUpdate(context, result);
            return null;
        }

        public BrowserSwitchResult? getBrowserSwitchResultFromNewTask(android.content.Context context) =>
            newTaskResults.TryGetValue(context, out var result) ? result : null;

        public BrowserSwitchResult? deliverBrowserSwitchResultFromNewTask(android.content.Context context)
        {
            var result = getBrowserSwitchResultFromNewTask(context);
            newTaskResults.Remove(context);
            return result;
        }

        public void clearActiveBrowserSwitchRequests(android.content.Context context) => newTaskResults.Remove(context);

        // ---- manifest ----

        public bool isUrlSchemeDeclaredInAndroidManifest(string urlScheme, java.lang.Class klass) =>
            applicationContext.manifestActivities.Any(a => a.activity.name == klass.getName() && a.urlSchemes.Contains(urlScheme));

        public android.content.pm.ActivityInfo? getManifestActivityInfo(java.lang.Class klass) =>
            applicationContext.manifestActivities.Where(a => a.activity.name == klass.getName()).Select(a => a.activity).FirstOrDefault();

        public sealed class Companion
        {
            public static readonly Companion INSTANCE = new Companion();

            public bool isAnalyticsEnabled(Configuration configuration) => configuration.isAnalyticsEnabled();
        }

        /// <summary>
        /// The Java ClientTokenCallback that a ClientTokenProvider answers through.
        /// </summary>
        sealed class TokenCallback : ClientTokenCallback
        {
            readonly Action<string?, java.lang.Exception?> done;

            public TokenCallback(Action<string?, java.lang.Exception?> done)
            {
                this.done = done;
            }

            public void onSuccess(string clientToken) => done(clientToken, null);

            public void onFailure(java.lang.Exception error) => done(null, error);
        }
    }

    public class BrowserSwitchResult
    {
        public const int SUCCESS = 1;
        public const int CANCELED = 2;

        readonly int status;

        public BrowserSwitchResult(int status)
        {
            this.status = status;
        }

        public int getStatus() => status;
    }
}
