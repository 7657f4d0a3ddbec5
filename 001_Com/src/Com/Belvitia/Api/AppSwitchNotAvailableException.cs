/*
 * Wraps a Java exception type derived from BraintreeException, so a thrown Java instance surfaces
 * in managed code as this type or its base. The public constructor creates the Java exception with
 * a message. The handle constructor wraps an existing Java instance.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    [Register("com/belvitia/api/AppSwitchNotAvailableException", DoNotGenerateAcw = true)]
    public class AppSwitchNotAvailableException : BraintreeException
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/AppSwitchNotAvailableException", typeof(AppSwitchNotAvailableException));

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
        /// Protected so subclasses can pass an existing Java reference up the chain when the
        /// runtime builds a wrapper for one.
        /// </summary>
        protected AppSwitchNotAvailableException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Obsolete makes every call of this constructor raise a compiler warning with diagnostic
        /// id XAOBS001. The constructor itself still runs as usual.
        /// </summary>
        [Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe AppSwitchNotAvailableException(string? message) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;)V";
            // If the handle is already set, the Java exception exists, so the message is never
            // converted.
            if (Handle != IntPtr.Zero)
                return;
            // The string is created after the early return and deleted in the finally once the
            // Java constructor has used it. No KeepAlive is needed, because only this string
            // reference is passed.
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMessage);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }
    }
}
