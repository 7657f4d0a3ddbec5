/*
 * Wraps the Java BraintreeException class so that an exception of that class surfaces in managed
 * code as this type. It adds no members beyond the peer plumbing, so callers get only what
 * Java.Lang.Exception already offers.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// Base of the library's own exceptions; a Java.Lang.Exception, so callers catch it as a
    /// System.Exception whose Message is the Java message.
    /// </summary>
    [Register("com/belvitia/api/BraintreeException", DoNotGenerateAcw = true)]
    public class BraintreeException : Java.Lang.Exception
    {
        /// <summary>
        /// Per-type member table keyed by the Java class name; ThresholdType below tells the base
        /// class which managed type these bindings belong to.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/BraintreeException", typeof(BraintreeException));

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
        /// There is no public constructor, so instances come only from wrapping an existing Java
        /// exception object.
        /// </summary>
        protected BraintreeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
