// Stand-in for the Java library com.belvitia.api: its exceptions.
namespace com.belvitia.api
{
    public class BraintreeException : java.lang.Exception
    {
        public BraintreeException(string? message) : base(message) { }
    }

    public class AppSwitchNotAvailableException : BraintreeException
    {
        public AppSwitchNotAvailableException(string? message) : base(message) { }
    }

    /// <summary>
    /// A response whose status is not a success: its status and body.
    /// </summary>
    public class HttpClientException : java.lang.Exception
    {
        public HttpClientException(int statusCode, string body) : base("HTTP " + statusCode + ": " + body) { }
    }
}
