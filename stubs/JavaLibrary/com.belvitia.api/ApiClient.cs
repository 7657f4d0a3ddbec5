// Stand-in for the Java library com.belvitia.api: ApiClient, which posts tokenize requests for the
// payment method clients.
namespace com.belvitia.api
{
    public sealed class ApiClient
    {
        public const string PAYMENT_METHOD_ENDPOINT = "payment_methods";
        const string ApiVersion = "v1";

        public static string versionedPath(string path) => "/" + ApiVersion + "/" + path.TrimStart('/');

        public sealed class Companion
        {
            public static readonly Companion INSTANCE = new Companion();

            public string versionedPath(string path) => ApiClient.versionedPath(path);
        }
    }
}
