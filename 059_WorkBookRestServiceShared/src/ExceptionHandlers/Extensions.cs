/*
 * Registration helpers that add each service exception handler to a ServiceStackHost, resolving
 * dependencies from the host's container at registration time. Handlers that need a
 * database-backed service get a factory from GetServiceResolver, which produces an ErrorService
 * tied to the current request. The private MessageQuerier lets WorkBookMessageExceptionHandler
 * look up message texts through IDbConnectionFactory.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Error_Handeling;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestService.Shared.ErrorHandler;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using Funq;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public static class Extensions
{
    private static void AddHandler(this ServiceStackHost host, IServiceExceptionHandler handler)
    {
        host.AddServiceExceptionHandler(handler);
    }

    public static void UseResponseContentTypeHandler(this ServiceStackHost host)
    {
        host.AddHandler(new ResponseContentTypeHandler());
    }

    public static void UseSqlServerExceptionHandler(this ServiceStackHost host)
    {
        // GetService returns null when no such logger is registered. The adapter's constructor
        // then throws, so registration fails immediately rather than at the first handled
        // exception.
        host.AddHandler(new SqlServerExceptionHandlerAdapter(GetServiceResolver(host), ((IServiceProvider)host.Container).GetService<ILogger<SqlServerExceptionHandler>>()));
    }

    public static void UseErrorReporting(this ServiceStackHost host)
    {
        var container = host.Container;
        host.AddHandler(new ErrorReportingHandler(container.Resolve<IErrorReporter>()));
    }

    public static void UseBackgroundQueueErrorHandler(this ServiceStackHost host)
    {
        host.AddHandler(new BackgroundQueueErrorHandlerAdapter(GetServiceResolver(host)));
    }

    /// <summary>
    /// Returns a function rather than a service. Each call resolves an ErrorService from the
    /// container and passes it, with the given request, to HostContext.ResolveService, so every
    /// handled exception gets a request-bound instance.
    /// </summary>
    private static Func<IRequest, PelreTiaService> GetServiceResolver(ServiceStackHost host)
        => request => HostContext.ResolveService(request, host.Container.Resolve<ErrorService>());

    public static void UseHttpErrorHandler(this ServiceStackHost host)
    {
        host.AddHandler(new HttpErrorHandler());
    }

    public static void UseLoggingHandler(this ServiceStackHost host)
    {
        host.AddHandler(new LoggingHandler(((IServiceProvider)host.Container).GetRequiredService<ILogger<LoggingHandler>>()));
    }

    public static void UseAuthorizationHandler(this ServiceStackHost host)
    {
        host.AddHandler(new AuthorizationHandler());
    }

    public static void UseWorkBookMessageExceptionHandler(this ServiceStackHost host)
    {
        host.AddHandler(new WorkBookMessageExceptionHandler(new MessageQuerier(host.Resolve<IDbConnectionFactory>())));
    }

    private sealed class MessageQuerier : IMessageQuerier
    {
        private readonly IDbConnectionFactory _connectionFactory;

        public MessageQuerier(IDbConnectionFactory connectionFactory)
        {
            _connectionFactory = connectionFactory;
        }

        /// <summary>
        /// Opens a database connection for each lookup and disposes it once the message has been
        /// read. LCID is passed through unchanged.
        /// </summary>
        public string GetMessage(MessageEnum messageId, int? LCID = null)
        {
            using var session = _connectionFactory.Open();
            return session.GetMessage(messageId, LCID);
        }
    }
}
