/*
 * Adds an Authorization response header naming the extra sign-in step a failed call needs, chosen
 * by exact match on the exception message: "twofactor" or "ldap". Any other message leaves the
 * response untouched.
 */
using System.Threading.Tasks;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.ExceptionHandlers
{
    public class AuthorizationHandler : IServiceExceptionHandler
    {
        public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
        {
            // The header is set before the rest of the pipeline runs, so later handlers already
            // see it.
            await Handle(context);
            await next(context);
        }

        public Task Handle(ServiceExceptionHandlerContext context)
        {
            if(context.Exception.Message == "Two Factor Authentication Required")
            {
                context.HttpRequest.Response.AddHeader("Authorization", "twofactor");
            }
            if(context.Exception.Message == "LDAP Authentication Required")
            {
                context.HttpRequest.Response.AddHeader("Authorization", "ldap");
            }
            return Task.CompletedTask;
        }
    }
}
