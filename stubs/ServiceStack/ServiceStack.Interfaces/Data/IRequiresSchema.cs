// Stand-in for ServiceStack's IRequiresSchema (no registry serves ServiceStack).
namespace ServiceStack
{
    /// <summary>A provider that keeps its data in tables it can create.</summary>
    public interface IRequiresSchema
    {
        /// <summary>Creates the provider's tables when they do not exist.</summary>
        void InitSchema();
    }
}
