/*
 * Declares the C# side of several Java callback interfaces and two BuildConfig classes, so C# code
 * can implement or call them through JNI. Each Register attribute pairs a member with its Java
 * name and JNI signature. For interface members it also names a handler on an Invoker type, which
 * is used when a Java object implementing the interface reaches C#. Most callbacks deliver an
 * asynchronous result through one OnResult method carrying a value and an exception, while
 * IClientTokenCallback splits success and failure into two methods. Each BuildConfig class exposes
 * fixed build constants and binds to an existing Java class through one static peer-members
 * object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register("com/belvitia/api/AuthorizationCallback", "", "Com.Belvitia.Api.IAuthorizationCallbackInvoker")]
    public interface IAuthorizationCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The JNI signature (Lcom/belvitia/api/Authorization;Ljava/lang/Exception;)V means two
        /// object arguments and a void return, so the result is delivered by this call rather than
        /// returned.
        /// </summary>
        [Register("onAuthorizationResult", "(Lcom/belvitia/api/Authorization;Ljava/lang/Exception;)V", "GetOnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IAuthorizationCallbackInvoker, Braintree.Android")]
        void OnAuthorizationResult(Authorization authorization, Java.Lang.Exception error);
    }

    /// <summary>
    /// Bound from a Java annotation type, so it inherits IAnnotation; its only members are the two
    /// int constants.
    /// </summary>
    [Register("com/belvitia/api/BrowserSwitchStatus", "", "Com.Belvitia.Api.IBrowserSwitchStatusInvoker")]
    public interface IBrowserSwitchStatus : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The status is compared as a plain int: Success is 1 and Canceled is 2.
        /// </summary>
        [Register("CANCELED")]
        public const int Canceled = 2;

        [Register("SUCCESS")]
        public const int Success = 1;
    }

    [Register("com/belvitia/api/CardTokenizeCallback", "", "Com.Belvitia.Api.ICardTokenizeCallbackInvoker")]
    public interface ICardTokenizeCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Implemented on the C# side by Braintree.Android.Additions.CardTokenizeCallback, which
        /// forwards both arguments to a delegate.
        /// </summary>
        [Register("onResult", "(Lcom/belvitia/api/CardNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_Handler:Com.Belvitia.Api.ICardTokenizeCallbackInvoker, Braintree.Android")]
        void OnResult(CardNonce nonce, Java.Lang.Exception exception);
    }

    [Register("com/belvitia/api/ClientTokenCallback", "", "Com.Belvitia.Api.IClientTokenCallbackInvoker")]
    public interface IClientTokenCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Unlike the single-method callbacks here, the outcome is signalled by which method is
        /// called: OnFailure takes only the error and OnSuccess takes only the token string.
        /// </summary>
        [Register("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IClientTokenCallbackInvoker, Braintree.Android")]
        void OnFailure(Java.Lang.Exception error);

        [Register("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Belvitia.Api.IClientTokenCallbackInvoker, Braintree.Android")]
        void OnSuccess(string clientToken);
    }

    [Register("com/belvitia/api/ClientTokenProvider", "", "Com.Belvitia.Api.IClientTokenProviderInvoker")]
    public interface IClientTokenProvider : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Takes a callback instead of returning a token, so an implementation can answer later by
        /// calling OnSuccess or OnFailure on it.
        /// </summary>
        [Register("getClientToken", "(Lcom/belvitia/api/ClientTokenCallback;)V", "GetGetClientToken_Lcom_belvitia_api_ClientTokenCallback_Handler:Com.Belvitia.Api.IClientTokenProviderInvoker, Braintree.Android")]
        void GetClientToken(IClientTokenCallback callback);
    }

    [Register("com/belvitia/api/ConfigurationCallback", "", "Com.Belvitia.Api.IConfigurationCallbackInvoker")]
    public interface IConfigurationCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("onResult", "(Lcom/belvitia/api/Configuration;Ljava/lang/Exception;)V", "GetOnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IConfigurationCallbackInvoker, Braintree.Android")]
        void OnResult(Configuration configuration, Java.Lang.Exception error);
    }

    [Register("com/belvitia/api/DataCollectorCallback", "", "Com.Belvitia.Api.IDataCollectorCallbackInvoker")]
    public interface IDataCollectorCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Implemented by Braintree.Android.Additions.DataCollectorCallback; deviceData maps to
        /// java.lang.String.
        /// </summary>
        [Register("onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IDataCollectorCallbackInvoker, Braintree.Android")]
        void OnResult(string deviceData, Java.Lang.Exception exception);
    }

    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register("com/belvitia/api/HttpResponseCallback", "", "Com.Belvitia.Api.IHttpResponseCallbackInvoker")]
    public interface IHttpResponseCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Has the same JNI shape as the data collector callbacks, a string plus an exception with
        /// a void return, but it is registered under its own Java interface and Invoker.
        /// </summary>
        [Register("onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IHttpResponseCallbackInvoker, Braintree.Android")]
        void OnResult(string responseBody, Java.Lang.Exception httpError);
    }

    [Register("com/belvitia/api/PayPalDataCollectorCallback", "", "Com.Belvitia.Api.IPayPalDataCollectorCallbackInvoker")]
    public interface IPayPalDataCollectorCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The parameters keep the names p0 and p1; by position they are the string result and the
        /// exception.
        /// </summary>
        [Register("onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IPayPalDataCollectorCallbackInvoker, Braintree.Android")]
        void OnResult(string p0, Java.Lang.Exception p1);
    }

    [Register("com/belvitia/api/PreferredPaymentMethodsCallback", "", "Com.Belvitia.Api.IPreferredPaymentMethodsCallbackInvoker")]
    public interface IPreferredPaymentMethodsCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Takes a single result object and has no separate exception argument.
        /// </summary>
        [Register("onResult", "(Lcom/belvitia/api/PreferredPaymentMethodsResult;)V", "GetOnResult_Lcom_belvitia_api_PreferredPaymentMethodsResult_Handler:Com.Belvitia.Api.IPreferredPaymentMethodsCallbackInvoker, Braintree.Android")]
        void OnResult(PreferredPaymentMethodsResult preferredPaymentMethodsResult);
    }

    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register("com/belvitia/api/TokenizeCallback", "", "Com.Belvitia.Api.ITokenizeCallbackInvoker")]
    public interface ITokenizeCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The response arrives as a bound Org.Json.JSONObject rather than as a parsed C# type.
        /// </summary>
        [Register("onResult", "(Lorg/json/JSONObject;Ljava/lang/Exception;)V", "GetOnResult_Lorg_json_JSONObject_Ljava_lang_Exception_Handler:Com.Belvitia.Api.ITokenizeCallbackInvoker, Braintree.Android")]
        void OnResult(Org.Json.JSONObject tokenizationResponse, Java.Lang.Exception exception);
    }
}

namespace Com.Belvitia.Api.Card
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is built, so this type binds the
    /// existing Java class rather than defining a new one. The Browserswitch namespace holds a
    /// class of the same name for a different Java package.
    /// </summary>
    [Register("com/belvitia/api/card/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : Java.Lang.Object
    {
        /// <summary>
        /// C# const values are copied into calling code at build time, so reading them makes no JNI
        /// call.
        /// </summary>
        [Register("BUILD_TYPE")]
        public const string BuildType = "release";

        [Register("DEBUG")]
        public const bool Debug = false;

        [Register("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "com.belvitia.api.card";

        /// <summary>
        /// One peer-members object per class, shared by all instances. It is keyed by the Java
        /// class's JNI name and serves the class handle and instance-method lookups below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/card/BuildConfig", typeof(BuildConfig));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this peer takes ownership of
        /// that handle or leaves it with the caller.
        /// </summary>
        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set when the runtime builds this peer for an object created
            // on the Java side. Returning here prevents a second Java instance from being made.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance obtains a Java object for the no-argument signature ()V.
            // SetHandle then binds it to this peer and takes over the local reference, and
            // FinishCreateInstance completes construction, so these three steps must stay in this
            // order.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}

namespace Com.Belvitia.Api.Browserswitch
{
    /// <summary>
    /// Same shape as the card BuildConfig, but pointed at the com/belvitia/api/browserswitch Java
    /// class with its own peer members.
    /// </summary>
    [Register("com/belvitia/api/browserswitch/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : Java.Lang.Object
    {
        [Register("BUILD_TYPE")]
        public const string BuildType = "release";

        [Register("DEBUG")]
        public const bool Debug = false;

        [Register("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "com.belvitia.api.browserswitch";

        static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/browserswitch/BuildConfig", typeof(BuildConfig));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
