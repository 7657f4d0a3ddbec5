/*
 * Checks for exactly four arguments, starts a local gateway and sets BELVITIA_GATEWAY_URL to its
 * URL, then tokenizes the card and collects device data one after the other. Each callback is
 * turned into an awaitable result through a TaskCompletionSource. Exit code 2 means wrong usage, 1
 * means no nonce and 0 means a nonce; a failed device data collection is printed but does not
 * change the code.
 */
using System;
using System.Threading.Tasks;
using Com.Belvitia.Api;
using Gateway;

// The library's example: tokenizes the card given on the command line and collects device data,
// against the gateway stand-in started here on a free port.
if (args.Length != 4) {
    Console.Error.WriteLine("usage: Braintree.Example NUMBER MONTH YEAR CVV");
    return 2;
}

const string authorization = "sandbox_example_shop1";
// Disposed when the program returns, which closes the listener and ends the server's accept loop.
using var gateway = new GatewayServer(0, authorization);
Environment.SetEnvironmentVariable("BELVITIA_GATEWAY_URL", gateway.Url);

var context = Android.App.Application.Context;
var client = new BraintreeClient(context, authorization);
var card = new CardPaymentMethod { Number = args[0], ExpirationMonth = args[1], ExpirationYear = args[2], Cvv = args[3] };

var tokenized = new TaskCompletionSource<(CardNonce?, Java.Lang.Exception?)>();
new Braintree.Android.Additions.CardClient(client).Tokenize(card, (nonce, error) => tokenized.SetResult((nonce, error)));
var (cardNonce, tokenizeError) = await tokenized.Task;
Console.WriteLine(cardNonce != null ? $"nonce: {cardNonce.String} (last four {cardNonce.LastFour})" : $"tokenize failed: {tokenizeError?.Message}");

var collected = new TaskCompletionSource<(string?, Java.Lang.Exception?)>();
new Braintree.Android.Additions.DataCollector(client).CollectDeviceData(context, (deviceData, error) => collected.SetResult((deviceData, error)));
var (data, collectError) = await collected.Task;
Console.WriteLine(data != null ? $"device data: {data}" : $"device data failed: {collectError?.Message}");
return cardNonce != null ? 0 : 1;
