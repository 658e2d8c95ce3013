/*
 * Rewrites database-related exceptions into WorkBookMessageException values carrying a localized
 * message, then passes the context on. Handle first looks for a SqlException and runs each handler
 * from Actions against it, using the user's LCID. Next it checks for an InvalidCastException case.
 * Last, ParseServerMessage tries to map any exception that is still not a
 * WorkBookMessageException. Each step may replace context.Exception, and later steps see the
 * replaced value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public class SqlServerExceptionHandler : IServiceExceptionHandler
{
    private readonly IMessageProvider _messageProvider;
    private readonly IConfigurationFromDbGetter _configurationFromDb;
    private readonly ILogger<SqlServerExceptionHandler> _logger;

    public SqlServerExceptionHandler(IMessageProvider messageProvider, IConfigurationFromDbGetter configurationFromDb, ILogger<SqlServerExceptionHandler> logger)
    {
        _messageProvider = messageProvider ?? throw new ArgumentNullException(nameof(messageProvider));
        _configurationFromDb = configurationFromDb ?? throw new ArgumentNullException(nameof(configurationFromDb));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
    {
        await Handle(context);
        await next(context);
    }

    private Task Handle(ServiceExceptionHandlerContext context)
    {
        var sqlException = GetSqlException(context);

        if (sqlException is not null)
        {
            var LCID = GetLCID(context.UserSession);

            // Every action tests the original SqlException rather than context.Exception, and
            // their error numbers never overlap, so at most one of them replaces the exception.
            foreach (var action in Actions())
            {
                action(context, sqlException, LCID);
            }
        }

        // Runs whether or not a SqlException was found, and only acts if context.Exception is
        // still an InvalidCastException at this point.
        HandlerInvalidCastException(context);

        ParseServerMessage(context);

        return Task.CompletedTask;
    }

    private IEnumerable<Action<ServiceExceptionHandlerContext, SqlException, int>> Actions()
    {
        yield return HandleDataTruncation;
        yield return HandleArithmeticOverflow;
        yield return HandleTransactionDeadlockedException;
    }

    private void HandleDataTruncation(ServiceExceptionHandlerContext context, SqlException sqlException, int LCID)
    {
        // Error numbers 8152 and 2628 both become the DataTruncated message in the user's
        // language.
        if (sqlException.Number == 8152 || sqlException.Number == 2628)
        {
            context.Exception = new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.DataTruncated, LCID), MessageEnum.DataTruncated);
        }
    }

    private void HandleArithmeticOverflow(ServiceExceptionHandlerContext context, SqlException sqlException, int LCID)
    {
        // Number 8115 becomes the ArithmeticOverflow message only when the error carries no
        // procedure name. An overflow reported with a procedure keeps its original exception here.
        if (sqlException.Number == 8115 && string.IsNullOrEmpty(sqlException.Procedure))
        {
            context.Exception = new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.ArithmeticOverflow, LCID), MessageEnum.ArithmeticOverflow);
        }
    }

    /// <summary>
    /// Uses the session's InterfaceLCID, falling back to 1033 when there is no session or the value
    /// is 0. For example, a session with InterfaceLCID 0 yields 1033.
    /// </summary>
    private static int GetLCID(WorkBookUserSession userSession)
    {
        return userSession != null && userSession.InterfaceLCID != 0 ? userSession.InterfaceLCID : 1033;
    }

    private void HandleIncorrectIncomingTabularDataStream(ServiceExceptionHandlerContext context, SqlException sqlException, int LCID)
    {
        if (sqlException.Number == 8014 && Debugger.IsAttached)
        {
            context.Exception = new WorkBookMessageException("You must use WBSelectAsync when using WBIn/WBMultiIn");
        }
    }

    private void HandleTransactionDeadlockedException(ServiceExceptionHandlerContext context, SqlException sqlException, int LCID)
    {
        // Number 1205 always becomes a TransactionFailed message, and the original SqlException is
        // logged.
        if (sqlException.Number == 1205)
        {
            var request = context.HttpRequest;
            var message = _messageProvider.GetMessage(MessageEnum.TransactionFailed, LCID);
            // Only when the LogHTTPRequests system variable equals 1 does the message gain extra
            // lines: the operation name, then the method and path, then the procedure and line
            // number when a procedure is known.
            if (_configurationFromDb.GetSystemVariable<int>(SystemVariableEnum.LogHTTPRequests) == 1)
            {
                message += $"\n{request.OperationName}\n{request.GetHttpMethodOverride()} {request.PathInfo}";
                if (!string.IsNullOrEmpty(sqlException.Procedure))
                {
                    message += $"\nProcedure: {sqlException.Procedure} line: {sqlException.LineNumber}";
                }
            }

            context.Exception = new WorkBookMessageException(message, MessageEnum.TransactionFailed);
            _logger.LogError(sqlException, "Transaction deadlock occured when processing {RequestType}", context.Request.GetType().Name);
        }
    }

    /// <summary>
    /// Prefers the innermost base exception when it is a SqlException. Otherwise it returns
    /// context.Exception itself if that is a SqlException, and null if neither is.
    /// </summary>
    private static SqlException GetSqlException(ServiceExceptionHandlerContext context)
    {
        var exception = context.Exception as SqlException;
        if (context.Exception.GetBaseException() is SqlException sqlBaseException)
        {
            exception = sqlBaseException;
        }

        return exception;
    }

    private void ParseServerMessage(ServiceExceptionHandlerContext context)
    {
        if (context.Exception is WorkBookMessageException)
        {
            return;
        }

        // Key -1 means no server message was recognized. Any other key is cast to MessageEnum and
        // paired with the message text.
        var sqlServerMessage = GetSqlServerMessage(context);
        if (sqlServerMessage.Key > -1)
        {
            context.Exception = new WorkBookMessageException(sqlServerMessage.Value, (MessageEnum)sqlServerMessage.Key);
        }
    }

    /// <summary>
    /// Parses the exception itself first. Only when that yields key -1 and the base exception is a
    /// different object does it parse the innermost base exception instead.
    /// </summary>
    private static KeyValuePair<int, string> GetSqlServerMessage(ServiceExceptionHandlerContext context)
    {
        var message = context.Exception.ParseServerMessage();
        if (message.Key == -1)
        {
            var baseException = context.Exception.GetBaseException();
            if (!ReferenceEquals(baseException, context.Exception))
            {
                message = baseException.ParseServerMessage();
            }
        }

        return message;
    }

    private static void HandlerInvalidCastException(ServiceExceptionHandlerContext context)
    {
        if (context.Exception is InvalidCastException invalidCastException)
        {
            // Matches on the exact exception message text and only while a debugger is attached;
            // otherwise the exception passes through unchanged.
            if (invalidCastException.Message == "Failed to convert parameter value from a DataTable to a String." && Debugger.IsAttached)
            {
                context.Exception = new WorkBookMessageException("You must use WBSelectAsync when using WBIn/WBMultiIn");
            }
        }
    }
}
