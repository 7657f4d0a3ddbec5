/*
 * Managed front for the Java DataCollector. The constructor builds the Java object on top of a
 * BraintreeClient's Java object, and CollectDeviceData passes an Android context and a callback to
 * Java in one call. The method returns void, so the collected data reaches the caller only through
 * the callback. The managed object keeps no state besides its Java handle.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// Collects the device data that goes with a payment, for fraud checks.
    /// </summary>
    [Register("com/belvitia/api/DataCollector", DoNotGenerateAcw = true)]
    public class DataCollector : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/DataCollector", typeof(DataCollector));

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
        /// Wraps an existing Java object; the public constructor below creates a new one.
        /// </summary>
        protected DataCollector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A new Java DataCollector over the given client; the client's Java object does the requests.
        /// </summary>
        [Register(".ctor", "(Lcom/belvitia/api/BraintreeClient;)V", "")]
        public unsafe DataCollector(BraintreeClient braintreeClient) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Signature shared by StartCreateInstance and FinishCreateInstance; both must be given
            // the same string.
            const string signature = "(Lcom/belvitia/api/BraintreeClient;)V";
            // Already bound to a Java object, so no new one is created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null client becomes a null Java reference; the Java constructor decides how to
                // treat it.
                args[0] = new JniArgumentValue(braintreeClient == null ? IntPtr.Zero : braintreeClient.Handle);
                // The handle is set between the two steps, so the peer owns the local reference
                // before FinishCreateInstance completes construction on this.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the client reachable until the JNI calls that use its raw handle are done.
                GC.KeepAlive(braintreeClient);
            }
        }

        /// <summary>
        /// The callback is a Java object (a managed one derives from Java.Lang.Object); Java calls
        /// it back with the result or the error.
        /// </summary>
        [Register("collectDeviceData", "(Landroid/content/Context;Lcom/belvitia/api/DataCollectorCallback;)V", "")]
        public unsafe void CollectDeviceData(Android.Content.Context context, IDataCollectorCallback callback)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // The context is passed by its Java handle. A null context becomes a null
                // reference, and whether that is accepted is decided on the Java side.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // An IDataCollectorCallback that is not a Java.Lang.Object fails this cast with
                // InvalidCastException before any Java call.
                args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("collectDeviceData.(Landroid/content/Context;Lcom/belvitia/api/DataCollectorCallback;)V", this, args);
            }
            finally
            {
                // Keeps the context and the callback reachable until the Java call has returned.
                GC.KeepAlive(context);
                GC.KeepAlive(callback);
            }
        }
    }
}
