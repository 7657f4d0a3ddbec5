/*
 * Mirrors a set of Java constant holder classes: an outer object and six nested objects, each
 * bound to an existing Java class, with the nested ones exposing string constants as C# const
 * fields. None of the constants is read through JNI. Their values are compiled into callers, so
 * each must already match the Java field named in its Register attribute. Every type also has an
 * Instance property that fetches the Java-side INSTANCE static field through that type's own
 * JniPeerMembers. The remaining members are the plumbing the binding runtime uses to wrap these
 * objects, and only the internal handle constructors create instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	/// <summary>
	///  A convenient place to store GraphQL string constants needed manage GraphQL requests and responses.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/belvitia/api/GraphQLConstants", DoNotGenerateAcw=true)]
	public sealed partial class GraphQLConstants : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI metadata keyed by the Java class name. Every JNI lookup in the outer class
		/// goes through this one static instance, including the INSTANCE field read and the class
		/// handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/GraphQLConstants", typeof (GraphQLConstants));

		/// <summary>
		/// The CA1422 suppression only quiets the platform-compatibility analyzer for this
		/// property; it does not change what the property does at run time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base method.")]
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Belvitia.Api.GraphQLConstants Instance {
			get {
				// Reads the Java static field INSTANCE using a key made of the field name plus its
				// type signature. The read returns a local reference, and TransferLocalRef hands
				// it to GetObject so that the wrapper owns it and it is not leaked. Each get
				// repeats the JNI field read; no result is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.GraphQLConstants> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/GraphQLConstants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static class handle for this type, resolved through _members, so every instance shares
		/// the same value and no per-instance lookup is made.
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
			// Hands the base Object this type's peer metadata, so base-class JNI operations on an
			// instance use this class and its member cache.
			get { return _members; }
		}

		/// <summary>
		/// DebuggerBrowsable and EditorBrowsable hide these runtime-plumbing overrides from the
		/// debugger and from code completion; they can still be called.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Reports this binding's Java class to the base Object. Together with ThresholdType
			// below, it identifies the bound type for the runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, taken from the same peer metadata so that
			// the two always describe the same type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. javaReference is the JNI handle, and transfer states
		/// whether this wrapper takes over that reference. Because the constructor is internal,
		/// only this assembly and the binding runtime can construct instances.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This may be used by Accessibility components.")]
		internal GraphQLConstants (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		///  Common GraphQL error message strings.
		/// </summary>
		[global::Android.Runtime.Register ("com/belvitia/api/GraphQLConstants$ErrorMessages", DoNotGenerateAcw=true)]
		public sealed partial class ErrorMessages : global::Java.Lang.Object
		{
			/// <summary>
			/// Compile-time constant: callers embed this text directly, so editing it here changes
			/// nothing on the Java side and requires recompiling every dependent assembly.
			/// </summary>
			[global::Android.Runtime.Register ("UNKNOWN")]
			public const string Unknown = "An unknown error occurred.";

			/// <summary>
			/// Same const rules as Unknown; the Register name links it to the Java field USER of
			/// this nested class.
			/// </summary>
			[global::Android.Runtime.Register ("USER")]
			public const string User = "Input is invalid.";

			/// <summary>
			/// Separate peer metadata for the nested Java class, whose JNI name uses the dollar
			/// separator for inner classes. Using the outer _members here would resolve fields on
			/// the wrong class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/GraphQLConstants$ErrorMessages", typeof (ErrorMessages));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base method.")]
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Belvitia.Api.GraphQLConstants.ErrorMessages Instance {
				get {
					// Same INSTANCE read as the outer property, but keyed by the nested class's
					// type signature. The signature text must match the nested class's JNI name
					// exactly for the field lookup to succeed.
					return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.GraphQLConstants.ErrorMessages> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/GraphQLConstants$ErrorMessages;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle of the nested class, not the outer one.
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
				// Returns the nested metadata rather than the outer class's, so base operations
				// target the ErrorMessages class itself.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Both threshold members of this nested class read from the nested _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This may be used by Accessibility components.")]
			internal ErrorMessages (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		[global::Android.Runtime.Register ("com/belvitia/api/GraphQLConstants$ErrorTypes", DoNotGenerateAcw=true)]
		public sealed partial class ErrorTypes : global::Java.Lang.Object
		{
			/// <summary>
			/// Has the same name as ErrorMessages.User but holds a different value, so references
			/// must be qualified by the nested class.
			/// </summary>
			[global::Android.Runtime.Register ("USER")]
			public const string User = "user_error";

			/// <summary>
			/// Each nested type keeps its own static metadata, created independently of its
			/// siblings.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/GraphQLConstants$ErrorTypes", typeof (ErrorTypes));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base method.")]
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Belvitia.Api.GraphQLConstants.ErrorTypes Instance {
				get {
					// As before, TransferLocalRef makes the wrapper the owner of the local
					// reference from the field read, so callers must not release it.
					return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.GraphQLConstants.ErrorTypes> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/GraphQLConstants$ErrorTypes;").Handle, JniHandleOwnership.TransferLocalRef);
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
				// ErrorTypes' own metadata is returned here, so peer operations on an ErrorTypes
				// wrapper never touch the ErrorMessages class.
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
			internal ErrorTypes (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		[global::Android.Runtime.Register ("com/belvitia/api/GraphQLConstants$Features", DoNotGenerateAcw=true)]
		public sealed partial class Features : global::Java.Lang.Object
		{
			/// <summary>
			/// Feature names use lowercase words joined by underscores, while the Keys values use
			/// camelCase, so the two sets are not interchangeable.
			/// </summary>
			[global::Android.Runtime.Register ("TOKENIZE_CREDIT_CARDS")]
			public const string TokenizeCreditCards = "tokenize_credit_cards";

			/// <summary>
			/// Metadata for the Features inner class. Its class name must stay identical to the one
			/// in the Register attribute on the class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/GraphQLConstants$Features", typeof (Features));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base method.")]
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Belvitia.Api.GraphQLConstants.Features Instance {
				get {
					// Returns the wrapper for the Java singleton of this nested class; as with the
					// other Instance properties, nothing is cached on the managed side.
					return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.GraphQLConstants.Features> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/GraphQLConstants$Features;").Handle, JniHandleOwnership.TransferLocalRef);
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
				// Both threshold members read the Features metadata, which keeps the class and the
				// type consistent.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base property override.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This may be used by Accessibility components.")]
			internal Features (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		[global::Android.Runtime.Register ("com/belvitia/api/GraphQLConstants$Headers", DoNotGenerateAcw=true)]
		public sealed partial class Headers : global::Java.Lang.Object
		{

			/// <summary>
			/// Header value held as a const string, so every assembly that references it captures
			/// the value at its own compile time.
			/// </summary>
			[global::Android.Runtime.Register ("API_VERSION")]
			public const string ApiVersion = "2018-03-06";

			/// <summary>
			/// Headers metadata, built from the same JNI class name as the Register attribute
			/// above.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/GraphQLConstants$Headers", typeof (Headers));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation.")]
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Belvitia.Api.GraphQLConstants.Headers Instance {
				get {
					// Reads the Headers singleton. The descriptor after INSTANCE is the JNI
					// object-type signature of the nested class.
					return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.GraphQLConstants.Headers> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/GraphQLConstants$Headers;").Handle, JniHandleOwnership.TransferLocalRef);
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
			internal Headers (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		[global::Android.Runtime.Register ("com/belvitia/api/GraphQLConstants$Keys", DoNotGenerateAcw=true)]
		public sealed partial class Keys : global::Java.Lang.Object
		{
			/// <summary>
			/// Key names are case-sensitive literals, and several differ from their C# names in
			/// casing style (ErrorType is errorType, InputPath is inputPath), so use the const
			/// rather than retyping the text.
			/// </summary>
			[global::Android.Runtime.Register ("ERRORS")]
			public const string Errors = "errors";

			[global::Android.Runtime.Register ("ERROR_TYPE")]
			public const string ErrorType = "errorType";

			/// <summary>
			/// Errors, Extensions and Message are standard field names in GraphQL error responses.
			/// </summary>
			[global::Android.Runtime.Register ("EXTENSIONS")]
			public const string Extensions = "extensions";

			/// <summary>
			/// Keys.Features and the nested Features class share a name. Inside Keys the const wins
			/// name lookup, so the class has to be reached there as GraphQLConstants.Features.
			/// </summary>
			[global::Android.Runtime.Register ("FEATURES")]
			public const string Features = "features";

			[global::Android.Runtime.Register ("INPUT")]
			public const string Input = "input";

			[global::Android.Runtime.Register ("INPUT_PATH")]
			public const string InputPath = "inputPath";

			[global::Android.Runtime.Register ("LEGACY_CODE")]
			public const string LegacyCode = "legacyCode";

			[global::Android.Runtime.Register ("MESSAGE")]
			public const string Message = "message";

			/// <summary>
			/// Together with Query and Variables, this names a standard field of a GraphQL request
			/// body.
			/// </summary>
			[global::Android.Runtime.Register ("OPERATION_NAME")]
			public const string OperationName = "operationName";

			[global::Android.Runtime.Register ("QUERY")]
			public const string Query = "query";

			[global::Android.Runtime.Register ("URL")]
			public const string Url = "url";

			/// <summary>
			/// These constants are plain names; nothing in this file builds or parses a request or
			/// a response with them.
			/// </summary>
			[global::Android.Runtime.Register ("VARIABLES")]
			public const string Variables = "variables";

			/// <summary>
			/// Metadata for the Keys inner class. Keys has the most constants, but it has the same
			/// peer plumbing as its siblings.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/GraphQLConstants$Keys", typeof (Keys));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base method.")]
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Belvitia.Api.GraphQLConstants.Keys Instance {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.GraphQLConstants.Keys> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/GraphQLConstants$Keys;").Handle, JniHandleOwnership.TransferLocalRef);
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
			internal Keys (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		[global::Android.Runtime.Register ("com/belvitia/api/GraphQLConstants$LegacyErrorCodes", DoNotGenerateAcw=true)]
		public sealed partial class LegacyErrorCodes : global::Java.Lang.Object
		{
			/// <summary>
			/// Held as a string rather than an int, so any comparison has to be textual; a numeric
			/// value will not equal it.
			/// </summary>
			[global::Android.Runtime.Register ("VALIDATION_NOT_ALLOWED")]
			public const string ValidationNotAllowed = "50000";

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/GraphQLConstants$LegacyErrorCodes", typeof (LegacyErrorCodes));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Lifting deprecation from base method.")]
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Belvitia.Api.GraphQLConstants.LegacyErrorCodes Instance {
				get {
					// Fetches the LegacyErrorCodes singleton the same way, and the wrapper owns
					// the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.GraphQLConstants.LegacyErrorCodes> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/GraphQLConstants$LegacyErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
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
			internal LegacyErrorCodes (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
