using VelraTro.Model;
using VelraTro.Security.Hardware;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
// The devices are stood in for in memory; see stubs/.
builder.Services.AddSingleton<IAttendanceHandle, MemoryAttendanceHandle>();
builder.Services.AddWebApiService();

var app = builder.Build();
app.MapControllers();
app.Run();
