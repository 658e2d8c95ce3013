/*
 * Turns the current exception into the response object stored in context.Result, then continues
 * the chain.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.FluentValidation;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.ExceptionHandlers
{
    public class HttpErrorHandler : IServiceExceptionHandler
    {
        public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
        {
            await Handle(context);
            await next(context);
        }

        public Task Handle(ServiceExceptionHandlerContext context)
        {
            object result;
            // An HttpError is kept as it is. A FluentValidation exception becomes a 400 HttpError
            // carrying its response status. Anything else goes through
            // DtoUtils.CreateErrorResponse.
            if (context.Exception is HttpError httpError)
            {
                result = httpError;
            }
            else if (context.Exception is ServiceStack.FluentValidation.ValidationException validationException)
            {
                result = new HttpError(DtoUtils.CreateResponseStatus(validationException), HttpStatusCode.BadRequest);
            }
            else
            {
                result = DtoUtils.CreateErrorResponse(context.Request, context.Exception);
            }

            // These adjustments apply only when the result is an HttpError; other results are
            // stored unchanged. A WorkBookMessageException forces status 400, and exceptions
            // marked as ignored by Sentry get a SentryIgnore header set to "true".
            if (result is HttpError httpErrorResult)
            {
                if (context.Exception is WorkBookMessageException)
                {
                    httpErrorResult.Status = 400;
                }

                if (context.Exception.ShouldSentryIgnore())
                {
                    httpErrorResult.Headers["SentryIgnore"] = "true";
                }
            }

            context.Result = result;
            return Task.CompletedTask;
        }
    }
}
