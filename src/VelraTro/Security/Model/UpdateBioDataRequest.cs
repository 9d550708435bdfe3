/*
 * Names a device by Sn and an employee by Pin, with Data to write for them.
 */
using VelraTro.Model;

namespace VelraTro.Security.Model
{
    public class UpdateBioDataRequest : IRequest
    {
        public string Sn { get; set; }
        public long Pin { get; set; }
        public string Data { get; set; }
    }
}
