/*
 * Exposes the Java Authorization class to managed code as a peer type. Each instance only wraps a
 * Java object handle, and its members are resolved through the per-type JniPeerMembers table
 * rather than through managed state.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// A parsed authorization; ToString gives the raw value it was parsed from.
    /// </summary>
    [Register("com/belvitia/api/Authorization", DoNotGenerateAcw = true)]
    public class Authorization : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its JNI class name once per type. The class reference behind
        /// class_ref and ThresholdClass comes from here, so the string must match the Java class
        /// exactly or class resolution fails.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/Authorization", typeof(Authorization));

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
        /// The only constructor: it wraps an existing Java object, and transfer says whether this
        /// wrapper takes over that reference.
        /// </summary>
        protected Authorization(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
