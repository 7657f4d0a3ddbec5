/*
 * Binds an existing Java exception class as a subclass of Java.Lang.Exception. It adds only the
 * peer metadata and the handle constructor that the binding runtime needs to wrap instances of
 * that class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Belvitia.Api {
	[global::Android.Runtime.Register ("com/belvitia/api/HttpClientException", DoNotGenerateAcw=true)]
	public partial class HttpClientException : global::Java.Lang.Exception {

		/// <summary>
		/// Reads _members, which is declared at the bottom of the class. This works because C# runs
		/// static initialisation before any static member is used, so the getter always sees the
		/// field set.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points base-class JNI operations at this exception's own class instead of the
			// Java.Lang.Exception class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal, and the class is not sealed, so derived managed bindings
		/// can call it to wrap Java subclasses of this exception. transfer sets who owns the
		/// incoming reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This may be used by Accessibility components.")]
		protected HttpClientException (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Class metadata keyed by the Java class name, which must match the Register attribute on
		/// the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/HttpClientException", typeof (HttpClientException));
	}
}
