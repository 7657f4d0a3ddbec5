/*
 * Wraps a Java class so .NET code can create its objects and call its methods through JNI. Each
 * public member turns its arguments into JNI values, looks up the Java method in the shared
 * _members table by a "name.signature" id, calls it, and turns any returned reference back into a
 * managed object or string. The virtual members also have static n_ entry points with lazily
 * cached delegates, so Java calls reach a managed subclass that overrides them. Constructors
 * create the Java object for the runtime type and attach it to this instance before construction
 * finishes. The nested Companion wraps a second Java class through its own member table.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Belvitia.Api;

namespace Com.Belvitia.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']"
	[global::Android.Runtime.Register ("com/belvitia/api/BraintreeClient", DoNotGenerateAcw=true)]
	public class BraintreeClient : global::Java.Lang.Object {


		/// <summary>
		/// Holds the JNI class and method lookups for the Java class
		/// "com/belvitia/api/BraintreeClient" and maps it to this managed type. Every member below
		/// resolves its Java method through this one table, using ids shaped like
		/// "getSessionId.()Ljava/lang/String;" (method name, a dot, then the JNI signature).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/BraintreeClient", typeof (BraintreeClient));

		/// <summary>
		/// Gives the raw JNI handle of the Java class object, read from the peer type held in
		/// _members rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object reach this class's member table, so shared runtime code
		/// resolves methods against this Java class and not a base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that the runtime compares against when it chooses between virtual
		/// and nonvirtual calls for this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. An instance whose runtime type is a subclass
		/// is not this type, so calls through the virtual members still reach its overrides.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when a Java reference of this class has to be shown to .NET, and transfer says whether
		/// the wrapper takes ownership of that reference.
		/// </summary>
		protected BraintreeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the delegate that Java calls when a managed subclass overrides
		/// DeliverBrowserSwitchResultFromNewTask. It stays null until the handler getter is first
		/// asked for it.
		/// </summary>
		static Delegate? cb_deliverBrowserSwitchResultFromNewTask_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DeliverBrowserSwitchResultFromNewTask, so the runtime
		/// can find it when it connects a subclass override to Java. The first call builds the
		/// delegate and later calls return the same cached one.
		/// </summary>
		static Delegate GetDeliverBrowserSwitchResultFromNewTask_Landroid_content_Context_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static n_ method so a managed exception
			// thrown inside it is handled at the JNI boundary instead of unwinding into Java
			// frames.
			if (cb_deliverBrowserSwitchResultFromNewTask_Landroid_content_Context_ is null)
				cb_deliverBrowserSwitchResultFromNewTask_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DeliverBrowserSwitchResultFromNewTask_Landroid_content_Context_);
			return cb_deliverBrowserSwitchResultFromNewTask_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point that Java calls on an overriding subclass. It receives the JNI environment,
		/// the Java "this" and the context argument as raw handles, and returns a JNI reference.
		/// </summary>
		static IntPtr n_DeliverBrowserSwitchResultFromNewTask_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			// DoNotTransfer is used because the Java caller still owns these references. The
			// lookup returns the managed peer already attached to native__this, and the ! asserts
			// that such a peer exists.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BraintreeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_context becomes a null Context, so the override can receive null.
			var context = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result to a fresh local JNI reference for Java to own. A null
			// result gives a null reference.
			return JNIEnv.ToLocalJniHandle (__this.DeliverBrowserSwitchResultFromNewTask (context));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the Java-to-managed delegate of the setter overload
		/// LaunchesBrowserSwitchAsNewTask(bool). The getter overload is not virtual and has no such
		/// delegate.
		/// </summary>
		static Delegate? cb_launchesBrowserSwitchAsNewTask_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and returns the cached one afterwards. The
		/// _JniMarshal_PPZ_V cast fixes the native shape: two pointers and a boolean in, nothing
		/// out.
		/// </summary>
		static Delegate GetLaunchesBrowserSwitchAsNewTask_ZHandler ()
		{
			if (cb_launchesBrowserSwitchAsNewTask_Z is null)
				cb_launchesBrowserSwitchAsNewTask_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_LaunchesBrowserSwitchAsNewTask_Z);
			return cb_launchesBrowserSwitchAsNewTask_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool and is passed unchanged to the virtual
		/// setter, so a subclass override receives it.
		/// </summary>
		static void n_LaunchesBrowserSwitchAsNewTask_Z (IntPtr jnienv, IntPtr native__this, bool launchesBrowserSwitchAsNewTask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BraintreeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LaunchesBrowserSwitchAsNewTask (launchesBrowserSwitchAsNewTask);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the delegate that routes Java calls of getConfiguration to a managed override.
		/// </summary>
		static Delegate? cb_getConfiguration_Lcom_belvitia_api_ConfigurationCallback_;
#pragma warning disable 0169
		static Delegate GetGetConfiguration_Lcom_belvitia_api_ConfigurationCallback_Handler ()
		{
			if (cb_getConfiguration_Lcom_belvitia_api_ConfigurationCallback_ is null)
				cb_getConfiguration_Lcom_belvitia_api_ConfigurationCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetConfiguration_Lcom_belvitia_api_ConfigurationCallback_);
			return cb_getConfiguration_Lcom_belvitia_api_ConfigurationCallback_;
		}

		/// <summary>
		/// Java calls this static method with the callback as a raw reference. It is wrapped as
		/// IConfigurationCallback and passed to the virtual GetConfiguration.
		/// </summary>
		static void n_GetConfiguration_Lcom_belvitia_api_ConfigurationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BraintreeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The lookup returns a managed object that implements the interface for the Java
			// callback, without taking ownership of native__callback. A null reference gives null.
			var callback = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IConfigurationCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetConfiguration (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the delegate behind the virtual InvalidateClientToken. It takes no arguments
		/// besides the JNI environment and this.
		/// </summary>
		static Delegate? cb_invalidateClientToken;
#pragma warning disable 0169
		static Delegate GetInvalidateClientTokenHandler ()
		{
			if (cb_invalidateClientToken is null)
				cb_invalidateClientToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateClientToken);
			return cb_invalidateClientToken;
		}

		/// <summary>
		/// Resolves the managed peer of the Java object and runs its InvalidateClientToken, so an
		/// override in a subclass receives the call.
		/// </summary>
		static void n_InvalidateClientToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BraintreeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateClientToken ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/constructor[@name='BraintreeClient' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.belvitia.api.ClientTokenProvider']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/belvitia/api/ClientTokenProvider;)V", "")]
		public unsafe BraintreeClient (global::Android.Content.Context context, global::Com.Belvitia.Api.IClientTokenProvider clientTokenProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first and is now
			// activating its managed peer. Creating a second Java object here would leave two
			// peers, so the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack and only holds raw handles, so the managed
				// objects must be kept alive separately (see the finally block).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// The interface is cast to Java.Lang.Object to read its handle. An implementation
				// that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException before any Java object is created. A null provider is
				// passed as a null reference.
				__args [1] = new JniArgumentValue (clientTokenProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				// Starts creating the Java object for GetType(). When this is a managed subclass,
				// that type's Java class is used, so its overrides are the ones Java sees. The
				// signature string picks which Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/belvitia/api/ClientTokenProvider;)V", GetType (), __args);
				// Attaches the new Java object to this managed instance and hands the local
				// reference over to it. This happens before FinishCreateInstance so that any call
				// back into .NET made during the Java constructor already finds this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. When the runtime
				// type is a subclass, this is where the chosen Java constructor runs on the object
				// Start produced.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/belvitia/api/ClientTokenProvider;)V", this, __args);
			} finally {
				// Keeps the wrappers reachable until the JNI call has returned. Otherwise a
				// finalizer could release the Java reference while only its raw handle sits in
				// __args.
				GC.KeepAlive (context);
				GC.KeepAlive (clientTokenProvider);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/constructor[@name='BraintreeClient' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.belvitia.api.ClientTokenProvider'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/belvitia/api/ClientTokenProvider;Ljava/lang/String;)V", "")]
		public unsafe BraintreeClient (global::Android.Content.Context context, global::Com.Belvitia.Api.IClientTokenProvider clientTokenProvider, string returnUrlScheme)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Makes a JNI local string reference from the .NET string; a null returnUrlScheme
			// becomes a null reference. It is created before the try, so the finally can always
			// delete it.
			IntPtr native_returnUrlScheme = JNIEnv.NewString (returnUrlScheme);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (clientTokenProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				__args [2] = new JniArgumentValue (native_returnUrlScheme);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/belvitia/api/ClientTokenProvider;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/belvitia/api/ClientTokenProvider;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local string reference so repeated construction does not fill the JNI
				// local reference table. The Java constructor has already copied or kept what it
				// needs by this point.
				JNIEnv.DeleteLocalRef (native_returnUrlScheme);
				GC.KeepAlive (context);
				GC.KeepAlive (clientTokenProvider);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/constructor[@name='BraintreeClient' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe BraintreeClient (global::Android.Content.Context context, string authorization)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The authorization string is copied into a Java string and passed as the second
			// constructor argument. This overload takes it directly instead of an
			// IClientTokenProvider.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_authorization);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/constructor[@name='BraintreeClient' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BraintreeClient (global::Android.Content.Context context, string authorization, string returnUrlScheme)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the call, and each one is deleted in the
			// finally block whether or not construction throws.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			IntPtr native_returnUrlScheme = JNIEnv.NewString (returnUrlScheme);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				__args [2] = new JniArgumentValue (native_returnUrlScheme);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_authorization);
				JNIEnv.DeleteLocalRef (native_returnUrlScheme);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getApplicationContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context ApplicationContext {
			// The property get maps to the Java getter getApplicationContext. The Obsolete
			// attribute on the accessor flags its use with the XAOBS001 diagnostic id.
			[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getApplicationContext' and count(parameter)=0]"
			[Register ("getApplicationContext", "()Landroid/content/Context;", "")]
			get {
				// The id has the form "name.signature" and is the key under which _members finds
				// and caches the Java method.
				const string __id = "getApplicationContext.()Landroid/content/Context;";
				// A nonvirtual call always runs this Java class's own getApplicationContext, even
				// on a subclass instance, and passes no arguments (null).
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference. The !
				// states that a Context is expected, although a null Java result would still come
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getIntegrationType' and count(parameter)=0]"
		public unsafe string IntegrationType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getIntegrationType' and count(parameter)=0]"
			[Register ("getIntegrationType", "()Ljava/lang/String;", "")]
			[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
			get {
				// Looks up the Java method getIntegrationType under this "name.signature" id and
				// calls it nonvirtually below.
				const string __id = "getIntegrationType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and releases the local reference. A
				// null Java result gives null, even though the property type is not marked
				// nullable.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getReturnUrlScheme' and count(parameter)=0]"
		public unsafe string ReturnUrlScheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getReturnUrlScheme' and count(parameter)=0]"
			[Register ("getReturnUrlScheme", "()Ljava/lang/String;", "")]
			[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
			get {
				// Same pattern as IntegrationType, applied to getReturnUrlScheme: a nonvirtual
				// call, then the string is copied and its local reference freed.
				const string __id = "getReturnUrlScheme.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getSessionId' and count(parameter)=0]"
		public unsafe string SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getSessionId' and count(parameter)=0]"
			[Register ("getSessionId", "()Ljava/lang/String;", "")]
			[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
			get {
				// Same string-getter pattern, for getSessionId. Each read crosses JNI again, so
				// the value is not cached on the managed side.
				const string __id = "getSessionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='clearActiveBrowserSwitchRequests' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("clearActiveBrowserSwitchRequests", "(Landroid/content/Context;)V", "")]
		public unsafe void ClearActiveBrowserSwitchRequests (global::Android.Content.Context? context)
		{
			// Passes the context to the Java method, or a null reference when context is null.
			// Nothing is returned.
			const string __id = "clearActiveBrowserSwitchRequests.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='deliverBrowserSwitchResultFromNewTask' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("deliverBrowserSwitchResultFromNewTask", "(Landroid/content/Context;)Lcom/belvitia/api/BrowserSwitchResult;", "GetDeliverBrowserSwitchResultFromNewTask_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Belvitia.Api.BrowserSwitchResult DeliverBrowserSwitchResultFromNewTask (global::Android.Content.Context? context)
		{
			const string __id = "deliverBrowserSwitchResultFromNewTask.(Landroid/content/Context;)Lcom/belvitia/api/BrowserSwitchResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// This call is virtual, unlike most of the class, so it dispatches through Java
				// and reaches a managed subclass override via the handler named in the Register
				// attribute.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned BrowserSwitchResult and takes over its local reference. A
				// null Java result comes back as null even though the return type is not marked
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BrowserSwitchResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getAuthorization' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.AuthorizationCallback']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("getAuthorization", "(Lcom/belvitia/api/AuthorizationCallback;)V", "")]
		public unsafe void GetAuthorization (global::Com.Belvitia.Api.IAuthorizationCallback callback)
		{
			// Hands the callback to Java. The result comes back later through
			// IAuthorizationCallback, not through a return value.
			const string __id = "getAuthorization.(Lcom/belvitia/api/AuthorizationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the constructors, the callback must derive from Java.Lang.Object or the
				// cast throws. A null callback is sent as a null reference.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getBrowserSwitchResultFromNewTask' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("getBrowserSwitchResultFromNewTask", "(Landroid/content/Context;)Lcom/belvitia/api/BrowserSwitchResult;", "")]
		public unsafe global::Com.Belvitia.Api.BrowserSwitchResult? GetBrowserSwitchResultFromNewTask (global::Android.Content.Context? context)
		{
			// The nonvirtual counterpart of DeliverBrowserSwitchResultFromNewTask. It always runs
			// this Java class's getBrowserSwitchResultFromNewTask and may return null.
			const string __id = "getBrowserSwitchResultFromNewTask.(Landroid/content/Context;)Lcom/belvitia/api/BrowserSwitchResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// The context is the only argument. The returned local reference is taken over by
				// the wrapper on the next line.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BrowserSwitchResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getConfiguration' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.ConfigurationCallback']]"
		[Register ("getConfiguration", "(Lcom/belvitia/api/ConfigurationCallback;)V", "GetGetConfiguration_Lcom_belvitia_api_ConfigurationCallback_Handler")]
		public virtual unsafe void GetConfiguration (global::Com.Belvitia.Api.IConfigurationCallback callback)
		{
			// The configuration is delivered asynchronously to the callback. This method itself
			// returns nothing.
			const string __id = "getConfiguration.(Lcom/belvitia/api/ConfigurationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Virtual dispatch lets a subclass that overrides GetConfiguration receive the
				// call, reached through
				// n_GetConfiguration_Lcom_belvitia_api_ConfigurationCallback_.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='getManifestActivityInfo' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("getManifestActivityInfo", "(Ljava/lang/Class;)Landroid/content/pm/ActivityInfo;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Android.Content.PM.ActivityInfo? GetManifestActivityInfo (global::Java.Lang.Class klass)
		{
			// The Java method is generic over T, but the JNI signature only sees the erased Class,
			// so any Java.Lang.Class can be passed and nothing is checked on the managed side.
			const string __id = "getManifestActivityInfo.(Ljava/lang/Class;)Landroid/content/pm/ActivityInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null klass is sent as a null reference. The result is an ActivityInfo wrapper,
				// or null when the Java method returns null.
				__args [0] = new JniArgumentValue (klass == null ? IntPtr.Zero : klass.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.PM.ActivityInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (klass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='invalidateClientToken' and count(parameter)=0]"
		[Register ("invalidateClientToken", "()V", "GetInvalidateClientTokenHandler")]
		public virtual unsafe void InvalidateClientToken ()
		{
			// Takes no arguments, so the call below passes null in place of an argument array.
			const string __id = "invalidateClientToken.()V";
			// Virtual dispatch lets a managed override of InvalidateClientToken run, connected
			// through GetInvalidateClientTokenHandler.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='isUrlSchemeDeclaredInAndroidManifest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("isUrlSchemeDeclaredInAndroidManifest", "(Ljava/lang/String;Ljava/lang/Class;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe bool IsUrlSchemeDeclaredInAndroidManifest (string urlScheme, global::Java.Lang.Class klass)
		{
			// Asks Java whether the scheme is declared for the given class; both arguments are
			// converted before the call.
			const string __id = "isUrlSchemeDeclaredInAndroidManifest.(Ljava/lang/String;Ljava/lang/Class;)Z";
			// The scheme becomes a local Java string, or a null reference for a null scheme. It is
			// deleted in the finally block after the boolean result is read.
			IntPtr native_urlScheme = JNIEnv.NewString (urlScheme);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_urlScheme);
				__args [1] = new JniArgumentValue (klass == null ? IntPtr.Zero : klass.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// Frees the scheme string even when the Java call throws, then keeps klass alive
				// until this point.
				JNIEnv.DeleteLocalRef (native_urlScheme);
				GC.KeepAlive (klass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='launchesBrowserSwitchAsNewTask' and count(parameter)=0]"
		[Register ("launchesBrowserSwitchAsNewTask", "()Z", "")]
		public unsafe bool LaunchesBrowserSwitchAsNewTask ()
		{
			// Getter overload with the same Java name as the setter below; the two are told apart
			// only by their signatures "()Z" and "(Z)V".
			const string __id = "launchesBrowserSwitchAsNewTask.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='launchesBrowserSwitchAsNewTask' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("launchesBrowserSwitchAsNewTask", "(Z)V", "GetLaunchesBrowserSwitchAsNewTask_ZHandler")]
		public virtual unsafe void LaunchesBrowserSwitchAsNewTask (bool launchesBrowserSwitchAsNewTask)
		{
			// The setter is virtual and has a handler, so a managed override of it also receives
			// calls that start in Java.
			const string __id = "launchesBrowserSwitchAsNewTask.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool is converted straight into a JNI boolean value, so no local reference is
			// created and no cleanup is needed.
			__args [0] = new JniArgumentValue (launchesBrowserSwitchAsNewTask);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='parseBrowserSwitchResult' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("parseBrowserSwitchResult", "(Landroid/content/Context;ILandroid/content/Intent;)Lcom/belvitia/api/BrowserSwitchResult;", "")]
		public unsafe global::Com.Belvitia.Api.BrowserSwitchResult? ParseBrowserSwitchResult (global::Android.Content.Context? context, int requestCode, global::Android.Content.Intent? intent)
		{
			// Takes a context, a request code and an intent. The int is passed as a plain JNI int,
			// and either reference argument may be null.
			const string __id = "parseBrowserSwitchResult.(Landroid/content/Context;ILandroid/content/Intent;)Lcom/belvitia/api/BrowserSwitchResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// The request code is passed by value with no range check on the managed side, so
				// any int value, 0 or negative included, reaches Java unchanged.
				__args [1] = new JniArgumentValue (requestCode);
				__args [2] = new JniArgumentValue (intent == null ? IntPtr.Zero : intent.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BrowserSwitchResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='sendAnalyticsEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("sendAnalyticsEvent", "(Ljava/lang/String;)V", "")]
		public unsafe void SendAnalyticsEvent (string? eventName)
		{
			// A null eventName becomes a null Java string and is sent as is. The managed side does
			// not reject it.
			const string __id = "sendAnalyticsEvent.(Ljava/lang/String;)V";
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string needs freeing here, because no managed wrapper is passed and no
				// KeepAlive call is needed.
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='sendGET' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belvitia.api.HttpResponseCallback']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("sendGET", "(Ljava/lang/String;Lcom/belvitia/api/HttpResponseCallback;)V", "")]
		public unsafe void SendGET (string? url, global::Com.Belvitia.Api.IHttpResponseCallback responseCallback)
		{
			// Sends the url and the callback. The response comes back through
			// IHttpResponseCallback and not through a return value.
			const string __id = "sendGET.(Ljava/lang/String;Lcom/belvitia/api/HttpResponseCallback;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (responseCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseCallback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (responseCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='sendGraphQLPOST' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belvitia.api.HttpResponseCallback']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("sendGraphQLPOST", "(Ljava/lang/String;Lcom/belvitia/api/HttpResponseCallback;)V", "")]
		public unsafe void SendGraphQLPOST (string? payload, global::Com.Belvitia.Api.IHttpResponseCallback responseCallback)
		{
			// Same shape as SendGET, except that the string is a request payload rather than a
			// url. The callback again receives the response.
			const string __id = "sendGraphQLPOST.(Ljava/lang/String;Lcom/belvitia/api/HttpResponseCallback;)V";
			IntPtr native_payload = JNIEnv.NewString (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_payload);
				__args [1] = new JniArgumentValue (responseCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseCallback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
				GC.KeepAlive (responseCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/method[@name='sendPOST' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.belvitia.api.HttpResponseCallback']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("sendPOST", "(Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/HttpResponseCallback;)V", "")]
		public unsafe void SendPOST (string? url, string? data, global::Com.Belvitia.Api.IHttpResponseCallback responseCallback)
		{
			// Two local strings are created, one for url and one for data. Both are freed in the
			// finally block after the call.
			const string __id = "sendPOST.(Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/HttpResponseCallback;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (responseCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseCallback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (responseCallback);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient.Companion']"
		[global::Android.Runtime.Register ("com/belvitia/api/BraintreeClient$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {


			/// <summary>
			/// Returns the JNI class handle of the nested Java class. Inside Companion, _members
			/// means Companion's own field, which hides the outer class's field of the same name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Reads from the companion's member table, keyed to
					// "com/belvitia/api/BraintreeClient$Companion" and not to the outer class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base type the companion's own member table, so its calls resolve against
			/// the nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Because Companion is sealed, no managed subclass can exist, so the runtime type
			/// always matches this value.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is internal and only wraps an existing Java reference. Code
			/// outside the assembly obtains a Companion from an existing Java object and cannot
			/// create one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Declared after class_ref and the overrides that use it, which works because static
			/// field initializers run before any static or instance member can be reached.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/BraintreeClient$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient.Companion']/method[@name='isAnalyticsEnabled' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.Configuration']]"
			[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
			[Register ("isAnalyticsEnabled", "(Lcom/belvitia/api/Configuration;)Z", "")]
			public unsafe bool IsAnalyticsEnabled (global::Com.Belvitia.Api.Configuration? configuration)
			{
				// An instance method on the companion object, looked up by this id in the
				// companion's table and not the outer class's.
				const string __id = "isAnalyticsEnabled.(Lcom/belvitia/api/Configuration;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (configuration == null ? IntPtr.Zero : configuration.Handle);
					// A null configuration is passed as a null reference. The Java method returns
					// the boolean, which the nonvirtual call hands back directly.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (configuration);
				}
			}

		}
	}
}
