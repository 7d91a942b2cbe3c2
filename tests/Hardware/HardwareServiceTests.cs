/*
 * Tests both hardware report services. The standalone service must describe this machine under
 * four fixed keys in order. The client-server service must join this machine's values, under
 * "Client" keys, with the AppServer's JSON answer, under "AppServer" keys. An in-memory handler
 * stands in for the AppServer, so no network is used.
 */
using System.Net;
using LogBooks.Hardware;

namespace Backend.Tests.Hardware;

public class HardwareServiceTests
{
    [Fact]
    public async Task StandaloneReportDescribesThisMachine()
    {
        var report = await new StandaloneHardwareService().GetHardwareInfoAsync();

        Assert.Equal(new[] { "Device Name", "Operating System", "Processor", "RAM" }, report.Keys);
        Assert.Equal(Environment.MachineName, report["Device Name"]);
        Assert.NotEmpty(report["Processor"]);
        // RAM must be a number with optional decimals followed by " GB", which is the form
        // WMI.GetRAM produces.
        Assert.Matches(@"^\d+(\.\d+)? GB$", report["RAM"]);
    }

    /// <summary>
    /// Returns the given body with status 200 only for the path /api/Info/Hardware and returns 404
    /// for any other path, so the service must request exactly that route.
    /// </summary>
    private class AppServerHandler(string body) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(request.RequestUri!.AbsolutePath == "/api/Info/Hardware"
                ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(body) }
                : new HttpResponseMessage(HttpStatusCode.NotFound));
    }

    /// <summary>
    /// Builds a client-server service whose HttpClient goes through the fake handler; the base
    /// address only supplies the host that the request path is resolved against.
    /// </summary>
    private static Task<Dictionary<string, string>> ClientServerReport(string body) =>
        new ClientServerHardwareService(new HttpClient(new AppServerHandler(body)) { BaseAddress = new Uri("http://127.0.0.1:5080") })
            .GetHardwareInfoAsync();

    [Fact]
    public async Task ClientServerReportJoinsThisMachineAndTheAppServersAnswer()
    {
        var report = await ClientServerReport("{\"deviceName\":\"SHORE-01\",\"operatingSystem\":\"Windows Server 2022\",\"processor\":\"Xeon\",\"ram\":\"64 GB\"}");

        Assert.Equal(Environment.MachineName, report["Client Device Name"]);
        Assert.Equal(WMI.GetProcessor(), report["Client Processor"]);
        Assert.Equal(new[] { "SHORE-01", "Windows Server 2022", "Xeon", "64 GB" },
            new[] { report["AppServer Device Name"], report["AppServer Operating System"], report["AppServer Processor"], report["AppServer RAM"] });

        // A body of "null" carries no report, so every AppServer entry must be an empty string
        // while the report still holds all eight keys.
        var empty = await ClientServerReport("null");
        Assert.All(empty.Where(e => e.Key.StartsWith("AppServer")), e => Assert.Empty(e.Value));
        Assert.Equal(8, empty.Count);
    }
}
