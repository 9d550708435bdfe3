// Stand-in for the attendance devices, which this machine lacks: each device, by Sn, is kept in
// memory as the users written to it, keyed by Pin, each with the version of its last write.
using VelraTro.Model;
using VelraTro.Security.Model;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware
{
    public class MemoryAttendanceHandle : IAttendanceHandle
    {
        private readonly object _lock = new object();
        private readonly Dictionary<string, SortedDictionary<long, (UpdateUserItemRequest User, long Version)>> _devices = new();
        private long _version;

        public Task<PagedList<GetEmployeeResponse>> GetAllEmployeeAsync(GetEmployeeRequest request)
        {
            lock (_lock)
            {
                var users = Users(request.Sn).Values;
                return Task.FromResult(new PagedList<GetEmployeeResponse>
                {
                    Items = users.Skip((request.PageIndex - 1) * request.PageSize).Take(request.PageSize)
                                 .Select(u => ToResponse(u.User)).ToList(),
                    Total = users.Count
                });
            }
        }

        public Task<GetEmployeeIncrementResponse> GetIncrementEmployeeAsync(GetEmployeeIncrementRequest request)
        {
            lock (_lock)
            {
                return Task.FromResult(new GetEmployeeIncrementResponse
                {
                    Items = Users(request.Sn).Values.Where(u => u.Version > request.Version)
                                                    .Select(u => ToResponse(u.User)).ToList(),
                    Version = _version
                });
            }
        }

        public Task<bool> WriteAsync(IRequest request)
        {
            lock (_lock)
            {
                switch (request)
                {
                    case UpdateUserItemRequest user:
                        Users(user.Sn)[user.Pin] = (user, ++_version);
                        return Task.FromResult(true);
                    case UpdateBioDataRequest bio when Users(bio.Sn).TryGetValue(bio.Pin, out var held):
                        Users(bio.Sn)[bio.Pin] = (held.User, ++_version);
                        return Task.FromResult(true);
                    default:
                        return Task.FromResult(false);
                }
            }
        }

        private SortedDictionary<long, (UpdateUserItemRequest User, long Version)> Users(string sn)
        {
            if (!_devices.TryGetValue(sn ?? "", out var users))
            {
                _devices[sn ?? ""] = users = new();
            }
            return users;
        }

        private static GetEmployeeResponse ToResponse(UpdateUserItemRequest user)
        {
            return new GetEmployeeResponse
            {
                Pin = user.Pin,
                Name = user.Name,
                CardId = user.CardId,
                Privilege = user.Privilege,
                Group = user.Group
            };
        }
    }
}
