/*
 * Binds a Java class so managed code can create and hold instances of it; no members beyond
 * construction are exposed. The public constructor builds a new Java object through the shared
 * _members table. The internal constructor wraps an object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Lib.Android.Paypal.Com.Magnessdk.Network.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/class[@name='MagnesNetworkingFactoryImpl']"
	[Register ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworkingFactoryImpl", DoNotGenerateAcw=true)]
	public sealed partial class MagnesNetworkingFactoryImpl : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, resolved through _members and shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marshal methods are always preserved, and their parameter/return types are always used.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The marshal methods are always preserved, and their parameter/return types are always used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Type.GetType() with assembly-qualified type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the bound Java class to the base type; this is the same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marshal methods are always preserved, and their parameter/return types are always used.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The marshal methods are always preserved, and their parameter/return types are always used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this peer takes over the reference.
		/// </summary>
		internal MagnesNetworkingFactoryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/class[@name='MagnesNetworkingFactoryImpl']/constructor[@name='MagnesNetworkingFactoryImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MagnesNetworkingFactoryImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so the
			// constructor returns without making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in this order. StartCreateInstance makes the Java object for the ()V
			// constructor and this runtime type. SetHandle binds it to the peer and takes over the
			// local reference. FinishCreateInstance then completes construction with the same
			// signature.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The JNI class name here must match the Java class exactly, because every lookup above
		/// depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworkingFactoryImpl", typeof (MagnesNetworkingFactoryImpl));
	}
}
