/*
 * Read-only managed view of a Java Configuration object. It has no public constructor, so it is
 * only wrapped when Java hands one over, and its single property reads through to Java on every
 * access.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// The gateway's configuration for an authorization, as BraintreeClient.GetConfiguration hands it
    /// over.
    /// </summary>
    [Register("com/belvitia/api/Configuration", DoNotGenerateAcw = true)]
    public class Configuration : Java.Lang.Object
    {
        /// <summary>
        /// Member table for the Java class; the property below finds getMerchantId through it by
        /// name and JNI signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/Configuration", typeof(Configuration));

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
        /// Adopts an existing Java object; transfer decides whether the wrapper owns the reference.
        /// </summary>
        protected Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe string? MerchantId
        {
            [Register("getMerchantId", "()Ljava/lang/String;", "")]
            get
            {
                // Each access calls getMerchantId. GetString frees the local reference, and a Java
                // null comes back as null.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getMerchantId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
