/*
 * An enum with no named members; only 0 or casts give values.
 */
namespace VelraTro.Security.Model
{
    public enum Education
    {
    }
}
