/*
 * Reads the wrapped service's Request on every access instead of storing it, so it reflects a
 * request set after construction.
 */
using ServiceStack.Web;

namespace WorkBook.RestEngine.Shared.ServiceTools
{
    public class RequestProvider : IRequestProvider
    {
        private readonly IRequiresRequest _serviceWithRequest;

        public RequestProvider(IRequiresRequest serviceWithRequest)
        {
            _serviceWithRequest = serviceWithRequest;
        }

        public IRequest Request => _serviceWithRequest.Request;
    }
}
