/*
 * Per-call state passed through every pipeline step. The final step sets Result, and earlier steps
 * may replace it once next returns.
 */
using ServiceStack.Web;
using WorkBook.RestEngine;

namespace WorkBook.RestService.Shared.RequestHandling;

public class ServiceRunnerContext<T>
{
    public IRequest HttpRequest { get; set; }
    public object ServiceInstance { get; set; }
    public T RequestDto { get; set; }
    public object Result { get; set; }
    public WorkBookUserSession UserSession { get; set; }
}
