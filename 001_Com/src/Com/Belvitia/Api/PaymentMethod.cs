/*
 * Binds the abstract Java PaymentMethod class so managed code can hold its instances. The only
 * constructor takes a handle and ownership flag, so a managed object exists only by wrapping a
 * Java one. ThresholdClass and ThresholdType both come from the shared member table, not from the
 * object's runtime class.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// Base of the payment methods that ApiClient.TokenizeREST sends; Card is the one bound here.
    /// </summary>
    [Register("com/belvitia/api/PaymentMethod", DoNotGenerateAcw = true)]
    public abstract class PaymentMethod : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/PaymentMethod", typeof(PaymentMethod));

        /// <summary>
        /// Handle of the Java PaymentMethod class, read from the member table each time.
        /// </summary>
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

        protected PaymentMethod(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
