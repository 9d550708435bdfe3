/*
 * A request with no properties; it carries nothing beyond its type.
 */
using VelraTro.Model;

namespace VelraTro.Security.Model
{
    public class UpdateIdCardRequest : IRequest
    {
    }
}
