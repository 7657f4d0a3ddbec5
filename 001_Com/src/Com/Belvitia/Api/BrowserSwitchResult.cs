/*
 * Managed view of a Java browser-switch result. The object holds no managed fields, so each read
 * of Status goes across JNI to the Java getter.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// The outcome of a browser switch; Status is one of the IBrowserSwitchStatus values.
    /// </summary>
    [Register("com/belvitia/api/BrowserSwitchResult", DoNotGenerateAcw = true)]
    public class BrowserSwitchResult : Java.Lang.Object
    {
        /// <summary>
        /// Per-type member table; the "getStatus.()I" key used below must name a method of the Java
        /// class given here.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/BrowserSwitchResult", typeof(BrowserSwitchResult));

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
        /// Wraps an existing Java object; with no public constructor, results only come from the
        /// Java side.
        /// </summary>
        protected BrowserSwitchResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe int Status
        {
            // Calls getStatus nonvirtually with no arguments on every read. The int is returned as
            // is and not cached, so two reads can differ if the Java object changes between them.
            [Register("getStatus", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getStatus.()I", this, null);
        }
    }
}
