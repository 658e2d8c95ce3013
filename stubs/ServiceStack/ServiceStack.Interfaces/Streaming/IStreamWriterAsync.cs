// Stand-in for ServiceStack's IStreamWriter, IStreamWriterAsync and IHasOptions (no registry serves ServiceStack):
// a service answer that writes its own body, with the response headers it asks for.
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.Web
{
    /// <summary>An answer that writes its own body synchronously.</summary>
    public interface IStreamWriter
    {
        void WriteTo(Stream responseStream);
    }

    public interface IStreamWriterAsync
    {
        Task WriteToAsync(Stream responseStream, CancellationToken token = default);
    }
}

namespace ServiceStack
{
    /// <summary>Response headers (e.g. Content-Type, Content-Disposition) of an answer that writes its own body.</summary>
    public interface IHasOptions
    {
        IDictionary<string, string> Options { get; }
    }
}
