/*
 * Exposes an IRequest through a single get-only property.
 */
using ServiceStack.Web;

namespace WorkBook.RestEngine.ServiceTools;

public interface IRequestProvider
{
    IRequest Request { get; }
}
