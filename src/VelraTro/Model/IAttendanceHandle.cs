using VelraTro.Security.Model;
using System.Threading.Tasks;

namespace VelraTro.Model
{
    /// <summary>
    /// Reads employees from and writes requests to the attendance devices.
    /// </summary>
    public interface IAttendanceHandle
    {
        Task<PagedList<GetEmployeeResponse>> GetAllEmployeeAsync(GetEmployeeRequest request);
        Task<GetEmployeeIncrementResponse> GetIncrementEmployeeAsync(GetEmployeeIncrementRequest request);
        /// <summary>
        /// Sends a user or biometric write to the device named by the request, true when it is taken.
        /// </summary>
        Task<bool> WriteAsync(IRequest request);
    }
}
