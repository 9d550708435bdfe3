using System.Collections.Generic;

namespace VelraTro.Security.Model
{
    /// <summary>
    /// The employees written after the asked version, and the newest version.
    /// </summary>
    public class GetEmployeeIncrementResponse
    {
        public List<GetEmployeeResponse> Items { get; set; }
        public long Version { get; set; }
    }
}
