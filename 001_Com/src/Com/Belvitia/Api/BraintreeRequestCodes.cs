/*
 * Declares integer request codes as compile-time constants on a managed type bound to an existing
 * Java class, and marks every member obsolete in favour of the matching member on
 * IBraintreeRequestCodes. Because the members are C# const values, callers embed the numbers when
 * they compile and never read them from Java at run time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Belvitia.Api {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated, and the Register name ties this
	/// type to the existing Java class.
	/// </summary>
	[Register ("com/belvitia/api/BraintreeRequestCodes", DoNotGenerateAcw = true)]
	[Obsolete ("Use the 'Com.Belvitia.Api.IBraintreeRequestCodes' type. This class will be removed in a future release.")]
	public abstract class BraintreeRequestCodes : Java.Lang.Object {
		/// <summary>
		/// The constructor is internal and the class is abstract, so code outside this assembly can
		/// neither create nor subclass it.
		/// </summary>
		internal BraintreeRequestCodes ()
		{
		}

		#pragma warning disable CS0618
		[Register ("GOOGLE_PAY")]
		[Obsolete ("Use 'Com.Belvitia.Api.IBraintreeRequestCodes.GooglePay'. This class will be removed in a future release.")]
		public const int GooglePay = 13593;

		[Register ("LOCAL_PAYMENT")]
		[Obsolete ("Use 'Com.Belvitia.Api.IBraintreeRequestCodes.LocalPayment'. This class will be removed in a future release.")]
		public const int LocalPayment = 13596;

		[Register ("PAYPAL")]
		[Obsolete ("Use 'Com.Belvitia.Api.IBraintreeRequestCodes.Paypal'. This class will be removed in a future release.")]
		public const int Paypal = 13591;

		[Register ("SAMSUNG_PAY")]
		[Obsolete ("Use 'Com.Belvitia.Api.IBraintreeRequestCodes.SamsungPay'. This class will be removed in a future release.")]
		public const int SamsungPay = 13595;

		[Register ("SEPA_DEBIT")]
		[Obsolete ("Use 'Com.Belvitia.Api.IBraintreeRequestCodes.SepaDebit'. This class will be removed in a future release.")]
		public const int SepaDebit = 13597;

		[Register ("THREE_D_SECURE")]
		[Obsolete ("Use 'Com.Belvitia.Api.IBraintreeRequestCodes.ThreeDSecure'. This class will be removed in a future release.")]
		public const int ThreeDSecure = 13487;

		[Register ("VENMO")]
		[Obsolete ("Use 'Com.Belvitia.Api.IBraintreeRequestCodes.Venmo'. This class will be removed in a future release.")]
		public const int Venmo = 13488;

		[Register ("VISA_CHECKOUT")]
		[Obsolete ("Use 'Com.Belvitia.Api.IBraintreeRequestCodes.VisaCheckout'. This class will be removed in a future release.")]
		public const int VisaCheckout = 13592;
		#pragma warning restore CS0618
	}
}
