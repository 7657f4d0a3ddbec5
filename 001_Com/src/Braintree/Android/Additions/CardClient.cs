/*
 * Wraps a BraintreeClient so that card tokenization can report to a C# delegate. Each Tokenize
 * call builds a new Java CardClient and routes its result through a CardTokenizeCallback into the
 * given Action.
 */
using System;
using Android.Content;
using Com.Belvitia.Api;

namespace Braintree.Android.Additions
{
	public class CardClient
	{
		BraintreeClient braintreeClient;
		public CardClient(BraintreeClient braintreeClient)
		{
			this.braintreeClient = braintreeClient;
        }

		public void Tokenize(CardPaymentMethod card, Action<CardNonce, Java.Lang.Exception> value)
        {
			var cardClient = new Com.Belvitia.Api.CardClient(braintreeClient);

			var callback = new CardTokenizeCallback((cardNonce, exception) => {
				value(cardNonce, exception);
			});
            
            cardClient.Tokenize(card, callback);
        }
    }
}
