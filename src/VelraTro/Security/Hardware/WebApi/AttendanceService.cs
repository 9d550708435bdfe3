/*
 * Wraps an attendance handle supplied by the container together with a logger whose category is
 * this service's own type.
 */
using VelraTro.Model;
using Microsoft.Extensions.Logging;

namespace VelraTro.Security.Hardware.WebApi
{
    public class AttendanceService : IDependency
    {
        private readonly IAttendanceHandle _handle;
        private readonly ILogger _logger;

        public AttendanceService(IAttendanceHandle handle, ILoggerFactory loggerFactory)
        {
            _handle = handle;
            _logger = loggerFactory.CreateLogger<AttendanceService>();
        }
    }
}
