/*
 * Wraps a Java API client that is built from a BraintreeClient and issues tokenize requests. One
 * request takes a JSON payload and the other a PaymentMethod, and both hand a TokenizeCallback to
 * Java. Both return nothing, so the callback is the only result path in this code. VersionedPath
 * converts a path through a Java static method, and the nested Companion offers the same method as
 * an instance call on the Java companion object. Marking the type Obsolete makes every managed use
 * raise a compiler warning with the XAOBS001 id.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

using Org.Json;

namespace Com.Belvitia.Api
{
    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register("com/belvitia/api/ApiClient", DoNotGenerateAcw = true)]
    public sealed class ApiClient : Java.Lang.Object
    {
        /// <summary>
        /// Compiled into managed code from the Java constant of the same name. Changing it here
        /// does not change the Java value.
        /// </summary>
        [Register("PAYMENT_METHOD_ENDPOINT")]
        public const string PaymentMethodEndpoint = "payment_methods";

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/ApiClient", typeof(ApiClient));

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

        internal ApiClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Follows the same start, set-handle, finish sequence as the other bound constructors. A
        /// null client reaches Java as a null reference.
        /// </summary>
        [Register(".ctor", "(Lcom/belvitia/api/BraintreeClient;)V", "")]
        public unsafe ApiClient(BraintreeClient braintreeClient) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/belvitia/api/BraintreeClient;)V";
            // An existing handle means the Java object is already built and this peer is being
            // attached, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(braintreeClient == null ? IntPtr.Zero : braintreeClient.Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(braintreeClient);
            }
        }

        [Register("tokenizeGraphQL", "(Lorg/json/JSONObject;Lcom/belvitia/api/TokenizeCallback;)V", "")]
        public unsafe void TokenizeGraphQL(JSONObject? tokenizePayload, ITokenizeCallback? callback)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(tokenizePayload == null ? IntPtr.Zero : tokenizePayload.Handle);
                // The callback interface is cast to Java.Lang.Object to reach its handle. An
                // implementation that does not derive from Java.Lang.Object throws
                // InvalidCastException here, before the Java call.
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("tokenizeGraphQL.(Lorg/json/JSONObject;Lcom/belvitia/api/TokenizeCallback;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(tokenizePayload);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Same pattern as TokenizeGraphQL, with a PaymentMethod wrapper in place of the JSON
        /// object.
        /// </summary>
        [Register("tokenizeREST", "(Lcom/belvitia/api/PaymentMethod;Lcom/belvitia/api/TokenizeCallback;)V", "")]
        public unsafe void TokenizeREST(PaymentMethod? paymentMethod, ITokenizeCallback? callback)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(paymentMethod == null ? IntPtr.Zero : paymentMethod.Handle);
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("tokenizeREST.(Lcom/belvitia/api/PaymentMethod;Lcom/belvitia/api/TokenizeCallback;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(paymentMethod);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Calls the Java static versionedPath through StaticMethods, so no instance is involved.
        /// </summary>
        [Register("versionedPath", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string VersionedPath(string? path)
        {
            IntPtr nativePath = JNIEnv.NewString(path);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePath);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("versionedPath.(Ljava/lang/String;)Ljava/lang/String;", args);
                // GetString converts the returned Java string and releases its local reference.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Released in finally, so the path's local reference is freed even if the Java
                // method throws.
                JNIEnv.DeleteLocalRef(nativePath);
            }
        }

        [Register("com/belvitia/api/ApiClient$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/ApiClient$Companion", typeof(ApiClient.Companion));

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

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Instance form on the companion object. It calls through InstanceMethods instead of
            /// StaticMethods and converts its argument and result the same way.
            /// </summary>
            [Register("versionedPath", "(Ljava/lang/String;)Ljava/lang/String;", "")]
            public unsafe string VersionedPath(string? path)
            {
                IntPtr nativePath = JNIEnv.NewString(path);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativePath);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("versionedPath.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativePath);
                }
            }
        }
    }
}
