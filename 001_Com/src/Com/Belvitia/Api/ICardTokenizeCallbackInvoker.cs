/*
 * Bridges the Java CardTokenizeCallback interface in both directions. When managed code holds a
 * Java callback object, the runtime wraps it in this invoker, which checks its class, keeps a
 * global reference to that class, and calls onResult on it through JNI. When Java calls onResult
 * on a callback implemented in managed code, the static n_ method turns the raw handles into
 * managed objects and calls the managed OnResult. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	/// <summary>
	/// Wraps a Java CardTokenizeCallback for managed callers; its handler is what Java's call into a
	/// managed callback runs.
	/// </summary>
	[global::Android.Runtime.Register ("com/belvitia/api/CardTokenizeCallback", DoNotGenerateAcw=true)]
	internal partial class ICardTokenizeCallbackInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.ICardTokenizeCallback {

		/// <summary>
		/// Static table for the interface itself. java_class_ref is the interface class and is used
		/// only to check instances, while class_ref is the wrapped object's concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/CardTokenizeCallback", typeof (ICardTokenizeCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor. Method
		/// IDs are looked up on it, so it must stay alive until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Belvitia.Api.ICardTokenizeCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.ICardTokenizeCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects a Java object that does not implement the interface, before the base constructor
		/// adopts its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the object's actual Java class, so a wrong conversion can be
			// traced to its source.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.belvitia.api.CardTokenizeCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference once and zeros the field, so a second Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardTokenizeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would die with the current JNI frame;
			// it is promoted to a global reference for later calls, and the local one is dropped
			// at once.
			var lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		static Delegate? cb_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_;
		static Delegate GetOnResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_Handler ()
		{
			// Created on first request and cached in a static field, so all registrations share
			// one delegate and the static field keeps it rooted.
			if (cb_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_ == null)
				cb_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_);
			return cb_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point from Java: the arguments are borrowed, not owned, hence DoNotTransfer.
		/// </summary>
		static void n_OnResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nonce, IntPtr native_exception)
		{
			// The Java this is resolved to its managed peer. The ! only silences the nullability
			// warning, so a missing peer would surface as a NullReferenceException at the call
			// below.
			global::Com.Belvitia.Api.ICardTokenizeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.ICardTokenizeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belvitia.Api.CardNonce? nonce = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.CardNonce> (native_nonce, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception? exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
			// Null handles arrive as null arguments, and the ! operators change no value, so the
			// managed OnResult must handle a null nonce or exception itself.
			__this.OnResult (nonce!, exception!);
		}

		IntPtr id_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_;
		public unsafe void OnResult (global::Com.Belvitia.Api.CardNonce nonce, global::Java.Lang.Exception exception)
		{
			// The method ID is looked up on the concrete class on first use and then reused for
			// every later call.
			if (id_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/belvitia/api/CardNonce;Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			// Each JValue holds an object's handle, and a null argument becomes a null Java
			// reference; the call then runs the Java object's own onResult.
			__args [0] = new JValue (nonce);
			__args [1] = new JValue (exception);
			JNIEnv.CallVoidMethod (Handle, id_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_, __args);
		}

	}
}
