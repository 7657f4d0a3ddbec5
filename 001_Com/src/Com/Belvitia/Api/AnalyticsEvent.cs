/*
 * Wraps a Java analytics event record, reading its id field directly and its name and timestamp
 * through virtual Java getters. The class is not sealed, so Java calls to getName and getTimestamp
 * can reach a managed override in a subclass. They do this through the n_ methods, whose delegates
 * are cached in the static cb_ fields. Each n_ method finds the managed wrapper for the Java
 * object and reads the property.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    [Register("com/belvitia/api/AnalyticsEvent", DoNotGenerateAcw = true)]
    public class AnalyticsEvent : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/AnalyticsEvent", typeof(AnalyticsEvent));

        /// <summary>
        /// Both fields stay null until first needed. Each handler method then builds its delegate
        /// once and returns the cached one afterwards.
        /// </summary>
        private static Delegate? cb_getName;
        private static Delegate? cb_getTimestamp;

        /// <summary>
        /// Reads and writes the Java int field id (signature I) directly through JNI, with no
        /// getter or setter method in between.
        /// </summary>
        [Register("id")]
        public int Id
        {
            get => _members.InstanceFields.GetInt32Value("id.I", this);
            set => _members.InstanceFields.SetValue("id.I", this, value);
        }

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

        protected AnalyticsEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetName));
            return cb_getName;
        }

        /// <summary>
        /// Java passes its own object reference, and DoNotTransfer leaves that reference with the
        /// caller. The string returned is a new local reference that Java receives as the result.
        /// </summary>
        private static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AnalyticsEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self!.Name);
        }

        public virtual unsafe string? Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                // Virtual invocation lets Java pick an overriding getName, so a Java subclass's
                // version is used as well.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null);
                // GetString converts the Java string and releases its local reference, turning a
                // null Java string into null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetTimestampHandler()
        {
            if (cb_getTimestamp == null)
                cb_getTimestamp = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetTimestamp));
            return cb_getTimestamp;
        }

        /// <summary>
        /// Returns the managed Timestamp as is, since a long needs no conversion for JNI.
        /// </summary>
        private static long n_GetTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AnalyticsEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self!.Timestamp;
        }

        public virtual unsafe long Timestamp
        {
            [Register("getTimestamp", "()J", "GetGetTimestampHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt64Method("getTimestamp.()J", this, null);
        }
    }
}
