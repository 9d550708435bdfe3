/*
 * Exposes five POST actions at api/Employee/{action name}; each passes its request to
 * EmployeeService unchanged and returns that service's task as the JSON answer, so all device
 * logic lives in the service.
 */
using VelraTro.Model;
using VelraTro.Security.Hardware.WebApi.Model;
using VelraTro.Security.Model;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware.WebApi
{
    /// <summary>
    /// [ApiController] binds each complex parameter from the JSON body and answers 400 with the
    /// model-state errors before an action runs, which is how Update rejects a missing Sn or Pin.
    /// </summary>
    [ApiController]
    [Route("api/[controller]/[action]")]
    public class EmployeeController : ControllerBase
    {
        private readonly EmployeeService _service;

        public EmployeeController(EmployeeService service)
        {
            _service = service;
        }

        [HttpPost]
        public Task<PagedList<GetEmployeeResponse>> GetAll(GetEmployeeRequest request)
        {
            return _service.GetAllAsync(request);
        }

        [HttpPost]
        public Task<GetEmployeeIncrementResponse> GetIncrement(GetEmployeeIncrementRequest request)
        {
            return _service.GetIncrementAsync(request);
        }

        [HttpPost]
        public Task<bool> Update(UpdateEmployeeRequest request)
        {
            return _service.UpdateAsync(request);
        }

        [HttpPost]
        public Task<bool> UpdateBioData(UpdateBioDataRequest request)
        {
            return _service.UpdateBioDataAsync(request);
        }

        [HttpPost]
        public Task<bool> UpdateIdCard(UpdateIdCardRequest request)
        {
            return _service.UpdateIdCardAsync(request);
        }
    }
}
