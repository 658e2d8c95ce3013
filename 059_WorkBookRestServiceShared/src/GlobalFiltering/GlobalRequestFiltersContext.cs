/*
 * Holds one request's data for the global request filters; EndRequest starts false and can only be
 * set to true, through EndHttpHandlerRequest.
 */
using ServiceStack.Web;
using WorkBook.RestEngine;

namespace WorkBook.RestService.Shared.GlobalFiltering
{
    public class GlobalRequestFiltersContext
    {
        private bool _endRequest;

        public IRequest HttpRequest { get; set; }
        public IResponse HttpResponse { get; set; }
        public object RequestDto { get; set; }
        public WorkBookUserSession UserSession { get; set; }

        public bool EndRequest
        {
            get { return _endRequest; }
        }

        public void EndHttpHandlerRequest()
        {
            _endRequest = true;
        }
    }
}
