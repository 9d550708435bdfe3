/*
 * Holds employees written after the asked version, and the version to ask from next.
 */
using System.Collections.Generic;

namespace VelraTro.Security.Model
{
    public class GetEmployeeIncrementResponse
    {
        public List<GetEmployeeResponse> Items { get; set; }
        public long Version { get; set; }
    }
}
