/*
 * Gives managed code the result of the Java class's static getCertInputStream as a
 * System.IO.Stream. Instances are never created from managed code, because the only constructor
 * wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Lib.Android.Paypal.Com.Magnessdk.Network.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/class[@name='PayPalCertificate']"
	[Register ("lib/android/paypal/com/magnessdk/network/base/PayPalCertificate", DoNotGenerateAcw=true)]
	public sealed partial class PayPalCertificate : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle from _members, shared by all users of this type.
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
			// This is the managed type that _members was created for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object. transfer says whether the peer takes over the
		/// reference.
		/// </summary>
		internal PayPalCertificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/class[@name='PayPalCertificate']/method[@name='getCertInputStream' and count(parameter)=0]"
		public static unsafe global::System.IO.Stream? CertInputStream {
			[Register ("getCertInputStream", "()Ljava/io/InputStream;", "")]
			get {
				// Each get calls the static Java method again with no arguments, rather than
				// caching a stream.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCertInputStream.()Ljava/io/InputStream;", null);
				// InputStreamInvoker wraps the returned Java InputStream as a Stream and takes
				// over its local reference. Reads on the Stream go to the Java stream, so each
				// returned Stream should be disposed when done.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static table binding the Java class name to this type. Both the class handle and the
		/// static call resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("lib/android/paypal/com/magnessdk/network/base/PayPalCertificate", typeof (PayPalCertificate));
	}
}
