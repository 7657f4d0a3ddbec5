/*
 * Exposes a Java analytics client to managed code by forwarding each call across JNI to the Java
 * method named by a "name.signature" string. The shared _members table resolves those methods for
 * the class and performs every call. Each wrapper turns managed strings into Java local
 * references, passes object arguments by their Java handle and frees the strings in a finally
 * block. A client is built through the Context constructor, and ReportCrash and SendEvent then
 * forward their arguments. Only the timestamped SendEvent returns anything, a Java UUID, and the
 * nested Companion wraps the Java companion object without adding calls.
 */
using Android.Content;
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// Register binds this wrapper to the Java class name. DoNotGenerateAcw means no Java callable
    /// wrapper is generated for it, so the Java class itself must already exist in the app.
    /// </summary>
    [Register("com/belvitia/api/AnalyticsClient", DoNotGenerateAcw = true)]
    public sealed class AnalyticsClient : Java.Lang.Object
    {
        /// <summary>
        /// These constants mirror Java static string fields and are compiled into managed code as
        /// literals. Editing a value here changes only the managed copy, not the Java field.
        /// </summary>
        [Register("WORK_INPUT_KEY_AUTHORIZATION")]
        public const string WorkInputKeyAuthorization = "authorization";
        [Register("WORK_INPUT_KEY_CONFIGURATION")]
        public const string WorkInputKeyConfiguration = "configuration";
        [Register("WORK_INPUT_KEY_EVENT_NAME")]
        public const string WorkInputKeyEventName = "eventName";
        [Register("WORK_INPUT_KEY_INTEGRATION")]
        public const string WorkInputKeyIntegration = "integration";
        [Register("WORK_INPUT_KEY_SESSION_ID")]
        public const string WorkInputKeySessionId = "sessionId";
        [Register("WORK_INPUT_KEY_TIMESTAMP")]
        public const string WorkInputKeyTimestamp = "timestamp";
        [Register("WORK_NAME_ANALYTICS_UPLOAD")]
        public const string WorkNameAnalyticsUpload = "uploadAnalytics";
        [Register("WORK_NAME_ANALYTICS_WRITE")]
        public const string WorkNameAnalyticsWrite = "writeAnalyticsToDb";

        /// <summary>
        /// Built once per type from the JNI class name, it caches the Java class and the members
        /// looked up by the "method.signature" strings below. A signature string that does not
        /// match the Java class fails only when that call runs.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/AnalyticsClient", typeof(AnalyticsClient));

        /// <summary>
        /// Raw JNI handle of the Java class, for other generated code that needs the jclass.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Java.Lang.Object reads this to find this type's own member table instead of its base
        /// type's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// This and ThresholdType report this class's own Java class and managed type, as
        /// Java.Lang.Object requires of each bound type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime when a Java reference already exists and needs a managed wrapper.
        /// transfer says whether the wrapper takes over that reference or leaves it with the
        /// caller.
        /// </summary>
        internal AnalyticsClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe AnalyticsClient(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";
            // The base call started with no Java object. A non-zero Handle here means the Java
            // object already exists and this peer is being attached to it, so the body stops
            // rather than create a second one.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // One slot per Java constructor parameter, on the stack, so the array lives only
                // for this call.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // StartCreateInstance yields the Java object reference, SetHandle takes ownership
                // of that local reference, and FinishCreateInstance completes construction where
                // the first step did not. The three must run in this order.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the context wrapper reachable until the JNI work is done, since only its
                // raw handle sits in args.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// A null context or authorization is sent as a null Java reference. Both strings become
        /// Java strings only for the duration of the call.
        /// </summary>
        [Register("reportCrash", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/Authorization;)V", "")]
        public unsafe void ReportCrash(Context? context, string sessionId, string integration, Authorization? authorization)
        {
            IntPtr nativeSessionId = JNIEnv.NewString(sessionId);
            IntPtr nativeIntegration = JNIEnv.NewString(integration);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(nativeSessionId);
                args[2] = new JniArgumentValue(nativeIntegration);
                args[3] = new JniArgumentValue(authorization == null ? IntPtr.Zero : authorization.Handle);
                // The nonvirtual call goes straight to the Java method declared on this class. The
                // class is sealed, so there is no managed override to reach.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("reportCrash.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/Authorization;)V", this, args);
            }
            finally
            {
                // Deleted in finally, so the local string references are released even when the
                // Java call throws.
                JNIEnv.DeleteLocalRef(nativeSessionId);
                JNIEnv.DeleteLocalRef(nativeIntegration);
                GC.KeepAlive(context);
                GC.KeepAlive(authorization);
            }
        }

        /// <summary>
        /// Same as the other ReportCrash, but it also passes timestamp as a Java long (the J in the
        /// signature), unchanged and unchecked.
        /// </summary>
        [Register("reportCrash", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;JLcom/belvitia/api/Authorization;)V", "")]
        public unsafe void ReportCrash(Context? context, string sessionId, string integration, long timestamp, Authorization? authorization)
        {
            IntPtr nativeSessionId = JNIEnv.NewString(sessionId);
            IntPtr nativeIntegration = JNIEnv.NewString(integration);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(nativeSessionId);
                args[2] = new JniArgumentValue(nativeIntegration);
                // Argument slots must follow the order in the signature string. Moving timestamp
                // without changing the signature would hand values to the wrong Java parameters.
                args[3] = new JniArgumentValue(timestamp);
                args[4] = new JniArgumentValue(authorization == null ? IntPtr.Zero : authorization.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("reportCrash.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;JLcom/belvitia/api/Authorization;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSessionId);
                JNIEnv.DeleteLocalRef(nativeIntegration);
                GC.KeepAlive(context);
                GC.KeepAlive(authorization);
            }
        }

        /// <summary>
        /// Unlike the crash overloads, configuration and authorization are declared non-nullable
        /// here. A null still reaches Java as a null reference through the checks below.
        /// </summary>
        [Register("sendEvent", "(Lcom/belvitia/api/Configuration;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/Authorization;)V", "")]
        public unsafe void SendEvent(Configuration configuration, string eventName, string sessionId, string integration, Authorization authorization)
        {
            IntPtr nativeEventName = JNIEnv.NewString(eventName);
            IntPtr nativeSessionId = JNIEnv.NewString(sessionId);
            IntPtr nativeIntegration = JNIEnv.NewString(integration);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(configuration == null ? IntPtr.Zero : configuration.Handle);
                args[1] = new JniArgumentValue(nativeEventName);
                args[2] = new JniArgumentValue(nativeSessionId);
                args[3] = new JniArgumentValue(nativeIntegration);
                args[4] = new JniArgumentValue(authorization == null ? IntPtr.Zero : authorization.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("sendEvent.(Lcom/belvitia/api/Configuration;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/Authorization;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEventName);
                JNIEnv.DeleteLocalRef(nativeSessionId);
                JNIEnv.DeleteLocalRef(nativeIntegration);
                GC.KeepAlive(configuration);
                GC.KeepAlive(authorization);
            }
        }

        /// <summary>
        /// The timestamped overload, and the only call in this class that returns a value.
        /// </summary>
        [Register("sendEvent", "(Lcom/belvitia/api/Configuration;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLcom/belvitia/api/Authorization;)Ljava/util/UUID;", "")]
        public unsafe Java.Util.UUID? SendEvent(Configuration? configuration, string eventName, string sessionId, string integration, long timestamp, Authorization? authorization)
        {
            IntPtr nativeEventName = JNIEnv.NewString(eventName);
            IntPtr nativeSessionId = JNIEnv.NewString(sessionId);
            IntPtr nativeIntegration = JNIEnv.NewString(integration);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(configuration == null ? IntPtr.Zero : configuration.Handle);
                args[1] = new JniArgumentValue(nativeEventName);
                args[2] = new JniArgumentValue(nativeSessionId);
                args[3] = new JniArgumentValue(nativeIntegration);
                args[4] = new JniArgumentValue(timestamp);
                args[5] = new JniArgumentValue(authorization == null ? IntPtr.Zero : authorization.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("sendEvent.(Lcom/belvitia/api/Configuration;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLcom/belvitia/api/Authorization;)Ljava/util/UUID;", this, args);
                // TransferLocalRef hands the returned local reference to the wrapper, so nothing
                // is left to delete. A null Java result gives null, which matches the nullable
                // return type.
                return Java.Lang.Object.GetObject<Java.Util.UUID>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEventName);
                JNIEnv.DeleteLocalRef(nativeSessionId);
                JNIEnv.DeleteLocalRef(nativeIntegration);
                GC.KeepAlive(configuration);
                GC.KeepAlive(authorization);
            }
        }

        /// <summary>
        /// Wraps the Java companion class of AnalyticsClient. It has only its member table and a
        /// handle constructor, so it offers no calls of its own.
        /// </summary>
        [Register("com/belvitia/api/AnalyticsClient$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// This is a separate table keyed to the companion's JNI name, because the nested type
            /// is a distinct Java class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/AnalyticsClient$Companion", typeof(AnalyticsClient.Companion));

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
            /// The runtime creates Companion only from an existing Java reference, since it has no
            /// public constructor.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
