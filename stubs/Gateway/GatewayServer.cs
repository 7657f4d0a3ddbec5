// Stand-in for the payment gateway server behind the Java library: HTTP on 127.0.0.1, answering the
// one authorization it was started with (401 for any other). It gives the configuration, tokenizes
// cards over GraphQL and REST, and keeps the analytics uploads; anything else is 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace Gateway
{
    public sealed class GatewayServer : IDisposable
    {
        const string ConfigurationPath = "/v1/configuration";
        const string AnalyticsPath = "/v1/analytics";
        const string GraphQLPath = "/graphql";
        const string CreditCardsPath = "/v1/payment_methods/credit_cards";
        const string InvalidNumber = "Credit card number is invalid";

        readonly HttpListener listener = new HttpListener();
        readonly string authorization;
        readonly bool tokenizeOverGraphQL;
        readonly List<JsonNode?> analyticsUploads = new();

        /// <summary>
        /// Starts on the port (0 for a free one), accepting the one authorization; without
        /// tokenizeOverGraphQL the configuration offers no GraphQL tokenize feature.
        /// </summary>
        public GatewayServer(int port, string authorization, bool tokenizeOverGraphQL = true)
        {
            this.authorization = authorization;
            this.tokenizeOverGraphQL = tokenizeOverGraphQL;
            if (port == 0) {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            Task.Run(Serve);
        }

        public string Url { get; }

        /// <summary>
        /// The merchant of the authorization: its last '_'-separated part.
        /// </summary>
        public string MerchantId => authorization.Split('_').Last();

        async Task Serve()
        {
            while (listener.IsListening) {
                HttpListenerContext context;
                try {
                    context = await listener.GetContextAsync();
                } catch (Exception) when (!listener.IsListening) {
                    return;
                }
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var (status, answer) = request.Headers["Authorization"] != "Bearer " + authorization
                ? (401, Error("Invalid authorization"))
                : Route(request.HttpMethod, request.Url!.AbsolutePath, body);
            var bytes = Encoding.UTF8.GetBytes(answer.ToJsonString());
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.AddHeader("Paypal-Debug-Id", Guid.NewGuid().ToString("N"));
            context.Response.OutputStream.Write(bytes);
            context.Response.Close();
        }

        (int, JsonNode) Route(string method, string path, string body)
        {
            switch (method, path) {
            case ("GET", ConfigurationPath):
                return (200, Configuration());
            case ("POST", AnalyticsPath):
                lock (analyticsUploads)
                    analyticsUploads.Add(JsonNode.Parse(body));
                return (200, new JsonObject());
            case ("GET", AnalyticsPath):
                lock (analyticsUploads)
                    return (200, new JsonArray(analyticsUploads.Select(u => u?.DeepClone()).ToArray()));
            case ("POST", GraphQLPath):
                return (200, GraphQL(JsonNode.Parse(body)!.AsObject()));
            case ("POST", CreditCardsPath):
                var card = JsonNode.Parse(body)?["creditCard"];
                var number = (string?)card?["number"] ?? "";
                if (!PassesLuhn(number))
                    return (422, Error(InvalidNumber));
                return (201, new JsonObject {
                    ["creditCards"] = new JsonArray(new JsonObject {
                        ["nonce"] = NewToken(),
                        ["details"] = new JsonObject { ["lastFour"] = LastFour(number), ["cardType"] = Brand(number) },
                    }),
                });
            default:
                return (404, Error("Not found: " + method + " " + path));
            }
        }

        JsonObject Configuration() => new JsonObject {
            ["merchantId"] = MerchantId,
            ["clientApiUrl"] = Url,
            ["analytics"] = new JsonObject { ["url"] = Url + AnalyticsPath },
            ["graphQL"] = new JsonObject {
                ["url"] = Url + GraphQLPath,
                ["features"] = new JsonArray(tokenizeOverGraphQL ? new JsonNode[] { "tokenize_credit_cards" } : Array.Empty<JsonNode>()),
            },
        };

        /// <summary>
        /// GraphQL answers 200 with the result under "data", or with "errors".
        /// </summary>
        JsonObject GraphQL(JsonObject request)
        {
            var query = (string?)request["query"] ?? "";
            if (tokenizeOverGraphQL && query.Contains("tokenizeCreditCard")) {
                var number = (string?)request["variables"]?["input"]?["creditCard"]?["number"] ?? "";
                if (!PassesLuhn(number))
                    return new JsonObject {
                        ["errors"] = new JsonArray(new JsonObject {
                            ["message"] = InvalidNumber,
                            ["extensions"] = new JsonObject {
                                ["errorType"] = "user_error",
                                ["inputPath"] = new JsonArray("input", "creditCard", "number"),
                            },
                        }),
                    };
                return new JsonObject {
                    ["data"] = new JsonObject {
                        ["tokenizeCreditCard"] = new JsonObject {
                            ["token"] = NewToken(),
                            ["creditCard"] = new JsonObject { ["last4"] = LastFour(number), ["brand"] = Brand(number) },
                        },
                    },
                };
            }
            return new JsonObject { ["errors"] = new JsonArray(new JsonObject { ["message"] = "Unknown operation: " + query.Split('{')[0].Trim() }) };
        }

        static string NewToken() => "tokencc_" + Guid.NewGuid().ToString("N");

        static string LastFour(string number) => number.Length <= 4 ? number : number.Substring(number.Length - 4);

        /// <summary>
        /// The Luhn check: from the right, every second digit doubled (less 9 past 9), the sum a
        /// multiple of 10.
        /// </summary>
        static bool PassesLuhn(string number)
        {
            if (number.Length < 12 || !number.All(char.IsAsciiDigit))
                return false;
            var sum = number.Reverse().Select((c, i) => (c - '0') * (i % 2 == 1 ? 2 : 1)).Sum(d => d > 9 ? d - 9 : d);
            return sum % 10 == 0;
        }

        static string Brand(string number) =>
            number.StartsWith('4') ? "Visa"
            : (number[..2] is "51" or "52" or "53" or "54" or "55" || int.Parse(number[..4]) is >= 2221 and <= 2720) ? "MasterCard"
            : number.StartsWith("34") || number.StartsWith("37") ? "American Express"
            : number.StartsWith("6011") || number.StartsWith("65") ? "Discover"
            : "Unknown";

        static JsonObject Error(string message) => new JsonObject { ["error"] = new JsonObject { ["message"] = message } };

        public void Dispose() => listener.Close();
    }
}
