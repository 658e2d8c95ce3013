// Stand-in for ServiceStack's ServiceStack.Web.IHttpFile (no registry serves ServiceStack).
using System.IO;

namespace ServiceStack.Web
{
    /// <summary>A file uploaded in a multipart/form-data request.</summary>
    public interface IHttpFile
    {
        string Name { get; }

        string FileName { get; }

        long ContentLength { get; }

        string ContentType { get; }

        Stream InputStream { get; }
    }
}
