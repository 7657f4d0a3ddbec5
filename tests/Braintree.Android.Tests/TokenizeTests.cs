/*
 * Tokenizes cards and collects device data against the fixture's gateway. It goes through the
 * Additions wrappers, ApiClient and the Magnes networking class. Tokenize and Collect keep the
 * callback's result in a local tuple and return it straight away, so they rely on the callback
 * running before the call returns. If it does not, both nonce and error come back null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Android.Runtime;
using Com.Belvitia.Api;
using Gateway;
using Lib.Android.Paypal.Com.Magnessdk.Network.Base;
using Xunit;
using static GatewayFixture;

public class TokenizeTests : IClassFixture<GatewayFixture>
{
    /// <summary>
    /// The fixture is kept so a test that swaps the gateway URL can point it back afterwards.
    /// </summary>
    readonly GatewayFixture gateway;

    public TokenizeTests(GatewayFixture gateway)
    {
        this.gateway = gateway;
    }

    /// <summary>
    /// Only the number varies; the expiry and CVV stay fixed.
    /// </summary>
    static CardPaymentMethod Card(string number) =>
        new CardPaymentMethod { Number = number, ExpirationMonth = "12", ExpirationYear = "2030", Cvv = "123" };

    static (CardNonce Nonce, Java.Lang.Exception Error) Tokenize(string number)
    {
        (CardNonce, Java.Lang.Exception) result = default;
        new Braintree.Android.Additions.CardClient(Client()).Tokenize(Card(number), (nonce, error) => result = (nonce, error));
        return result;
    }

    [Fact]
    public void CardTokenizesOverGraphQL()
    {
        // 4111111111111111 passes the Luhn check, and the nonce ends with the card's last four
        // digits, 1111.
        var (nonce, error) = Tokenize("4111111111111111");
        Assert.Null(error);
        Assert.StartsWith("tokencc_", nonce.String);
        Assert.Equal("1111", nonce.LastFour);
    }

    [Fact]
    public void CardTokenizesOverRestWithoutTheGraphQLFeature()
    {
        using var restOnly = new GatewayServer(0, Key, tokenizeOverGraphQL: false);
        // The environment variable is read per client, so this points new clients at a gateway
        // that tokenizes over REST only. The finally block restores the shared server for later
        // tests before the using disposes restOnly.
        Environment.SetEnvironmentVariable("BELVITIA_GATEWAY_URL", restOnly.Url);
        try {
            var (nonce, error) = Tokenize("5555555555554444");
            Assert.Null(error);
            Assert.Equal("4444", nonce.LastFour);
        } finally {
            Environment.SetEnvironmentVariable("BELVITIA_GATEWAY_URL", gateway.Server.Url);
        }
    }

    [Fact]
    public void CardFailingTheLuhnCheckGivesTheGatewaysMessage()
    {
        // Only the check digit changes. For ...1111 the Luhn sum is 30 (seven doubled 1s give 14,
        // the doubled 4 gives 8, and eight plain 1s give 8); ending in 2 makes it 31, which is not
        // a multiple of 10.
        var (nonce, error) = Tokenize("4111111111111112");
        Assert.Null(nonce);
        Assert.Equal("Credit card number is invalid", error.Message);
    }

    [Fact]
    public void ApiClientTokenizesOverGraphQLAndRest()
    {
        var client = Client();
        var api = new ApiClient(client);
        var payload = new Org.Json.JSONObject("{\"query\":\"mutation { tokenizeCreditCard }\",\"variables\":{\"input\":{\"creditCard\":{\"number\":\"378282246310005\"}}}}");

        var graphQL = JsonNode.Parse(Get<Org.Json.JSONObject>(r => api.TokenizeGraphQL(payload, r)).ToString());
        // 378282246310005 is reported as an American Express card in the GraphQL reply.
        Assert.Equal("American Express", (string)graphQL["data"]["tokenizeCreditCard"]["creditCard"]["brand"]);
        var rest = JsonNode.Parse(Get<Org.Json.JSONObject>(r => api.TokenizeREST(Card("6011111111111117"), r)).ToString());
        // The REST reply shape differs from GraphQL: creditCards[0].details.lastFour, here 1117.
        Assert.Equal("1117", (string)rest["creditCards"][0]["details"]["lastFour"]);
    }

    static (string Data, Java.Lang.Exception Error) Collect(string authorization = Key)
    {
        (string, Java.Lang.Exception) result = default;
        new Braintree.Android.Additions.DataCollector(Client(authorization)).CollectDeviceData(Android.App.Application.Context, (data, error) => result = (data, error));
        return result;
    }

    [Fact]
    public void DeviceDataCarriesTheMerchantAndANewSession()
    {
        var first = JsonNode.Parse(Collect().Data);
        var second = JsonNode.Parse(Collect().Data);
        Assert.Equal("shop42", (string)first["fraud_merchant_id"]);
        // Each collection starts a new device session id.
        Assert.NotEqual((string)first["device_session_id"], (string)second["device_session_id"]);

        var (data, error) = Collect("sandbox_wrong_shop42");
        // With a refused key, data is null and the error is the gateway's HttpClientException.
        Assert.Null(data);
        Assert.IsType<HttpClientException>(error);
    }

    [Fact]
    public void MagnesNetworkingSendsToTheGateway()
    {
        var factory = new MagnesNetworkingFactoryImpl();
        // createHttpClient is looked up and called through raw JNI on the factory's Java class; it
        // takes a method name and returns a MagnesNetworking.
        var create = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(factory.Handle), "createHttpClient", "(Ljava/lang/String;)Llib/android/paypal/com/magnessdk/network/base/MagnesNetworking;");
        var networking = Java.Lang.Object.GetObject<IMagnesNetworking>(JNIEnv.CallObjectMethod(factory.Handle, create, new JValue(JNIEnv.NewString("POST"))), JniHandleOwnership.TransferLocalRef);

        networking.SetUri(Android.Net.Uri.Parse(gateway.Server.Url + "/v1/analytics"));
        networking.SetHeader(new Dictionary<string, string> { ["Authorization"] = "Bearer " + Key, ["Content-Type"] = "application/json" });
        // Execute returns the HTTP status code.
        Assert.Equal(200, networking.Execute(Encoding.UTF8.GetBytes("{\"analytics\":[{\"kind\":\"magnes.ping\",\"timestamp\":1}]}")));
        Assert.Equal("{}", Encoding.UTF8.GetString(networking.GetResponseContent()));
        Assert.False(string.IsNullOrEmpty(networking.PayPalDebugId));

        var uploads = Get<string>(r => Client().SendGET("/v1/analytics", r));
        // The event posted through Magnes must appear among the gateway's analytics uploads.
        Assert.Contains("magnes.ping", uploads);
    }
}
