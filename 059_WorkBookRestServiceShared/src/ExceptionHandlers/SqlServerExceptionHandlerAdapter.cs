/*
 * Creates a request-bound PelreTiaService for each handled exception and runs
 * SqlServerExceptionHandler with it. The same service serves as both the message provider and the
 * configuration source.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public class SqlServerExceptionHandlerAdapter : IServiceExceptionHandler
{
    private readonly Func<IRequest, PelreTiaService> _workbookServiceResolver;
    private readonly ILogger<SqlServerExceptionHandler> _logger;

    public SqlServerExceptionHandlerAdapter(Func<IRequest, PelreTiaService> workbookServiceResolver, ILogger<SqlServerExceptionHandler> logger)
    {
        _workbookServiceResolver = workbookServiceResolver ?? throw new ArgumentNullException(nameof(workbookServiceResolver));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
    {
        // The using declaration keeps the service alive until Handle returns. Because Handle
        // awaits next, the service is disposed only after all later handlers have finished.
        using var workbookService = _workbookServiceResolver(context.HttpRequest);
        var different = new SqlServerExceptionHandler(workbookService, workbookService, _logger);
        await different.Handle(context, next);
    }
}
