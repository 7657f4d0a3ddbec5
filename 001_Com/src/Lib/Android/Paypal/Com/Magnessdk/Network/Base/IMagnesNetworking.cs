/*
 * Declares a Java networking interface for use from C#. It has members to set a target Uri and
 * headers, send a request body through Execute, and read back the response bytes, plus a read-only
 * debug id string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Lib.Android.Paypal.Com.Magnessdk.Network.Base
{
    [Register("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking", "", "Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker")]
    public interface IMagnesNetworking : IJavaObject, IDisposable, IJavaPeerable
    {
        string PayPalDebugId
        {
            [Register("getPayPalDebugId", "()Ljava/lang/String;", "GetGetPayPalDebugIdHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
            get;
        }

        [Register("execute", "([B)I", "GetExecute_arrayBHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
        int Execute(byte[] requestBody);

        [Register("getResponseContent", "()[B", "GetGetResponseContentHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
        byte[] GetResponseContent();

        /// <summary>
        /// The C# dictionary is passed where Java expects a java.util.Map, per the
        /// (Ljava/util/Map;)V signature.
        /// </summary>
        [Register("setHeader", "(Ljava/util/Map;)V", "GetSetHeader_Ljava_util_Map_Handler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
        void SetHeader(IDictionary<string, string> headers);

        [Register("setUri", "(Landroid/net/Uri;)V", "GetSetUri_Landroid_net_Uri_Handler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
        void SetUri(global::Android.Net.Uri uri);
    }
}
