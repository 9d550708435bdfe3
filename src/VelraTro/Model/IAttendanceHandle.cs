/*
 * Declares the attendance-device calls: paged and version-based employee reads, and one write that
 * takes any IRequest.
 */
using VelraTro.Security.Model;
using System.Threading.Tasks;

namespace VelraTro.Model
{
    public interface IAttendanceHandle
    {
        Task<PagedList<GetEmployeeResponse>> GetAllEmployeeAsync(GetEmployeeRequest request);
        Task<GetEmployeeIncrementResponse> GetIncrementEmployeeAsync(GetEmployeeIncrementRequest request);
        Task<bool> WriteAsync(IRequest request);
    }
}
