// Stand-in for the Java library com.belvitia.api: its callback interfaces. Java calls them by name
// and signature, so a managed implementation (a Java callable wrapper) needs none of their members
// here.
namespace com.belvitia.api
{
    public interface AuthorizationCallback { }

    public interface CardTokenizeCallback { }

    public interface ClientTokenCallback { }

    public interface ClientTokenProvider { }

    public interface ConfigurationCallback { }

    public interface DataCollectorCallback { }

    public interface HttpResponseCallback { }

    public interface TokenizeCallback { }
}
