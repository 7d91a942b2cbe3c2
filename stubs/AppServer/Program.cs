// Stand-in for the LogBooks AppServer, which is not part of this code. It serves only the route that
// ClientServerHardwareService asks for, GET /api/Info/Hardware, with the hardware of the machine it runs on.
// Start: dotnet run --project stubs/AppServer -- --urls http://127.0.0.1:5080
using LogBooks.Hardware;
using Microsoft.AspNetCore.Builder;

var app = WebApplication.Create(args);
app.MapGet("/api/Info/Hardware", () => StandaloneHardwareService.GetLocalHardware());
app.Run();
