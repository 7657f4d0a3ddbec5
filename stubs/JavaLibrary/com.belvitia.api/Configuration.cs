// Stand-in for the Java library com.belvitia.api: the authorization, the gateway's configuration,
// and the HTTP that reaches the gateway (real HTTP through System.Net.Http).
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;

namespace com.belvitia.api
{
    public class Authorization
    {
        readonly string rawValue;

        Authorization(string rawValue)
        {
            this.rawValue = rawValue;
        }

        /// <summary>
        /// Parses an authorization string; an empty one is refused.
        /// </summary>
        public static Authorization fromString(string? authorization) =>
            string.IsNullOrWhiteSpace(authorization)
                ? throw new BraintreeException("Authorization provided is invalid: " + authorization)
                : new Authorization(authorization.Trim());

        public string getBearer() => rawValue;

        public override string ToString() => rawValue;
    }

    public class Configuration
    {
        readonly string merchantId;
        readonly string clientApiUrl;
        readonly string? analyticsUrl;
        readonly string? graphQLUrl;
        readonly string[] graphQLFeatures;

        Configuration(JsonObject json)
        {
            merchantId = (string)json["merchantId"]!;
            clientApiUrl = (string)json["clientApiUrl"]!;
            analyticsUrl = (string?)json["analytics"]?["url"];
            graphQLUrl = (string?)json["graphQL"]?["url"];
            graphQLFeatures = json["graphQL"]?["features"]?.AsArray().Select(f => (string)f!).ToArray() ?? Array.Empty<string>();
        }

        public static Configuration fromJson(string json) => new Configuration(JsonNode.Parse(json)!.AsObject());

        public string getMerchantId() => merchantId;

        public string getClientApiUrl() => clientApiUrl;

        public string? getAnalyticsUrl() => analyticsUrl;

        public bool isAnalyticsEnabled() => !string.IsNullOrEmpty(analyticsUrl);

        public string? getGraphQLUrl() => graphQLUrl;

        public bool isGraphQLFeatureEnabled(string feature) => graphQLUrl != null && graphQLFeatures.Contains(feature);

        /// <summary>
        /// Fetches the configuration for an authorization from the gateway.
        /// </summary>
        internal static void fetch(Authorization authorization, Action<Configuration?, java.lang.Exception?> done)
        {
            var gateway = Environment.GetEnvironmentVariable(Http.GatewayUrlVariable);
            if (string.IsNullOrEmpty(gateway)) {
                done(null, new BraintreeException("The gateway's address is not set: set " + Http.GatewayUrlVariable));
                return;
            }
            Http.send(HttpMethod.Get, new Uri(new Uri(gateway), ApiClient.versionedPath("configuration")), null, authorization, (body, error) => {
                if (error != null)
                    done(null, error);
                else
                    done(fromJson(body!), null);
            });
        }
    }

    static class Http
    {
        /// <summary>
        /// The setting that points the library at the gateway.
        /// </summary>
        public const string GatewayUrlVariable = "BELVITIA_GATEWAY_URL";

        static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Sends a request with the authorization; the body of a success reaches done, any other
        /// status as an HttpClientException with the status and body.
        /// </summary>
        public static void send(HttpMethod method, Uri url, string? body, Authorization authorization, Action<string?, java.lang.Exception?> done)
        {
            var request = new HttpRequestMessage(method, url);
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + authorization.getBearer());
            if (body != null)
                request.Content = new StringContent(body, Encoding.UTF8, "application/json");
            string responseBody;
            int status;
            try {
                using var response = client.Send(request);
                responseBody = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                status = (int)response.StatusCode;
            } catch (HttpRequestException e) {
                done(null, new java.lang.Exception(e.Message));
                return;
            }
            if (status >= 200 && status < 300)
                done(responseBody, null);
            else
                done(null, new HttpClientException(status, responseBody));
        }
    }
}
