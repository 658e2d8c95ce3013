/*
 * Logs unexpected exceptions at error level together with the request DTO's type name, then always
 * calls the next handler. Its ShouldHandle filter is also used by ErrorReportingHandler.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using ServiceStack.FluentValidation;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public class LoggingHandler : IServiceExceptionHandler
{
    private readonly ILogger<LoggingHandler> _logger;

    public LoggingHandler(ILogger<LoggingHandler> logger)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
    {
        await Handle(context);
        await next(context);
    }

    private Task Handle(ServiceExceptionHandlerContext context)
    {
        if (ShouldHandle(context.Exception))
        {
            _logger.LogError(context.Exception, "Request handling failed for {RequestType}", context.Request.GetType().Name);
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Filters out expected failures by returning false for WorkBookMessageException, HttpError,
    /// FluentValidation ValidationException, and anything for which ShouldSentryIgnore is true.
    /// Every other exception returns true. Changing this list changes both what is logged and what
    /// is reported.
    /// </summary>
    internal static bool ShouldHandle(Exception exception)
    {
        if (exception is WorkBookMessageException)
        {
            return false;
        }

        if (exception is ServiceStack.HttpError)
        {
            return false;
        }

        if (exception is ServiceStack.FluentValidation.ValidationException)
        {
            return false;
        }

        if (exception.ShouldSentryIgnore())
        {
            return false;
        }

        return true;
    }
}
