using System;
using Android.Runtime;
using Com.Belvitia.Api;
using Gateway;

/// <summary>
/// A managed callback (a Java callable wrapper) for each callback interface; it keeps the last
/// result and error that Java handed it.
/// </summary>
public class Recorder : Java.Lang.Object, IAuthorizationCallback, IConfigurationCallback, IHttpResponseCallback, ITokenizeCallback, IDataCollectorCallback
{
    public object Value;
    public Java.Lang.Exception Error;
    public int Calls;

    void Record(object value, Java.Lang.Exception error)
    {
        Value = value;
        Error = error;
        Calls++;
    }

    public void OnAuthorizationResult(Authorization authorization, Java.Lang.Exception error) => Record(authorization, error);
    public void OnResult(Configuration configuration, Java.Lang.Exception error) => Record(configuration, error);
    public void OnResult(string responseBody, Java.Lang.Exception httpError) => Record(responseBody, httpError);
    public void OnResult(Org.Json.JSONObject tokenizationResponse, Java.Lang.Exception exception) => Record(tokenizationResponse, exception);
}

class TokenProvider : Java.Lang.Object, IClientTokenProvider
{
    readonly Action<IClientTokenCallback> answer;

    public TokenProvider(Action<IClientTokenCallback> answer)
    {
        this.answer = answer;
    }

    public void GetClientToken(IClientTokenCallback callback) => answer(callback);
}

/// <summary>
/// A gateway stand-in on a free port, with the setting pointed at it while a test class runs.
/// </summary>
public sealed class GatewayFixture : IDisposable
{
    public const string Key = "sandbox_k7x2p9_shop42";

    public GatewayFixture()
    {
        Server = new GatewayServer(0, Key);
        Environment.SetEnvironmentVariable("BELVITIA_GATEWAY_URL", Server.Url);
    }

    public GatewayServer Server { get; }

    public static BraintreeClient Client(string authorization = Key) => new BraintreeClient(Android.App.Application.Context, authorization);

    public static T Get<T>(Action<Recorder> call)
    {
        var recorder = new Recorder();
        call(recorder);
        Xunit.Assert.Equal(1, recorder.Calls);
        Xunit.Assert.Null(recorder.Error);
        return (T)recorder.Value;
    }

    public static Java.Lang.Exception Fail(Action<Recorder> call)
    {
        var recorder = new Recorder();
        call(recorder);
        Xunit.Assert.Equal(1, recorder.Calls);
        Xunit.Assert.Null(recorder.Value);
        return Xunit.Assert.IsAssignableFrom<Java.Lang.Exception>(recorder.Error);
    }

    /// <summary>
    /// A Java object made as Java makes one, handed over as its managed peer.
    /// </summary>
    public static T New<T>(string className, string signature, params JValue[] args) where T : class, IJavaObject
    {
        var klass = JNIEnv.FindClass(className);
        return Java.Lang.Object.GetObject<T>(JNIEnv.NewObject(klass, JNIEnv.GetMethodID(klass, "<init>", signature), args), JniHandleOwnership.TransferLocalRef);
    }

    public void Dispose()
    {
        Server.Dispose();
        Environment.SetEnvironmentVariable("BELVITIA_GATEWAY_URL", null);
    }
}
