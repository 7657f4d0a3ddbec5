/*
 * Binds the Java PreferredPaymentMethodsResult class for managed code. Its only constructor is
 * protected and takes a handle with an ownership flag, so instances come from wrapping existing
 * Java objects. Class handle, threshold class and threshold type are all read from one static
 * member table.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// The result that IPreferredPaymentMethodsCallback receives.
    /// </summary>
    [Register("com/belvitia/api/PreferredPaymentMethodsResult", DoNotGenerateAcw = true)]
    public class PreferredPaymentMethodsResult : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/PreferredPaymentMethodsResult", typeof(PreferredPaymentMethodsResult));

        /// <summary>
        /// The Java class handle, looked up through the member table on every read.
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

        /// <summary>
        /// Hands the handle and its ownership rule to the base class unchanged.
        /// </summary>
        protected PreferredPaymentMethodsResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
