namespace VelraTro.Model
{
    /// <summary>
    /// Marks a service that is resolved from the dependency injection container.
    /// </summary>
    public interface IDependency
    {
    }
}
