using VelraTro.Model;

namespace VelraTro.Security.Model
{
    /// <summary>
    /// A biometric template for one user of a device.
    /// </summary>
    public class UpdateBioDataRequest : IRequest
    {
        public string Sn { get; set; }
        public long Pin { get; set; }
        public string Data { get; set; }
    }
}
