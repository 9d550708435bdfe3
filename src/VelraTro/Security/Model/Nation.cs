/*
 * Enum lacking named members, so only 0 or casts give values.
 */
namespace VelraTro.Security.Model
{
    public enum Nation
    {
    }
}
