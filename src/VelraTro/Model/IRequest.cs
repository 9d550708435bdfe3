namespace VelraTro.Model
{
    /// <summary>
    /// Marks a request model that can be handed to the attendance handle.
    /// </summary>
    public interface IRequest
    {
    }
}
