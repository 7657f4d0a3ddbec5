/*
 * Adapter that lets a C# delegate act as the Java data collector callback; OnResult passes the
 * device data string and exception straight to the stored Action.
 */
using System;
using Com.Belvitia.Api;

namespace Braintree.Android.Additions
{
	public class DataCollectorCallback: Java.Lang.Object, IDataCollectorCallback
	{
		public Action<string, Java.Lang.Exception> value;

		public DataCollectorCallback(Action<string, Java.Lang.Exception> value)
		{
			this.value = value;
		}

		public void OnResult(string deviceData, Java.Lang.Exception exception)
        {
			value(deviceData, exception);
		}
    }
}
