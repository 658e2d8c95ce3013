/*
 * Exception-chain handler that reports qualifying exceptions through IErrorReporter and then
 * always passes control to the next handler. It reuses LoggingHandler.ShouldHandle, so the
 * exceptions that get logged are the same ones that get reported.
 */
using System;
using System.Threading.Tasks;
using WorkBook.RestService.Shared.ErrorHandler;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public class ErrorReportingHandler : IServiceExceptionHandler
{
    private readonly IErrorReporter _errorReporter;

    public ErrorReportingHandler(IErrorReporter errorReporter)
    {
        _errorReporter = errorReporter ?? throw new ArgumentNullException(nameof(errorReporter));
    }

    public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
    {
        await Handle(context);
        await next(context);
    }

    private Task Handle(ServiceExceptionHandlerContext context)
    {
        if (LoggingHandler.ShouldHandle(context.Exception))
        {
            ReportException(context);
        }

        return Task.CompletedTask;
    }

    private void ReportException(ServiceExceptionHandlerContext context)
    {
        // Any failure while reporting or adding the header is swallowed, so the chain still
        // continues.
        try
        {
            var reportedException = _errorReporter.ReportException(context.Exception);
            // The report's key/value pair becomes a response header only when Result is already an
            // HttpError. Otherwise the report is still made, but nothing is attached to the
            // response.
            if (reportedException.HasValue && context.Result is ServiceStack.HttpError httpError)
            {
                httpError.Headers.Add(reportedException.Value.Key, reportedException.Value.Value);
            }
        }
        catch
        {
        }
    }
}
