/*
 * Adapter that lets a C# delegate act as the Java card tokenize callback; OnResult passes the
 * nonce and exception to the stored Action unchanged.
 */
using System;
using Com.Belvitia.Api;

namespace Braintree.Android.Additions
{
	public class CardTokenizeCallback: Java.Lang.Object, ICardTokenizeCallback
	{
		public Action<CardNonce, Java.Lang.Exception> value;

		public CardTokenizeCallback(Action<CardNonce, Java.Lang.Exception> value)
		{
			this.value = value;
		}

		public void OnResult(CardNonce nonce, Java.Lang.Exception exception)
        {
			value(nonce, exception);
        }
    }
}
