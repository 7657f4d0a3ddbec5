// Starts the gateway stand-in by hand: dotnet run --project stubs/Gateway -- PORT AUTHORIZATION [--no-graphql-tokenize]
using System;
using System.Threading;
using Gateway;

if (args.Length < 2 || !int.TryParse(args[0], out var port)) {
    Console.Error.WriteLine("usage: Gateway PORT AUTHORIZATION [--no-graphql-tokenize]   (PORT 0 takes a free port)");
    return 2;
}
using var gateway = new GatewayServer(port, args[1], !Array.Exists(args, a => a == "--no-graphql-tokenize"));
using var stop = new ManualResetEventSlim();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
Console.WriteLine(gateway.Url);
Console.WriteLine("Ctrl+C stops it.");
stop.Wait();
return 0;
