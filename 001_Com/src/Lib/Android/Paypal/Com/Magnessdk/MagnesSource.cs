/*
 * Exposes a Java enum to managed code as a peer type. Each static property reads one enum constant
 * from its Java static field and wraps it in a managed peer. ValueOf and Values call the enum's
 * static methods, and Version calls the instance getVersion method. Every field read, method call
 * and class lookup goes through the static _members table, which ties the JNI class name to this
 * type, so changing either string breaks all of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Lib.Android.Paypal.Com.Magnessdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']"
	[Register ("lib/android/paypal/com/magnessdk/MagnesSource", DoNotGenerateAcw=true)]
	public sealed partial class MagnesSource : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']/field[@name='BRAINTREE']"
		[Register ("BRAINTREE")]
		public static global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource Braintree {
			get {
				// The key is the Java field name, a dot, then the field's JNI type signature.
				// StaticFields finds the field by this exact string, so a mismatch only fails at
				// runtime.
				const string __id = "BRAINTREE.Llib/android/paypal/com/magnessdk/MagnesSource;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the peer take over the local reference returned by the
				// field read, so nothing is deleted here. The ! marks the result as non-null for
				// callers.
				return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource Default {
			get {
				// Same read-and-wrap steps as the property above, for the DEFAULT constant.
				const string __id = "DEFAULT.Llib/android/paypal/com/magnessdk/MagnesSource;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']/field[@name='EBAY']"
		[Register ("EBAY")]
		public static global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource Ebay {
			get {
				const string __id = "EBAY.Llib/android/paypal/com/magnessdk/MagnesSource;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']/field[@name='PAYPAL']"
		[Register ("PAYPAL")]
		public static global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource Paypal {
			get {
				// Only the field name in the key differs between these getters. The signature part
				// always names this enum class.
				const string __id = "PAYPAL.Llib/android/paypal/com/magnessdk/MagnesSource;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']/field[@name='SIMILITY']"
		[Register ("SIMILITY")]
		public static global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource Simility {
			get {
				const string __id = "SIMILITY.Llib/android/paypal/com/magnessdk/MagnesSource;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']/field[@name='VENMO']"
		[Register ("VENMO")]
		public static global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource Venmo {
			get {
				const string __id = "VENMO.Llib/android/paypal/com/magnessdk/MagnesSource;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java enum class, taken from _members. It is static, so all instances
		/// and callers share one class reference.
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
			// Reports the bound Java class to the Java.Lang.Object base; this is the same handle
			// as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marshal methods are always preserved, and their parameter/return types are always used.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The marshal methods are always preserved, and their parameter/return types are always used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type that _members was created for, here MagnesSource itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum object. transfer tells the base whether this peer takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal MagnesSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Version {
			// The call is dispatched on the Java object itself, so each constant returns its own
			// getVersion result.
			[global::Android.Runtime.Register ("getVersion", "()I", "")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getVersion.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Llib/android/paypal/com/magnessdk/MagnesSource;", "")]
		public static unsafe global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource? ValueOf (string? name)
		{
			// Creates a Java string as a local reference. The finally block deletes it whether the
			// call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A one-slot argument block on the stack holds the string handle for the static
				// valueOf call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Llib/android/paypal/com/magnessdk/MagnesSource;", __args);
				// Java's valueOf throws for a name that matches no constant, so an unknown name
				// ends in an exception rather than a null result. A match is wrapped, and the
				// local reference is handed to the peer.
				return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='lib.android.paypal.com.magnessdk']/enum[@name='MagnesSource']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Llib/android/paypal/com/magnessdk/MagnesSource;", "")]
		public static unsafe global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource[] Values ()
		{
			// Java's values returns a new array of all constants in declaration order. GetArray
			// turns it into a managed MagnesSource array and takes over its local reference.
			return (global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Llib/android/paypal/com/magnessdk/MagnesSource;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Lib.Android.Paypal.Com.Magnessdk.MagnesSource));
		}

		/// <summary>
		/// Created once per type and shared by every member above. The first string must match the
		/// Java class name exactly, or no field or method can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("lib/android/paypal/com/magnessdk/MagnesSource", typeof (MagnesSource));
	}
}
