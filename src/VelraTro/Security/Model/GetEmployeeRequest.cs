using VelraTro.Model;

namespace VelraTro.Security.Model
{
    /// <summary>
    /// Asks for one page of a device's employees; PageIndex counts from 1.
    /// </summary>
    public class GetEmployeeRequest : IRequest
    {
        public string Sn { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}
