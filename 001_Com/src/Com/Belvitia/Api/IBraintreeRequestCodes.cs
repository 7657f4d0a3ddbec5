/*
 * Publishes the Java request-code constants as C# constants on a binding interface, and declares
 * the Kotlin companion class as a nested peer type. The values are literals in managed code and
 * nothing reads them from Java at run time, so they must be kept equal to the Java constants by
 * hand.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	/// <summary>
	/// The request codes that the library's features use with activity results; each value is
	/// unique.
	/// </summary>
	[Register ("com/belvitia/api/BraintreeRequestCodes", "", "")]
	public interface IBraintreeRequestCodes : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// C# constants are inlined into calling code at compile time, so changing a value here
		/// requires every caller to be recompiled.
		/// </summary>
		[Register ("GOOGLE_PAY")]
		public const int GooglePay = 13593;

		[Register ("LOCAL_PAYMENT")]
		public const int LocalPayment = 13596;

		[Register ("PAYPAL")]
		public const int Paypal = 13591;

		[Register ("SAMSUNG_PAY")]
		public const int SamsungPay = 13595;

		[Register ("SEPA_DEBIT")]
		public const int SepaDebit = 13597;

		/// <summary>
		/// The values sit in two runs, 13487 to 13488 and 13591 to 13597, so a new code must avoid
		/// all eight existing values.
		/// </summary>
		[Register ("THREE_D_SECURE")]
		public const int ThreeDSecure = 13487;

		[Register ("VENMO")]
		public const int Venmo = 13488;

		[Register ("VISA_CHECKOUT")]
		public const int VisaCheckout = 13592;

		/// <summary>
		/// The Kotlin companion of the interface; __TypeRegistrations maps its Java name here.
		/// </summary>
		[Register ("com/belvitia/api/BraintreeRequestCodes$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object {
			/// <summary>
			/// Member table under the Java nested-class name, which uses the $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/BraintreeRequestCodes$Companion", typeof (Companion));

			internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers => _members;

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Internal constructor, so outside this assembly a Companion is only obtained by
			/// wrapping a Java handle.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
