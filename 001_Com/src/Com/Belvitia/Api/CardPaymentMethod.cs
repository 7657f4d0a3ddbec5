/*
 * Managed view of the Java Card class, used as the card argument to CardClient.Tokenize. Unlike
 * the read-only wrappers, it can be created from managed code with the no-argument constructor,
 * after which the four card fields are set one by one. Every getter and setter crosses JNI,
 * converting strings in both directions and freeing each Java string it makes.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// The Java Card, named CardPaymentMethod here because the namespace Com.Belvitia.Api.Card holds the card
    /// module's BuildConfig; __TypeRegistrations maps the Java name to this type.
    /// </summary>
    [Register("com/belvitia/api/Card", DoNotGenerateAcw = true)]
    public class CardPaymentMethod : PaymentMethod
    {
        /// <summary>
        /// Keyed by the Java name com/belvitia/api/Card, not by the managed class name, so renaming
        /// this class does not change which Java class it binds.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/Card", typeof(CardPaymentMethod));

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
        /// Adopts an existing Java Card handle without creating a new Java object.
        /// </summary>
        protected CardPaymentMethod(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CardPaymentMethod() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached, so the Java no-argument
            // constructor runs at most once per instance.
            if (Handle != IntPtr.Zero)
                return;
            // No arguments, so null is passed for the argument array. The handle is set between
            // start and finish so the peer owns the Java object before construction completes.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Each property reads and writes the Java field through its getter and setter, so the
        /// values live on the Java side only.
        /// </summary>
        public unsafe string? Number
        {
            [Register("getNumber", "()Ljava/lang/String;", "")]
            get
            {
                // A null Java field reads back as null; GetString frees the returned local
                // reference.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getNumber.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setNumber", "(Ljava/lang/String;)V", "")]
            set
            {
                // NewString makes a Java string local reference; a null value gives a zero handle,
                // which reaches Java as null.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setNumber.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Freed in finally so the local reference is released even if the Java setter
                    // throws. JNI local references are limited per frame, so leaking one per set
                    // inside a loop could exhaust them.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        public unsafe string? ExpirationMonth
        {
            [Register("getExpirationMonth", "()Ljava/lang/String;", "")]
            get
            {
                // Like Number, the month is read fresh from Java on every access.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getExpirationMonth.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setExpirationMonth", "(Ljava/lang/String;)V", "")]
            set
            {
                // The value is passed as given; no check on its digits or range happens here.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setExpirationMonth.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        public unsafe string? ExpirationYear
        {
            [Register("getExpirationYear", "()Ljava/lang/String;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getExpirationYear.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setExpirationYear", "(Ljava/lang/String;)V", "")]
            set
            {
                // Same sequence as the other setters: convert, call the Java setter, then free the
                // local reference whatever happens.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setExpirationYear.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        public unsafe string? Cvv
        {
            [Register("getCvv", "()Ljava/lang/String;", "")]
            get
            {
                // Each read calls getCvv again; no copy is kept in a managed field.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCvv.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCvv", "(Ljava/lang/String;)V", "")]
            set
            {
                // A null value is sent as a null Java reference, like in the other setters.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCvv.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Released on every path, including when setCvv throws.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }
    }
}
