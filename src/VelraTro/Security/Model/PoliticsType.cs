/*
 * Enum with no named members; only 0 or casts give its values.
 */
namespace VelraTro.Security.Model
{
    public enum PoliticsType
    {
    }
}
