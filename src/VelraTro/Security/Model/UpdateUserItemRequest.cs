/*
 * Carries the fields for writing one employee, chosen by Pin, to the device named by Sn, including
 * a Password that the read model lacks.
 */
using VelraTro.Model;

namespace VelraTro.Security.Model
{
    public class UpdateUserItemRequest : IRequest
    {
        public long Pin { get; set; }
        public string CardId { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public int Privilege { get; set; }
        public string Group { get; set; }
        public string Sn { get; set; }
    }
}
