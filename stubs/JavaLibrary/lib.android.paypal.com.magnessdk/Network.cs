// Stand-in for the Java library lib.android.paypal.com.magnessdk: its networking (real HTTP through
// System.Net.Http) and the certificate it ships.
using System.Collections;
using System.Linq;
using System.Net.Http;

namespace lib.android.paypal.com.magnessdk.network.@base
{
    public interface MagnesNetworking { }

    public sealed class MagnesNetworkingFactoryImpl
    {
        public MagnesNetworkingFactoryImpl() { }

        /// <summary>
        /// A networking object that sends its requests with the given HTTP method.
        /// </summary>
        public MagnesNetworking createHttpClient(string requestMethod) => new HttpMagnesNetworking(requestMethod);
    }

    sealed class HttpMagnesNetworking : MagnesNetworking
    {
        const string DebugIdHeader = "Paypal-Debug-Id";
        static readonly HttpClient http = new HttpClient();

        readonly string requestMethod;
        string? uri;
        java.util.Map? headers;
        byte[]? responseContent;
        string? debugId;

        public HttpMagnesNetworking(string requestMethod)
        {
            this.requestMethod = requestMethod;
        }

        public void setUri(global::android.net.Uri uri)
        {
            this.uri = uri.ToString();
        }

        public void setHeader(java.util.Map headers)
        {
            this.headers = headers;
        }

        /// <summary>
        /// Sends the request with the body (none where it is null) and gives the response's status.
        /// </summary>
        public int execute(byte[]? requestBody)
        {
            var request = new HttpRequestMessage(new HttpMethod(requestMethod), uri);
            if (requestBody != null)
                request.Content = new ByteArrayContent(requestBody);
            foreach (DictionaryEntry header in (IDictionary?)headers ?? new Hashtable())
                if (!request.Headers.TryAddWithoutValidation((string)header.Key, (string?)header.Value))
                    request.Content?.Headers.TryAddWithoutValidation((string)header.Key, (string?)header.Value);
            try {
                using var response = http.Send(request);
                responseContent = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                debugId = response.Headers.TryGetValues(DebugIdHeader, out var values) ? values.First() : null;
                return (int)response.StatusCode;
            } catch (HttpRequestException e) {
                throw new java.lang.Exception(e.Message);
            }
        }

        public byte[]? getResponseContent() => responseContent;

        public string? getPayPalDebugId() => debugId;
    }

    public sealed class PayPalCertificate
    {
        /// <summary>
        /// The certificate that the library ships (a placeholder made for this stand-in).
        /// </summary>
        public static java.io.InputStream getCertInputStream() =>
            new java.io.InputStream(typeof(PayPalCertificate).Assembly.GetManifestResourceStream("certificate.pem")!);
    }
}
