/*
 * Wraps a Java data-access object for stored analytics events. AllEvents returns the stored events
 * as a managed view of a Java list, InsertEvent adds one event and DeleteEvents removes a given
 * list. JavaList converts the lists at the boundary. Every call goes through the InvokeAbstract
 * methods, which dispatch to whatever implementation the Java object carries.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    [Register("com/belvitia/api/AnalyticsEventDao_Impl", DoNotGenerateAcw = true)]
    public sealed class AnalyticsEventDao_Impl : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/AnalyticsEventDao_Impl", typeof(AnalyticsEventDao_Impl));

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
        /// There is no public constructor, so instances only come from existing Java references.
        /// </summary>
        internal AnalyticsEventDao_Impl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe System.Collections.Generic.IList<AnalyticsEvent?>? AllEvents
        {
            [Register("getAllEvents", "()Ljava/util/List;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getAllEvents.()Ljava/util/List;", this, null);
                // FromJniHandle wraps the returned Java list and takes ownership of its local
                // reference, so the caller has nothing to delete.
                return JavaList<AnalyticsEvent>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("deleteEvents", "(Ljava/util/List;)V", "")]
        public unsafe void DeleteEvents(System.Collections.Generic.IList<AnalyticsEvent?>? events)
        {
            // Gives a Java list local reference for events. The finally deletes it after the call,
            // even if deleteEvents throws.
            IntPtr nativeEvents = JavaList<AnalyticsEvent>.ToLocalJniHandle(events!);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeEvents);
                _members.InstanceMethods.InvokeAbstractVoidMethod("deleteEvents.(Ljava/util/List;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEvents);
                GC.KeepAlive(events);
            }
        }

        [Register("insertEvent", "(Lcom/belvitia/api/AnalyticsEvent;)V", "")]
        public unsafe void InsertEvent(AnalyticsEvent? e)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null event is passed as a null Java reference, and how insertEvent treats it
                // is up to the Java side.
                args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("insertEvent.(Lcom/belvitia/api/AnalyticsEvent;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(e);
            }
        }
    }
}
