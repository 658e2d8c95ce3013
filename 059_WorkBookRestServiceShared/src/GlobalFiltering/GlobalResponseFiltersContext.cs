/*
 * Holds one response's request, response, response DTO and user session for the global response
 * filters.
 */
using ServiceStack.Web;
using WorkBook.RestEngine;

namespace WorkBook.RestService.Shared.GlobalFiltering
{
    public class GlobalResponseFiltersContext
    {
        public IRequest HttpRequest { get; set; }
        public IResponse HttpResponse { get; set; }
        public object ResponseDto { get; set; }
        public WorkBookUserSession UserSession { get; set; }
    }
}
