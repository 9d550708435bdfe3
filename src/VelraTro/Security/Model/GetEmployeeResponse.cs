/*
 * Carries one employee as a device reports it, identified on that device by Pin.
 */
namespace VelraTro.Security.Model
{
    public class GetEmployeeResponse
    {
        public long Pin { get; set; }
        public string Name { get; set; }
        public string CardId { get; set; }
        public int Privilege { get; set; }
        public string Group { get; set; }
    }
}
