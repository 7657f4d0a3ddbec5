/*
 * Binds one static Java method that returns a GraphQL query string for a resource id, along with
 * the singleton and peer plumbing used by the other bindings in this namespace. GetQuery packs its
 * two arguments into a stack buffer and calls the Java static method through this type's
 * JniPeerMembers. It then converts the returned Java string into a managed string and keeps the
 * Context wrapper alive until the call has finished.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	/// <summary>
	///  Helper class responsible for retrieving GraphQL queries from a file in the raw resources.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/belvitia/api/GraphQLQueryHelper", DoNotGenerateAcw=true)]
	public sealed partial class GraphQLQueryHelper : global::Java.Lang.Object {
		/// <summary>
		/// All static method and field lookups for this class, GetQuery's included, resolve through
		/// this metadata.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/GraphQLQueryHelper", typeof (GraphQLQueryHelper));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base method.")]
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Belvitia.Api.GraphQLQueryHelper Instance {
			get {
				// As elsewhere, the returned wrapper owns the local reference from the INSTANCE
				// field read.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.GraphQLQueryHelper> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/GraphQLQueryHelper;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This may be used by Accessibility components.")]
		internal GraphQLQueryHelper (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>A utility method to return the contents of a GraphQL query given a resource ID.</para>
		/// </summary>
		/// <param name="context">
		/// <para>an Android `Context` for accessing the Android framework</para>
		/// </param>
		/// <param name="queryResource">
		/// <para>the resource ID of a query to be returned.</para>
		/// </param>
		/// <returns>
		/// <para>the resulting query as a `String` query.</para>
		/// </returns>
		[global::Android.Runtime.Register ("getQuery", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation.")]
		public static unsafe string GetQuery (global::Android.Content.Context? context, int queryResource)
		{
			// Lookup key for the static method: the name, then a JNI signature that takes a
			// Context and an int and returns a String. It must match the Java declaration exactly.
			const string __id = "getQuery.(Landroid/content/Context;I)Ljava/lang/String;";
			try {
				// Two argument slots on the stack, in signature order, so no heap allocation is
				// made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed to Java as a JNI null reference; no managed exception
				// is raised here.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (queryResource);
				// Invokes the static Java method; the result is a local reference to a Java
				// String.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the result to a managed string, and because of TransferLocalRef the
				// local reference is deleted afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Context wrapper reachable until the JNI call returns, even
				// when it throws, so its handle is not released in the middle of the call.
				GC.KeepAlive (context);
			}
		}
	}
}
