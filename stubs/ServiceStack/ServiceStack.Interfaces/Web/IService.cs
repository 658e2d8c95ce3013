// Stand-in for ServiceStack's ServiceStack.IService marker (no registry serves ServiceStack).
namespace ServiceStack
{
    /// <summary>Marks a class whose Any/Get/Post/... methods answer request DTOs.</summary>
    public interface IService
    {
    }
}
