/*
 * Lets managed code hold and call a Java object that implements the AuthorizationCallback
 * interface, and routes calls made from Java into the managed interface implementation. The
 * constructor checks the handle's class, then keeps a global reference to the object's concrete
 * class, which later method-id lookups use and Dispose releases. OnAuthorizationResult calls into
 * Java with a cached method id. The static n_ method and its delegate factory carry calls in the
 * other direction.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Belvitia.Api {
	[global::Android.Runtime.Register("com/belvitia/api/AuthorizationCallback", DoNotGenerateAcw=true)]
	internal partial class IAuthorizationCallbackInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.IAuthorizationCallback {

		/// <summary>
		/// Metadata keyed by the interface's Java name. Validate's instance-of check and
		/// ThresholdType use it, while method ids are looked up on the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/AuthorizationCallback", typeof (IAuthorizationCallbackInvoker));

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
			// Unlike the sealed bindings, the threshold class here is the wrapped object's own
			// runtime class, not the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; it is set in the constructor
		/// and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This may be used by Accessibility components.")]
		public static new global::Com.Belvitia.Api.IAuthorizationCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IAuthorizationCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is evaluated as that constructor's argument.
		/// A handle of the wrong class therefore throws InvalidCastException before any wrapper
		/// owns it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.belvitia.api.AuthorizationCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it, so calling Dispose again does
			// not delete it twice; base disposal runs last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This may be used by Accessibility components.")]
		public IAuthorizationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so that it
			// stays valid after this call, and then the local one is released.
			var lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		static Delegate? cb_onAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_;
		/// <summary>
		/// Creates the marshalling delegate on the first request and keeps it in a static field.
		/// Every request then gets the same delegate, and it stays reachable for the native side.
		/// </summary>
		static Delegate GetOnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_Handler ()
		{
			if (cb_onAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_ == null)
				cb_onAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_);
			return cb_onAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point for calls from Java. All three references are borrowed (DoNotTransfer), so
		/// the wrappers do not release them, and the call is forwarded to the managed
		/// implementation resolved from native__this.
		/// </summary>
		static void n_OnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authorization, IntPtr native_error)
		{
			global::Com.Belvitia.Api.IAuthorizationCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IAuthorizationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belvitia.Api.Authorization? authorization = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Authorization> (native_authorization, JniHandleOwnership.DoNotTransfer);
			// error may be null here and is passed on to the implementation unchanged.
			global::Java.Lang.Exception? error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnAuthorizationResult (authorization!, error);
		}

		IntPtr id_onAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_;
		public unsafe void OnAuthorizationResult (global::Com.Belvitia.Api.Authorization authorization, global::Java.Lang.Exception error)
		{
			// The method id is looked up on this instance's class_ref the first time and then
			// cached in an instance field, because class_ref can differ from one wrapper to
			// another.
			if (id_onAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onAuthorizationResult", "(Lcom/belvitia/api/Authorization;Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (authorization);
			__args [1] = new JValue (error);
			// The arguments are packed in signature order, and the void Java method is invoked on
			// the wrapped object.
			JNIEnv.CallVoidMethod (Handle, id_onAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_, __args);
		}

	}
}
