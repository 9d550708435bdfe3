/*
 * Registers AttendanceService and EmployeeService as scoped, one instance per scope, and returns
 * the same collection so calls can chain.
 */
using VelraTro.Security.Hardware.WebApi;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddWebApiService(this IServiceCollection services)
        {
            services.AddScoped<AttendanceService>()
                    .AddScoped<EmployeeService>();
            
            return services;
        }
    }
}
