/*
 * Builds a BasicRequest from a source request and a new request object, with an optional cancel
 * token; the second overload also takes an explicit verb and route.
 */
using ServiceStack.Host;
using ServiceStack.Web;
using WorkBook.RestEngine.Db;

namespace WorkBook.RestEngine.ServiceTools;

public interface IRequestCloner
{
    BasicRequest CloneRequest(IRequest source, ISuppressedChannelsAccessor suppressedChannelsAccessor, object request, string cancelToken = null);
    BasicRequest CloneRequest(IRequest source, ISuppressedChannelsAccessor suppressedChannelsAccessor, object request, string verb, string route, string CancelToken = null);
}
