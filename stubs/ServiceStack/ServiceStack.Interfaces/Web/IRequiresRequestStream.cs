// Stand-in for ServiceStack's ServiceStack.Web.IRequiresRequestStream (no registry serves ServiceStack).
using System.IO;

namespace ServiceStack.Web
{
    /// <summary>
    /// A request DTO that takes the raw request body: the host hands it the body stream instead of
    /// deserializing the body into it.
    /// </summary>
    public interface IRequiresRequestStream
    {
        Stream RequestStream { get; set; }
    }
}
