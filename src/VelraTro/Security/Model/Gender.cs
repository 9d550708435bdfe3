/*
 * Enum without named members; values come only from 0 or casts.
 */
namespace VelraTro.Security.Model
{
    public enum Gender
    {
    }
}
