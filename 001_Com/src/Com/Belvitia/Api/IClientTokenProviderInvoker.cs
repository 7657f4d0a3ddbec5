/*
 * Lets managed code call getClientToken on a Java object that implements ClientTokenProvider, and
 * gives Java a static entry point that reaches a managed implementation. The constructor checks
 * the handle against the interface class, then keeps a global reference to the object's own class,
 * which is used both for method lookup and as the threshold class; Dispose releases it. The
 * outgoing call finds its method ID on first use and caches it on the instance. The incoming path
 * caches one delegate for the whole type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	/// <summary>
	/// Wraps a Java ClientTokenProvider; its handler is what Java runs to ask a managed provider for
	/// a client token.
	/// </summary>
	[global::Android.Runtime.Register ("com/belvitia/api/ClientTokenProvider", DoNotGenerateAcw=true)]
	internal partial class IClientTokenProviderInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.IClientTokenProvider {

		/// <summary>
		/// Member table keyed to the interface's JNI name; its peer type gives the interface class
		/// for the instance check and the managed type reported as ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/ClientTokenProvider", typeof (IClientTokenProviderInvoker));

		static IntPtr java_class_ref {
			// This is the interface class, not the concrete class of the wrapped object that
			// class_ref holds.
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
			// Returns the object's own class rather than the interface class, so lookups tied to
			// this wrapper resolve against the concrete Java type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: it is set in the constructor, released in
		/// Dispose and zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Belvitia.Api.IClientTokenProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed peer already bound to the handle if there is one, otherwise
			// wraps it; transfer decides whether the handle passed in is taken over.
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenProvider> (handle, transfer);
		}

		/// <summary>
		/// Rejects a Java object that does not implement the interface, before the base constructor
		/// adopts its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a failing check throws before any peer is
			// created for the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.belvitia.api.ClientTokenProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips the delete instead of
			// releasing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClientTokenProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only during the current native
			// frame, so it is promoted to a global one for later calls and then deleted at once to
			// free its slot.
			var lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Shared by all instances; it is filled on the first request and reused after that.
		/// </summary>
		static Delegate? cb_getClientToken_Lcom_belvitia_api_ClientTokenCallback_;
		static Delegate GetGetClientToken_Lcom_belvitia_api_ClientTokenCallback_Handler ()
		{
			if (cb_getClientToken_Lcom_belvitia_api_ClientTokenCallback_ == null)
				cb_getClientToken_Lcom_belvitia_api_ClientTokenCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetClientToken_Lcom_belvitia_api_ClientTokenCallback_);
			return cb_getClientToken_Lcom_belvitia_api_ClientTokenCallback_;
		}

		/// <summary>
		/// Entry point from Java: the arguments are borrowed, not owned, hence DoNotTransfer.
		/// </summary>
		static void n_GetClientToken_Lcom_belvitia_api_ClientTokenCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			// native__this is the Java object the call was made on; the null-forgiving operator
			// assumes it maps to a managed provider.
			global::Com.Belvitia.Api.IClientTokenProvider __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belvitia.Api.IClientTokenCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			// Passes the callback Java supplied straight to the managed implementation.
			__this.GetClientToken (callback!);
		}

		/// <summary>
		/// Kept per instance because class_ref is per instance and can name different concrete
		/// classes.
		/// </summary>
		IntPtr id_getClientToken_Lcom_belvitia_api_ClientTokenCallback_;
		public unsafe void GetClientToken (global::Com.Belvitia.Api.IClientTokenCallback callback)
		{
			if (id_getClientToken_Lcom_belvitia_api_ClientTokenCallback_ == IntPtr.Zero)
				id_getClientToken_Lcom_belvitia_api_ClientTokenCallback_ = JNIEnv.GetMethodID (class_ref, "getClientToken", "(Lcom/belvitia/api/ClientTokenCallback;)V");
			// One stack slot per argument, so nothing is left to free after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			// The Java method returns void, so nothing comes back to the caller.
			JNIEnv.CallVoidMethod (Handle, id_getClientToken_Lcom_belvitia_api_ClientTokenCallback_, __args);
		}

	}
}
