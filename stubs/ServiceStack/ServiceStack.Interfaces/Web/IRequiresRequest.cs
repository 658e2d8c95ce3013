// Stand-in for ServiceStack's ServiceStack.Web.IRequiresRequest (no registry serves ServiceStack).
namespace ServiceStack.Web
{
    /// <summary>The host hands the current request to objects that implement this.</summary>
    public interface IRequiresRequest
    {
        IRequest Request { get; set; }
    }
}
