/*
 * Checks that the generated bindings match the Java side. Registered Java names map to their
 * managed types, and static fields are read by name plus JNI signature. Kotlin singletons and
 * companions come back as their bound types, and a Java enum keeps its constants and their order.
 * A shipped certificate resource is readable, and wrapping a handle as an interface checks the
 * object's Java class first.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Android.Runtime;
using Com.Belvitia.Api;
using Lib.Android.Paypal.Com.Magnessdk;
using Lib.Android.Paypal.Com.Magnessdk.Network.Base;
using Xunit;

// The Java side keeps state per context (analytics store, browser switch results), so the test
// classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BindingTests
{
    [Fact]
    public void JavaClassNamesMapAsTypeRegistrationsSays()
    {
        // The lookup goes by registered Java name, so Java's Card maps to CardPaymentMethod even
        // though the simple names differ.
        Assert.Equal(typeof(CardPaymentMethod), TypeManager.GetJavaToManagedType("com/belvitia/api/Card"));
        // A nested Java class uses the $ separator; here the Kotlin companion maps to a type
        // nested inside the managed interface.
        Assert.Equal(typeof(IBraintreeRequestCodes.Companion), TypeManager.GetJavaToManagedType("com/belvitia/api/BraintreeRequestCodes$Companion"));
        // An unregistered name gives null rather than an exception.
        Assert.Null(TypeManager.GetJavaToManagedType("com/belvitia/api/NoSuchClass"));
    }

    [Fact]
    public void GraphQLHelpersReachTheirJavaClasses()
    {
        var id = new XAPeerMembers("com/belvitia/api/R$raw", typeof(Java.Lang.Object)).StaticFields.GetInt32Value("tokenize_credit_card_mutation.I");
        Assert.StartsWith("mutation TokenizeCreditCard", GraphQLQueryHelper.GetQuery(Android.App.Application.Context, id));
        // The next id is expected to name no query resource, and the failure has to surface as a
        // Java.Lang.Exception.
        Assert.ThrowsAny<Java.Lang.Exception>(() => GraphQLQueryHelper.GetQuery(Android.App.Application.Context, id + 1));

        Assert.IsType<GraphQLConstants>(GraphQLConstants.Instance);
        Assert.IsType<GraphQLConstants.Keys>(GraphQLConstants.Keys.Instance);

        // The companion is read from the static Companion field by its JNI object signature and
        // then wrapped as its bound type.
        var companion = Java.Lang.Object.GetObject<ApiClient.Companion>(
            new XAPeerMembers("com/belvitia/api/ApiClient", typeof(ApiClient)).StaticFields.GetObjectValue("Companion.Lcom/belvitia/api/ApiClient$Companion;").Handle,
            JniHandleOwnership.TransferLocalRef);
        Assert.Equal("/v1/payment_methods", ApiClient.VersionedPath(ApiClient.PaymentMethodEndpoint));
        // The static helper and the companion's own method must give the same path.
        Assert.Equal(ApiClient.VersionedPath("payment_methods"), companion.VersionedPath("payment_methods"));
    }

    [Fact]
    public void MagnesSourceIsAJavaEnum()
    {
        // Values() must list the constants in declaration order.
        Assert.Equal(
            new[] { MagnesSource.Default, MagnesSource.Paypal, MagnesSource.Ebay, MagnesSource.Braintree, MagnesSource.Simility, MagnesSource.Venmo },
            MagnesSource.Values());
        // ValueOf takes the Java constant name ("EBAY", not the managed name) and must hand back
        // the very same instance.
        Assert.Same(MagnesSource.Ebay, MagnesSource.ValueOf("EBAY"));
        var unknown = Assert.ThrowsAny<Java.Lang.Exception>(() => MagnesSource.ValueOf("NOPE"));
        // For an unknown name, the message is built as "No enum constant" plus the dotted class
        // name and the name asked for.
        Assert.Contains("No enum constant", unknown.Message);
        // Version runs 0 to 5, matching each constant's position in Values().
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, MagnesSource.Values().Select(s => s.Version));
    }

    [Fact]
    public void PayPalCertificateReadsTheShippedCertificate()
    {
        using var reader = new StreamReader(PayPalCertificate.CertInputStream);
        using var certificate = X509Certificate2.CreateFromPem(reader.ReadToEnd());
        Assert.Contains("placeholder", certificate.Subject);
    }

    [Fact]
    public void AppSwitchNotAvailableExceptionIsABraintreeException()
    {
        var caught = Assert.ThrowsAny<BraintreeException>(new Action(() => throw new AppSwitchNotAvailableException("Venmo is not installed")));
        Assert.Equal("Venmo is not installed", caught.Message);
    }

    [Fact]
    public void InvokerRefusesAJavaObjectOfAnotherClass()
    {
        var card = new CardPaymentMethod();
        // DoNotTransfer leaves the card owning its handle. Card is not a CardTokenizeCallback on
        // the Java side, so the invoker refuses with a message naming both classes in dotted form.
        var refused = Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<ICardTokenizeCallback>(card.Handle, JniHandleOwnership.DoNotTransfer));
        Assert.Equal("Unable to convert instance of type 'com.belvitia.api.Card' to type 'com.belvitia.api.CardTokenizeCallback'.", refused.Message);
    }
}
