/*
 * Exposes a ServiceStack request object to code that needs it.
 */
using ServiceStack.Web;

namespace WorkBook.RestEngine.Shared.ServiceTools
{
    public interface IRequestProvider
    {
        IRequest Request { get; }
    }
}
