/*
 * Managed front for the Java CardClient. The constructor creates the Java object on top of a
 * BraintreeClient's Java object, and Tokenize hands a card and a callback to it in one nonvirtual
 * call. Because Tokenize returns void, the outcome reaches the caller through the callback and not
 * as a return value.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// Tokenizes cards through the gateway, over GraphQL where the configuration offers it.
    /// </summary>
    [Register("com/belvitia/api/CardClient", DoNotGenerateAcw = true)]
    public class CardClient : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/CardClient", typeof(CardClient));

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
        /// Wrapping constructor for an existing Java object; the public constructor below creates a
        /// new one instead.
        /// </summary>
        protected CardClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A new Java CardClient over the given client; the client's Java object does the requests.
        /// </summary>
        [Register(".ctor", "(Lcom/belvitia/api/BraintreeClient;)V", "")]
        public unsafe CardClient(BraintreeClient braintreeClient) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI constructor signature: one BraintreeClient argument, void return.
            // StartCreateInstance and FinishCreateInstance must both receive this same string.
            const string signature = "(Lcom/belvitia/api/BraintreeClient;)V";
            // If a handle is already set, a Java object is already attached, and no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null client is passed as a null Java reference; the Java constructor decides
                // what that means.
                args[0] = new JniArgumentValue(braintreeClient == null ? IntPtr.Zero : braintreeClient.Handle);
                // SetHandle runs between the start and finish steps, so the peer owns the new
                // object's local reference before FinishCreateInstance completes construction on
                // this.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the client, and so its handle, alive until the JNI calls that read the raw
                // pointer have finished.
                GC.KeepAlive(braintreeClient);
            }
        }

        /// <summary>
        /// The callback is a Java object (a managed one derives from Java.Lang.Object); Java calls
        /// it back with the result or the error.
        /// </summary>
        [Register("tokenize", "(Lcom/belvitia/api/Card;Lcom/belvitia/api/CardTokenizeCallback;)V", "")]
        public unsafe void Tokenize(CardPaymentMethod card, ICardTokenizeCallback callback)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(card == null ? IntPtr.Zero : card.Handle);
                // The cast reads the handle; an ICardTokenizeCallback that is not a
                // Java.Lang.Object throws InvalidCastException here.
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Arguments go in the order card then callback, matching the JNI signature string.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("tokenize.(Lcom/belvitia/api/Card;Lcom/belvitia/api/CardTokenizeCallback;)V", this, args);
            }
            finally
            {
                // Both arguments stay reachable until the call returns, so their Java references
                // cannot be released mid-call.
                GC.KeepAlive(card);
                GC.KeepAlive(callback);
            }
        }
    }
}
