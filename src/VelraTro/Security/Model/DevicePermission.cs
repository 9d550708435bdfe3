/*
 * Enum whose single named member, Administrator, has the value 14.
 */
namespace VelraTro.Security.Model
{
    public enum DevicePermission
    {
        Administrator = 14
    }
}
