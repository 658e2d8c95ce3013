/*
 * Runs all exception handlers, then returns whatever result the context holds, which may be null.
 */
using System.Threading.Tasks;
using WorkBook.RestService.Shared.ExceptionHandling;

namespace WorkBook.RestService.Shared.Middlewares
{
    public class ServiceExceptionHandlingPipeline : PipelineAsync<ServiceExceptionHandlerContext>
    {
        public async Task<object> HandleServiceExceptionAsync(ServiceExceptionHandlerContext context)
        {
            await Handle(context);
            return context.Result;
        }
    }
}
