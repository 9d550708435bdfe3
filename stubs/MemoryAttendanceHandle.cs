// Stand-in for the attendance devices, which this machine lacks: it keeps each device's users in
// memory, by Sn and then by Pin, each with the running version of its last write.
using VelraTro.Model;
using VelraTro.Security.Model;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Users = System.Collections.Generic.SortedDictionary<long, (VelraTro.Security.Model.GetEmployeeResponse User, long Version)>;

namespace VelraTro.Security.Hardware
{
    public class MemoryAttendanceHandle : IAttendanceHandle
    {
        private readonly Dictionary<string, Users> _devices = new();
        private long _version;

        public Task<PagedList<GetEmployeeResponse>> GetAllEmployeeAsync(GetEmployeeRequest request)
        {
            lock (_devices)
            {
                var users = Device(request.Sn).Values.Select(u => u.User).ToList();
                return Task.FromResult(new PagedList<GetEmployeeResponse>
                {
                    Items = users.Skip((request.PageIndex - 1) * request.PageSize).Take(request.PageSize).ToList(),
                    Total = users.Count
                });
            }
        }

        public Task<GetEmployeeIncrementResponse> GetIncrementEmployeeAsync(GetEmployeeIncrementRequest request)
        {
            lock (_devices)
            {
                return Task.FromResult(new GetEmployeeIncrementResponse
                {
                    Items = Device(request.Sn).Values.Where(u => u.Version > request.Version).Select(u => u.User).ToList(),
                    Version = _version
                });
            }
        }

        public Task<bool> WriteAsync(IRequest request)
        {
            lock (_devices)
            {
                switch (request)
                {
                    case UpdateUserItemRequest user:
                        var employee = new GetEmployeeResponse { Pin = user.Pin, Name = user.Name, CardId = user.CardId, Privilege = user.Privilege, Group = user.Group };
                        Device(user.Sn)[user.Pin] = (employee, ++_version);
                        return Task.FromResult(true);
                    case UpdateBioDataRequest bio when Device(bio.Sn).TryGetValue(bio.Pin, out var held):
                        Device(bio.Sn)[bio.Pin] = (held.User, ++_version);
                        return Task.FromResult(true);
                    default:
                        return Task.FromResult(false);
                }
            }
        }

        private Users Device(string sn)
        {
            return _devices.TryGetValue(sn ?? "", out var users) ? users : _devices[sn ?? ""] = new Users();
        }
    }
}
