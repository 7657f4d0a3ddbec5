/*
 * Lets managed code call a Java object that implements MagnesNetworking through the
 * IMagnesNetworking interface, and lets Java call back into a managed implementation. Each
 * interface member has two halves. An instance method caches a method ID for the wrapped object's
 * own class and calls it through JNI. A static n_ callback, built once into a delegate by its
 * Get…Handler, finds the managed peer for the Java this and forwards the call. The constructor
 * checks the handle's type and holds a global reference to its class, which Dispose releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Lib.Android.Paypal.Com.Magnessdk.Network.Base {

	// Metadata.xml XPath interface reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/interface[@name='MagnesNetworking']"
	[Register ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking", DoNotGenerateAcw=true)]
	internal partial class IMagnesNetworkingInvoker : global::Java.Lang.Object, global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking {

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface, and method
		/// IDs are looked up on it. It is set in the constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself, shared by all invokers and used only to check handles in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref {
		    get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_getPayPalDebugId;
		static Delegate GetGetPayPalDebugIdHandler ()
		{
			// The delegate is built on first request and kept in a static field, so every instance
			// shares one.
			if (cb_getPayPalDebugId == null)
				cb_getPayPalDebugId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayPalDebugId);
			return cb_getPayPalDebugId;
		}

		static IntPtr n_GetPayPalDebugId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the lookup neither takes
			// it over nor frees it.
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string that is returned to the Java caller.
			return JNIEnv.NewString (__this.PayPalDebugId);
		}

		IntPtr id_getPayPalDebugId;
		public unsafe string? PayPalDebugId {
			get {
				// The method ID is resolved once per instance and then reused. Because class_ref
				// is a global reference, the class stays loaded and the ID stays valid.
				if (id_getPayPalDebugId == IntPtr.Zero)
					id_getPayPalDebugId = JNIEnv.GetMethodID (class_ref, "getPayPalDebugId", "()Ljava/lang/String;");
				// GetString converts the returned Java string and takes over its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPayPalDebugId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_execute_arrayB;
		static Delegate GetExecute_arrayBHandler ()
		{
			if (cb_execute_arrayB == null)
				cb_execute_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Execute_arrayB);
			return cb_execute_arrayB;
		}

		static int n_Execute_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_requestBody)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java bytes are converted to a managed array. After Execute runs, any changes are
			// written back into the Java array, so if Execute fills the buffer, the Java caller
			// sees the new bytes.
			byte[]? requestBody = (byte[]?) JNIEnv.GetArray (native_requestBody, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Execute (requestBody);
			if (requestBody != null)
				JNIEnv.CopyArray (requestBody, native_requestBody);
			return __ret;
		}

		IntPtr id_execute_arrayB;
		public unsafe int Execute (byte[]? requestBody)
		{
			if (id_execute_arrayB == IntPtr.Zero)
				id_execute_arrayB = JNIEnv.GetMethodID (class_ref, "execute", "([B)I");
			// The managed buffer is turned into a new Java array for the call. Afterwards, the
			// Java contents are copied back into requestBody, so changes made on the Java side
			// reach the caller.
			IntPtr native_requestBody = JNIEnv.NewArray (requestBody);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_requestBody);
			int __ret =  JNIEnv.CallIntMethod (Handle, id_execute_arrayB, __args);
			// Copy-back and reference release happen only when a managed buffer was passed.
			if (requestBody != null) {
				JNIEnv.CopyArray (native_requestBody, requestBody);
				JNIEnv.DeleteLocalRef (native_requestBody);
			}
			return __ret;
		}

		static Delegate? cb_getResponseContent;
		static Delegate GetGetResponseContentHandler ()
		{
			if (cb_getResponseContent == null)
				cb_getResponseContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponseContent);
			return cb_getResponseContent;
		}

		static IntPtr n_GetResponseContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new Java byte array for the Java caller.
			return JNIEnv.NewArray (__this.GetResponseContent ());
		}

		IntPtr id_getResponseContent;
		public unsafe byte[]? GetResponseContent ()
		{
			if (id_getResponseContent == IntPtr.Zero)
				id_getResponseContent = JNIEnv.GetMethodID (class_ref, "getResponseContent", "()[B");
			// The returned Java array is converted to managed bytes, and its local reference is
			// taken over.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getResponseContent), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_setHeader_Ljava_util_Map_;
		static Delegate GetSetHeader_Ljava_util_Map_Handler ()
		{
			if (cb_setHeader_Ljava_util_Map_ == null)
				cb_setHeader_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeader_Ljava_util_Map_);
			return cb_setHeader_Ljava_util_Map_;
		}

		static void n_SetHeader_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headers)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Map is exposed as a managed dictionary without taking over its reference.
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			__this.SetHeader (headers);
		}

		IntPtr id_setHeader_Ljava_util_Map_;
		public unsafe void SetHeader (global::System.Collections.Generic.IDictionary<string, string>? headers)
		{
			if (id_setHeader_Ljava_util_Map_ == IntPtr.Zero)
				id_setHeader_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setHeader", "(Ljava/util/Map;)V");
			// The headers become a Java Map local reference. It is passed as the single argument
			// and deleted once the call returns.
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_headers);
			JNIEnv.CallVoidMethod (Handle, id_setHeader_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_headers);
		}

		static Delegate? cb_setUri_Landroid_net_Uri_;
		static Delegate GetSetUri_Landroid_net_Uri_Handler ()
		{
			if (cb_setUri_Landroid_net_Uri_ == null)
				cb_setUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUri_Landroid_net_Uri_);
			return cb_setUri_Landroid_net_Uri_;
		}

		static void n_SetUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Uri peer is found without taking over the reference.
			global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.SetUri (uri);
		}

		IntPtr id_setUri_Landroid_net_Uri_;
		public unsafe void SetUri (global::Android.Net.Uri? uri)
		{
			if (id_setUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_setUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setUri", "(Landroid/net/Uri;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument is built straight from the Uri peer's handle, so no local reference is
			// created and none needs deleting.
			__args [0] = new JValue (uri);
			JNIEnv.CallVoidMethod (Handle, id_setUri_Landroid_net_Uri_, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/interface[@name='MagnesNetworking']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marshal methods are always preserved, and their parameter/return types are always used.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The marshal methods are always preserved, and their parameter/return types are always used.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking", typeof (IMagnesNetworkingInvoker));

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before the base dispose. Zeroing it keeps a second
			// Dispose call from deleting it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);

			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base-constructor argument, so a handle that is not a
		/// MagnesNetworking instance throws InvalidCastException before the peer is set up.
		/// </summary>
		public IMagnesNetworkingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current native
			// frame. It is promoted to a global reference for the invoker's lifetime, and the
			// local one is freed.
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The message names the handle's actual class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "lib.android.paypal.com.magnessdk.network.base.MagnesNetworking"));
			return handle;
		}

		public static global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns an existing managed peer for the handle or creates one. transfer decides
			// whether the peer takes over the reference.
			return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking>(handle, transfer);
		}
	}
}
