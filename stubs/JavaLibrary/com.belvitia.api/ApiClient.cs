// Stand-in for the Java library com.belvitia.api: ApiClient, which posts tokenize requests for the
// payment method clients, and CardClient and DataCollector, which use it and the configuration.
using System;
using System.Text.Json.Nodes;
using Java.Interop;
using static com.belvitia.api.GraphQLConstants;

namespace com.belvitia.api
{
    public sealed class ApiClient
    {
        public const string PAYMENT_METHOD_ENDPOINT = "payment_methods";
        const string ApiVersion = "v1";
        const string TokenizeCallbackSignature = "(Lorg/json/JSONObject;Ljava/lang/Exception;)V";

        readonly BraintreeClient braintreeClient;

        public ApiClient(BraintreeClient braintreeClient)
        {
            this.braintreeClient = braintreeClient;
        }

        public static string versionedPath(string path) => "/" + ApiVersion + "/" + path.TrimStart('/');

        public void tokenizeGraphQL(org.json.JSONObject tokenizePayload, object callback) =>
            tokenizeGraphQL(tokenizePayload, (response, error) => JavaVM.Call(callback, "onResult", TokenizeCallbackSignature, response, error));

        /// <summary>
        /// Posts the payload to the GraphQL URL; a response with errors becomes an exception with
        /// the first error's message.
        /// </summary>
        internal void tokenizeGraphQL(org.json.JSONObject tokenizePayload, Action<org.json.JSONObject?, java.lang.Exception?> done) =>
            braintreeClient.sendGraphQLPOST(tokenizePayload.ToString(), (body, error) => {
                if (body == null) {
                    done(null, error);
                    return;
                }
                var response = new org.json.JSONObject(body);
                if (response.json[Keys.ERRORS] is JsonArray errors && errors.Count > 0) {
                    var first = errors[0]!;
                    var userError = (string?)first[Keys.EXTENSIONS]?[Keys.ERROR_TYPE] == ErrorTypes.USER;
                    done(null, new BraintreeException((string?)first[Keys.MESSAGE] ?? (userError ? ErrorMessages.USER : ErrorMessages.UNKNOWN)));
                    return;
                }
                done(response, null);
            });

        public void tokenizeREST(PaymentMethod paymentMethod, object callback) =>
            tokenizeREST(paymentMethod, (response, error) => JavaVM.Call(callback, "onResult", TokenizeCallbackSignature, response, error));

        internal void tokenizeREST(PaymentMethod paymentMethod, Action<org.json.JSONObject?, java.lang.Exception?> done) =>
            braintreeClient.send(System.Net.Http.HttpMethod.Post, configuration => versionedPath(PAYMENT_METHOD_ENDPOINT + "/" + paymentMethod.getApiPath()),
                paymentMethod.buildJSON().ToString(), (body, error) => done(body == null ? null : new org.json.JSONObject(body), error));

        public sealed class Companion
        {
            public static readonly Companion INSTANCE = new Companion();

            public string versionedPath(string path) => ApiClient.versionedPath(path);
        }
    }

    public class CardClient
    {
        const string OperationName = "TokenizeCreditCard";

        readonly BraintreeClient braintreeClient;
        readonly ApiClient apiClient;

        public CardClient(BraintreeClient braintreeClient)
        {
            this.braintreeClient = braintreeClient;
            apiClient = new ApiClient(braintreeClient);
        }

        /// <summary>
        /// Over GraphQL where the configuration offers the tokenize feature, else over REST; the
        /// response becomes a CardNonce, and an error reaches the callback instead.
        /// </summary>
        public void tokenize(Card card, object callback)
        {
            void done(CardNonce? nonce, java.lang.Exception? error) =>
                JavaVM.Call(callback, "onResult", "(Lcom/belvitia/api/CardNonce;Ljava/lang/Exception;)V", nonce, error);
            braintreeClient.getConfiguration((configuration, error) => {
                if (configuration == null) {
                    done(null, error);
                } else if (configuration.isGraphQLFeatureEnabled(Features.TOKENIZE_CREDIT_CARDS)) {
                    var payload = new org.json.JSONObject(new JsonObject {
                        [Keys.QUERY] = GraphQLQueryHelper.getQuery(braintreeClient.getApplicationContext(), R.raw.tokenize_credit_card_mutation),
                        [Keys.OPERATION_NAME] = OperationName,
                        [Keys.VARIABLES] = new JsonObject { [Keys.INPUT] = new JsonObject { ["creditCard"] = card.creditCard() } },
                    });
                    apiClient.tokenizeGraphQL(payload, (response, tokenizeError) => {
                        var result = response?.json["data"]?["tokenizeCreditCard"];
                        done(result == null ? null : new CardNonce((string)result["token"]!, (string)result["creditCard"]!["last4"]!), tokenizeError);
                    });
                } else {
                    apiClient.tokenizeREST(card, (response, tokenizeError) => {
                        var result = response?.json["creditCards"]?[0];
                        done(result == null ? null : new CardNonce((string)result["nonce"]!, (string)result["details"]!["lastFour"]!), tokenizeError);
                    });
                }
            });
        }
    }

    public class DataCollector
    {
        readonly BraintreeClient braintreeClient;

        public DataCollector(BraintreeClient braintreeClient)
        {
            this.braintreeClient = braintreeClient;
        }

        /// <summary>
        /// Device data as a JSON string: a new device session id and the configuration's merchant
        /// id.
        /// </summary>
        public void collectDeviceData(android.content.Context context, object callback) =>
            braintreeClient.getConfiguration((configuration, error) => JavaVM.Call(callback, "onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V",
                configuration == null ? null : new JsonObject {
                    ["device_session_id"] = Guid.NewGuid().ToString("N"),
                    ["fraud_merchant_id"] = configuration.getMerchantId(),
                }.ToJsonString(),
                error));
    }
}
