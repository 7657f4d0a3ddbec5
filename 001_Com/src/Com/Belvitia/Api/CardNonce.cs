/*
 * Read-only managed view of a Java CardNonce. Both properties call a nonvirtual Java getter and
 * convert the returned Java string on every access, so no value is held in a managed field.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// The result of tokenizing a card: the nonce string and the card's last four digits.
    /// </summary>
    [Register("com/belvitia/api/CardNonce", DoNotGenerateAcw = true)]
    public class CardNonce : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/CardNonce", typeof(CardNonce));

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
        /// Wraps an existing Java object, for example the nonce that n_OnResult receives from Java.
        /// </summary>
        protected CardNonce(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The nonce that stands for the card in later payment calls.
        /// </summary>
        public unsafe string? String
        {
            [Register("getString", "()Ljava/lang/String;", "")]
            get
            {
                // The getter's local reference goes to GetString with TransferLocalRef, which
                // converts the string and releases the reference; a Java null comes back as a null
                // string.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getString.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? LastFour
        {
            [Register("getLastFour", "()Ljava/lang/String;", "")]
            get
            {
                // Same conversion as String. The value is whatever Java holds, with no length or
                // digit check on this side.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLastFour.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
