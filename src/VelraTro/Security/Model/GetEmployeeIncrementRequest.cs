using VelraTro.Model;

namespace VelraTro.Security.Model
{
    /// <summary>
    /// Asks for a device's employees written after Version: the last answer's Version, 0 for all.
    /// </summary>
    public class GetEmployeeIncrementRequest : IRequest
    {
        public string Sn { get; set; }
        public long Version { get; set; }
    }
}
