/*
 * Exposes the current ServiceStack request of the wrapped WorkBookService, read from the service
 * on each access.
 */
using ServiceStack.Web;

namespace WorkBook.RestEngine.ServiceTools
{
    public class RequestProvider : IRequestProvider
    {
        private readonly WorkBookService workBookService;

        public RequestProvider(WorkBookService service)
        {
            this.workBookService = service;
        }

        public IRequest Request { get { return this.workBookService.Request; } }
    }
}
