/*
 * Enum with no named members, so values come only from 0 or casts.
 */
namespace VelraTro.Security.Model
{
    public enum VerifyMode
    {
    }
}
