/*
 * Adapts employee requests onto the attendance handle. Reads pass straight through, while an
 * employee update is first copied into an UpdateUserItemRequest and then written. Bio-data updates
 * go to the same WriteAsync unchanged. ID-card updates complete at once with true and never reach
 * the handle.
 */
using VelraTro.Model;
using VelraTro.Security.Hardware.WebApi.Model;
using VelraTro.Security.Model;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware.WebApi
{
    public class EmployeeService : IDependency
    {
        private readonly IAttendanceHandle _handle;
        private readonly ILogger _logger;

        public EmployeeService(IAttendanceHandle handle, ILoggerFactory loggerFactory)
        {
            _handle = handle;
            _logger = loggerFactory.CreateLogger<EmployeeService>();
        }

        /// <summary>
        /// Returns the handle's task as is, so paging, results and exceptions all come from the
        /// handle.
        /// </summary>
        public Task<PagedList<GetEmployeeResponse>> GetAllAsync(GetEmployeeRequest request)
        {
            return _handle.GetAllEmployeeAsync(request);
        }

        public Task<GetEmployeeIncrementResponse> GetIncrementAsync(GetEmployeeIncrementRequest request)
        {
            return _handle.GetIncrementEmployeeAsync(request);
        }

        public Task<bool> UpdateAsync(UpdateEmployeeRequest request)
        {
            // Only pin, card, name, password, privilege, group and serial are copied, so fields
            // such as Phone, Address or Birthday are not written. A null Permission becomes
            // privilege 0, otherwise the enum's numeric value is sent.
            return _handle.WriteAsync(new UpdateUserItemRequest
            {
                Pin = request.Pin,
                CardId = request.CardId,
                Name = request.Name,
                Password = request.Password,
                Privilege = request.Permission == null ? 0 : (int)request.Permission,
                Group = request.Group,
                Sn = request.Sn
            });
        }

        public Task<bool> UpdateBioDataAsync(UpdateBioDataRequest request)
        {
            return _handle.WriteAsync(request);
        }

        public Task<bool> UpdateIdCardAsync(UpdateIdCardRequest request)
        {
            return Task.FromResult(true);
        }
    }
}
