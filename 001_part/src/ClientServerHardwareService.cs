/*
 * Combines this machine's hardware details with the application server's details, fetched over
 * HTTP, into one labelled dictionary. GetHardwareInfoAsync first builds the local report through
 * the inherited static helper. It then awaits the server report from /api/Info/Hardware, and keys
 * are prefixed "Client" or "AppServer" to tell the two apart.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace LogBooks.Hardware
{
    public class ClientServerHardwareService : StandaloneHardwareService
    {
        private readonly HttpClient _httpClient;

        public ClientServerHardwareService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        private async Task<HardwareReport> GetServerHardwareAsync()
        {
            // Case-insensitive matching lets JSON keys such as deviceName bind to properties named
            // DeviceName.
            var opt = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

            using var response = await _httpClient.GetAsync("/api/Info/Hardware");
            var serverInfo = JsonSerializer.Deserialize<HardwareReport>(await response.Content.ReadAsStringAsync(), opt);
            // A JSON body of literal null deserializes to null, so a fresh report is returned
            // instead and callers can read its members without a null check.
            if (serverInfo == null)
            {
                return new HardwareReport();
            }
            return serverInfo;
        }

        public override async Task<Dictionary<string, string>> GetHardwareInfoAsync()
        {
            var local = GetLocalHardware();
            var server = await GetServerHardwareAsync();

            return new Dictionary<string, string>
            {
                { "Client Device Name", local.DeviceName},
                { "Client Operating System", local.OperatingSystem},
                { "Client Processor", local.Processor},
                { "Client RAM", local.RAM},
                { "AppServer Device Name", server.DeviceName},
                { "AppServer Operating System", server.OperatingSystem},
                { "AppServer Processor", server.Processor},
                { "AppServer RAM", server.RAM},
            };
        }
    }
}
