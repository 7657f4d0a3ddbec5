/*
 * Lets managed code and Java share the ClientTokenCallback interface. For a Java callback object,
 * the constructor checks its class and keeps a global reference to it, and OnSuccess and OnFailure
 * call the Java methods through method IDs found on first use. For a managed implementation, the
 * static n_ methods receive Java's calls, convert the handles to managed values and forward them.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	/// <summary>
	/// Wraps the Java ClientTokenCallback that Java hands to a managed ClientTokenProvider; the
	/// provider answers through it.
	/// </summary>
	[global::Android.Runtime.Register ("com/belvitia/api/ClientTokenCallback", DoNotGenerateAcw=true)]
	internal partial class IClientTokenCallbackInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.IClientTokenCallback {

		/// <summary>
		/// The interface class, used by Validate; the wrapped object's own class is held separately
		/// in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/ClientTokenCallback", typeof (IClientTokenCallbackInvoker));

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
			// ThresholdClass is the wrapped object's concrete class, not the interface, so
			// base-class lookups go to the real runtime class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference set in the constructor and deleted in Dispose; both method-ID lookups
		/// below depend on it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Belvitia.Api.IClientTokenCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects a Java object that does not implement the interface, before the base constructor
		/// adopts its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor's argument, so an object of the wrong class
			// throws before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.belvitia.api.ClientTokenCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference once and zeros the field, so a repeated Dispose does
			// not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClientTokenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// then freed at once.
			var lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		static Delegate? cb_onFailure_Ljava_lang_Exception_;
		static Delegate GetOnFailure_Ljava_lang_Exception_Handler ()
		{
			// Cached in a static field, so one delegate serves every registration and stays rooted
			// for as long as Java may call it.
			if (cb_onFailure_Ljava_lang_Exception_ == null)
				cb_onFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Ljava_lang_Exception_);
			return cb_onFailure_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point from Java: the arguments are borrowed, not owned, hence DoNotTransfer.
		/// </summary>
		static void n_OnFailure_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			// The exception is looked up without taking ownership of its reference; a null error
			// reaches OnFailure as null despite the !.
			global::Com.Belvitia.Api.IClientTokenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (error!);
		}

		IntPtr id_onFailure_Ljava_lang_Exception_;
		public unsafe void OnFailure (global::Java.Lang.Exception error)
		{
			// Looked up on the concrete class on first use, then reused for every later call.
			if (id_onFailure_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onFailure_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Ljava_lang_Exception_, __args);
		}

		static Delegate? cb_onSuccess_Ljava_lang_String_;
		static Delegate GetOnSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_String_ == null)
				cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_String_);
			return cb_onSuccess_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: the arguments are borrowed, not owned, hence DoNotTransfer.
		/// </summary>
		static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientToken)
		{
			global::Com.Belvitia.Api.IClientTokenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converted without freeing the reference, which still belongs to Java; a Java null
			// becomes a null string.
			string? clientToken = JNIEnv.GetString (native_clientToken, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (clientToken!);
		}

		IntPtr id_onSuccess_Ljava_lang_String_;
		public unsafe void OnSuccess (string clientToken)
		{
			if (id_onSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/String;)V");
			// NewString makes a local reference for the call; a null token becomes a null Java
			// string argument.
			IntPtr native_clientToken = JNIEnv.NewString (clientToken);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_clientToken);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Ljava_lang_String_, __args);
			// Deleted after the call, so repeated OnSuccess calls do not pile up local references.
			JNIEnv.DeleteLocalRef (native_clientToken);
		}

	}
}
