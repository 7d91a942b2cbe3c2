// Prints this machine's hardware report, or, given the AppServer's address, the client and AppServer report.
//   dotnet run --project example
//   dotnet run --project example -- http://127.0.0.1:5080
using System;
using System.Net.Http;
using LogBooks.Hardware;

// Any argument selects the client-server report; only the first is read, as the AppServer's base
// address.
IHardwareService service = args.Length == 0
    ? new StandaloneHardwareService()
    : new ClientServerHardwareService(new HttpClient { BaseAddress = new Uri(args[0]) });

foreach (var entry in await service.GetHardwareInfoAsync())
{
    Console.WriteLine($"{entry.Key}: {entry.Value}");
}
