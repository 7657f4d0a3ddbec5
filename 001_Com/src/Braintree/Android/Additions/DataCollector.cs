/*
 * Wraps a BraintreeClient so that device data collection can report to a C# delegate. Each
 * CollectDeviceData call creates a Java DataCollector and hands it a DataCollectorCallback, which
 * passes the device data string and exception to the given Action.
 */
using System;
using Android.Content;
using Com.Belvitia.Api;

namespace Braintree.Android.Additions
{
    public class DataCollector
    {
        BraintreeClient braintreeClient;

        public DataCollector(BraintreeClient braintreeClient)
        {
            this.braintreeClient = braintreeClient;
        }

        public void CollectDeviceData(Context context, Action<string, Java.Lang.Exception> value)
        {
            var collector = new Com.Belvitia.Api.DataCollector(braintreeClient);

            var callback = new DataCollectorCallback((deviceData, exception) => {
                value(deviceData, exception);
            });

            collector.CollectDeviceData(context, callback);
        }
    }
}
