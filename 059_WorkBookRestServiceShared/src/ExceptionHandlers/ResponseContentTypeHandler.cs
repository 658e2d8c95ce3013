/*
 * Decides the error response format before the rest of the chain runs.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public class ResponseContentTypeHandler : IServiceExceptionHandler
{
    public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
    {
        var responseContentTypeMatches = context.HttpRequest.ResponseContentType.MatchesContentType(MimeTypes.Html);
        // When the response is HTML, a WorkBookMessageException ends the chain here, with status
        // 400 and the parsed message text as the result, and next is not called. Every other case
        // switches the response to JSON and continues.
        if (responseContentTypeMatches && context.Exception is WorkBookMessageException)
        {
            context.HttpRequest.Response.StatusCode = 400;
            context.Result = (context.Exception.ParseServerMessage()).Value;
        }
        else
        {
            context.HttpRequest.ResponseContentType = MimeTypes.Json;
            await next(context);
        }
    }
}
