/*
 * Drives BraintreeClient against the GatewayFixture's local gateway. It covers authorization from
 * a string or a token provider, configuration and raw HTTP calls, analytics upload and the
 * analytics DAO, browser-switch results and manifest lookups. Results come back through Get and
 * Fail, which demand exactly one callback before the call returns. Every test shares one static
 * application context, so anything stored per context can carry over from test to test.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Content;
using Android.Runtime;
using Com.Belvitia.Api;
using Xunit;
using static GatewayFixture;

/// <summary>
/// The Register name gives this type the Java name that ManifestDeclarationsAreRead declares as an
/// activity.
/// </summary>
[Register("com/example/ReturnActivity")]
class ReturnActivity : Java.Lang.Object { }

/// <summary>
/// There is no Register attribute and no manifest declaration, so manifest lookups for this class
/// find nothing.
/// </summary>
class OtherActivity : Java.Lang.Object { }

public class ClientTests : IClassFixture<GatewayFixture>
{
    static readonly Context context = Android.App.Application.Context;

    [Fact]
    public void ClientsFromAnAuthorizationStringAndFromAProvider()
    {
        var fromString = Client();
        // The provider answers synchronously through the callback, and the third argument sets the
        // return URL scheme explicitly.
        var fromProvider = new BraintreeClient(context, new TokenProvider(callback => callback.OnSuccess("client-token-1")), "com.example.return");

        // Each client gets its own session id.
        Assert.NotEqual(fromString.SessionId, fromProvider.SessionId);
        // Without an explicit scheme, the package name plus ".return" is used.
        Assert.Equal(context.PackageName + ".return", fromString.ReturnUrlScheme);
        Assert.Equal("com.example.return", fromProvider.ReturnUrlScheme);
        Assert.Equal("custom", fromString.IntegrationType);
        Assert.Same(context, fromString.ApplicationContext);
        // An authorization made from a string prints back as that same string.
        Assert.Equal(Key, Get<Authorization>(fromString.GetAuthorization).ToString());
        Assert.Equal("client-token-1", Get<Authorization>(fromProvider.GetAuthorization).ToString());
    }

    [Fact]
    public void AuthorizationFailsForAFailingProviderAndAnEmptyString()
    {
        var error = new Java.Lang.Exception("no client token today");
        var failing = new BraintreeClient(context, new TokenProvider(callback => callback.OnFailure(error)));
        // The provider's exception is passed through as the very same object, not wrapped.
        Assert.Same(error, Fail(failing.GetAuthorization));
        // An empty authorization string fails with a BraintreeException rather than reaching the
        // gateway.
        Assert.IsAssignableFrom<BraintreeException>(Fail(Client("").GetAuthorization));
    }

    [Fact]
    public void ConfigurationComesFromTheGateway()
    {
        Assert.Equal("shop42", Get<Configuration>(Client().GetConfiguration).MerchantId);
        // A key the gateway was not started with is refused, and the HTTP status 401 shows up in
        // the HttpClientException message.
        var refused = Assert.IsType<HttpClientException>(Fail(Client("sandbox_wrong_shop42").GetConfiguration));
        Assert.Contains("401", refused.Message);
    }

    [Fact]
    public void RequestsToRelativeUrlsGiveTheGatewaysBody()
    {
        var client = Client();
        Assert.Equal("shop42", (string)JsonNode.Parse(Get<string>(r => client.SendGET("/v1/configuration", r)))["merchantId"]);
        // A relative path resolves against the gateway URL with or without a leading slash, as
        // SendGET above uses one and this call does not.
        Assert.Equal("{}", Get<string>(r => client.SendPOST("v1/analytics", "{\"analytics\":[]}", r)));
        // A GraphQL body carrying "errors" still counts as success, since it arrives as the value
        // with no error.
        Assert.Contains("errors", Get<string>(r => client.SendGraphQLPOST("{\"query\":\"query { ping }\"}", r)));
        Assert.Contains("404", Assert.IsType<HttpClientException>(Fail(r => client.SendGET("/v1/nowhere", r))).Message);
    }

    /// <summary>
    /// GET /v1/analytics returns every upload so far. Each upload holds an "analytics" array, and
    /// this flattens them to their "kind" strings.
    /// </summary>
    static string[] Uploaded(BraintreeClient client) =>
        JsonNode.Parse(Get<string>(r => client.SendGET("/v1/analytics", r))).AsArray()
            .SelectMany(upload => upload["analytics"].AsArray()).Select(e => (string)e["kind"]).ToArray();

    /// <summary>
    /// The DAO is built the way Java builds it, through its (Context) constructor called over JNI.
    /// </summary>
    static AnalyticsEventDao_Impl Dao() => New<AnalyticsEventDao_Impl>("com/belvitia/api/AnalyticsEventDao_Impl", "(Landroid/content/Context;)V", new JValue(context));

    [Fact]
    public void AnalyticsEventsReachTheGateway()
    {
        var client = Client();
        var configuration = Get<Configuration>(client.GetConfiguration);
        var authorization = Get<Authorization>(client.GetAuthorization);
        var analytics = new AnalyticsClient(context);

        analytics.SendEvent(configuration, "event.plain", client.SessionId, client.IntegrationType, authorization);
        // This overload takes an explicit timestamp and returns the id of the event it wrote,
        // which must parse as a GUID.
        var written = analytics.SendEvent(configuration, "event.timed", client.SessionId, client.IntegrationType, 1700000000000, authorization);
        analytics.ReportCrash(context, client.SessionId, client.IntegrationType, authorization);
        client.SendAnalyticsEvent("event.client");

        Assert.True(Guid.TryParse(written.ToString(), out _));
        // Assert.Subset takes the superset first, so all four kinds must be among the uploads.
        // Events from other tests may also be there.
        Assert.Subset(Uploaded(client).ToHashSet(), new[] { "event.plain", "event.timed", "crash", "event.client" }.ToHashSet());
        // Once uploaded, no events remain in the local store.
        Assert.Empty(Dao().AllEvents);
        var companion = Java.Lang.Object.GetObject<BraintreeClient.Companion>(
            new XAPeerMembers("com/belvitia/api/BraintreeClient", typeof(BraintreeClient)).StaticFields.GetObjectValue("Companion.Lcom/belvitia/api/BraintreeClient$Companion;").Handle,
            JniHandleOwnership.TransferLocalRef);
        // The companion is reached through its static field, as in BindingTests, and must report
        // analytics as enabled for this configuration.
        Assert.True(companion.IsAnalyticsEnabled(configuration));
    }

    [Fact]
    public void AnalyticsDaoInsertsListsAndDeletes()
    {
        var dao = Dao();
        // The event is made through its (String, long) JNI constructor, with the name as a Java
        // string and 1234 as the timestamp.
        dao.InsertEvent(New<AnalyticsEvent>("com/belvitia/api/AnalyticsEvent", "(Ljava/lang/String;J)V", new JValue(JNIEnv.NewString("event.stored")), new JValue(1234L)));

        var stored = Assert.Single(dao.AllEvents);
        // The store assigns a positive id on insert.
        Assert.True(stored.Id > 0);
        Assert.Equal("event.stored", stored.Name);
        Assert.Equal(1234L, stored.Timestamp);
        // Deleting takes the listed events themselves.
        dao.DeleteEvents(dao.AllEvents);
        Assert.Empty(dao.AllEvents);
    }

    static Intent Link(string uri) => new Intent("android.intent.action.VIEW", Android.Net.Uri.Parse(uri));

    [Fact]
    public void BrowserSwitchResultFollowsTheReturnUrlScheme()
    {
        var client = new BraintreeClient(context, Key, "com.example.return");
        // A link whose scheme matches the client's return scheme counts as Success, and any other
        // scheme counts as Canceled.
        Assert.Equal(IBrowserSwitchStatus.Success, client.ParseBrowserSwitchResult(context, IBraintreeRequestCodes.Paypal, Link("com.example.return://done")).Status);
        Assert.Equal(IBrowserSwitchStatus.Canceled, client.ParseBrowserSwitchResult(context, IBraintreeRequestCodes.Paypal, Link("https://example.com/done")).Status);

        client.LaunchesBrowserSwitchAsNewTask(true);
        Assert.True(client.LaunchesBrowserSwitchAsNewTask());
        // In new-task mode, Parse gives null and keeps the result for the calls below.
        Assert.Null(client.ParseBrowserSwitchResult(context, IBraintreeRequestCodes.Paypal, Link("com.example.return://done")));
        // Get reads the kept result without removing it, so Deliver still finds it; Deliver
        // removes it, so the next Get gives null.
        Assert.Equal(IBrowserSwitchStatus.Success, client.GetBrowserSwitchResultFromNewTask(context).Status);
        Assert.Equal(IBrowserSwitchStatus.Success, client.DeliverBrowserSwitchResultFromNewTask(context).Status);
        Assert.Null(client.GetBrowserSwitchResultFromNewTask(context));
        // A result is kept again and then cleared, so Deliver finds nothing.
        client.ParseBrowserSwitchResult(context, IBraintreeRequestCodes.Paypal, Link("com.example.return://done"));
        client.ClearActiveBrowserSwitchRequests(context);
        Assert.Null(client.DeliverBrowserSwitchResultFromNewTask(context));
    }

    [Fact]
    public void ManifestDeclarationsAreRead()
    {
        // This records the activity and its URL scheme on the shared context, so later tests in
        // the class see it too.
        context.DeclareActivity("com.example.ReturnActivity", "com.example.return");
        var client = Client();
        var declared = Java.Lang.Class.FromType(typeof(ReturnActivity));

        Assert.True(client.IsUrlSchemeDeclaredInAndroidManifest("com.example.return", declared));
        Assert.False(client.IsUrlSchemeDeclaredInAndroidManifest("com.example.other", declared));
        // The activity info carries the dotted Java name.
        Assert.Equal("com.example.ReturnActivity", client.GetManifestActivityInfo(declared).Name);
        Assert.Null(client.GetManifestActivityInfo(Java.Lang.Class.FromType(typeof(OtherActivity))));
    }
}
