// Stand-in for the Java library com.belvitia.api: its GraphQL constants and the helper that reads
// the queries it ships as raw resources (res/raw).
using System.IO;
using System.Linq;
using System.Reflection;

namespace com.belvitia.api
{
    public sealed class GraphQLConstants
    {
        public static readonly GraphQLConstants INSTANCE = new GraphQLConstants();

        GraphQLConstants() { }

        public sealed class ErrorMessages
        {
            public static readonly ErrorMessages INSTANCE = new ErrorMessages();
            public const string UNKNOWN = "An unknown error occurred.";
            public const string USER = "Input is invalid.";

            ErrorMessages() { }
        }

        public sealed class ErrorTypes
        {
            public static readonly ErrorTypes INSTANCE = new ErrorTypes();
            public const string USER = "user_error";

            ErrorTypes() { }
        }

        public sealed class Features
        {
            public static readonly Features INSTANCE = new Features();
            public const string TOKENIZE_CREDIT_CARDS = "tokenize_credit_cards";

            Features() { }
        }

        public sealed class Headers
        {
            public static readonly Headers INSTANCE = new Headers();
            public const string API_VERSION = "2018-03-06";

            Headers() { }
        }

        public sealed class Keys
        {
            public static readonly Keys INSTANCE = new Keys();
            public const string ERRORS = "errors";
            public const string ERROR_TYPE = "errorType";
            public const string EXTENSIONS = "extensions";
            public const string FEATURES = "features";
            public const string INPUT = "input";
            public const string MESSAGE = "message";
            public const string OPERATION_NAME = "operationName";
            public const string QUERY = "query";
            public const string URL = "url";
            public const string VARIABLES = "variables";

            Keys() { }
        }

        public sealed class LegacyErrorCodes
        {
            public static readonly LegacyErrorCodes INSTANCE = new LegacyErrorCodes();
            public const string VALIDATION_NOT_ALLOWED = "50000";

            LegacyErrorCodes() { }
        }
    }

    /// <summary>
    /// The library's resource ids; each raw id names the file of that name in res/raw.
    /// </summary>
    public static class R
    {
        public static class raw
        {
            public static readonly int tokenize_credit_card_mutation = 0x7f0f0001;
        }
    }

    public sealed class GraphQLQueryHelper
    {
        public static readonly GraphQLQueryHelper INSTANCE = new GraphQLQueryHelper();

        GraphQLQueryHelper() { }

        public static string getQuery(android.content.Context? context, int queryResource)
        {
            // On Android, an unknown resource id throws Resources.NotFoundException. This stub
            // throws a plain RuntimeException that only carries that class name in its message, so
            // a catch on the Android type will not match.
            var name = typeof(R.raw).GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => (int)f.GetValue(null)! == queryResource)?.Name
                ?? throw new java.lang.RuntimeException("android.content.res.Resources$NotFoundException: Resource ID #0x" + queryResource.ToString("x"));
            using var reader = new StreamReader(typeof(R).Assembly.GetManifestResourceStream("res/raw/" + name)!);
            return reader.ReadToEnd();
        }
    }
}
