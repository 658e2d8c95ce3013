/*
 * Turns a service exception into a message for the user when the request carries an "ErrorType"
 * item, and otherwise does nothing. The stored error type picks the channel: a conversation
 * warning through the warning sender, or a popup-channel notification shaped as a toast, discrete
 * notice or popup. Sessions that do not support message notification are switched to the
 * conversation path, and the request gets the "OnlyMessageToCurrentUser" item so that path can
 * spot a repeat. When it acts, it clears the context result before the next handler runs.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.ToastMessages; (namespace held by no part)

namespace WorkBook.RestService.Shared.ExceptionHandlers
{
    public class BackgroundQueueErrorHandler : IServiceExceptionHandler
    {
        private readonly INotifier _notifier;
        private readonly IConversationNotificationWarningRequestSender _warningSender;

        private readonly IConfigurationFromDbGetter _configurationFromDb;
        private readonly IMessageProvider _messageProvider;

        /// <summary>
        /// All four dependencies are required; a null one throws ArgumentNullException at
        /// construction rather than later, while an exception is being handled.
        /// </summary>
        public BackgroundQueueErrorHandler(IConfigurationFromDbGetter configurationFromDb,
            IMessageProvider messageProvider, INotifier notifier, IConversationNotificationWarningRequestSender warningSender)
        {
            _configurationFromDb = configurationFromDb ?? throw new ArgumentNullException(nameof(configurationFromDb));
            _messageProvider = messageProvider ?? throw new ArgumentNullException(nameof(messageProvider));
            _notifier = notifier ?? throw new ArgumentNullException(nameof(notifier));
            _warningSender = warningSender ?? throw new ArgumentNullException(nameof(warningSender));
        }

        public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
        {
            await Handle(context);
            await next(context);
        }

        private async Task Handle(ServiceExceptionHandlerContext context)
        {
            // Requests without the "ErrorType" item pass through untouched, result included.
            if (context.HttpRequest.Items.ContainsKey("ErrorType"))
            {
                await HandleErrorMessage(context.Exception, context.UserSession, context.HttpRequest);
                // This drops any response an earlier handler put in the context, so the returned
                // result is null unless a later handler sets one.
                context.Result = null;
            }
        }

        private async Task HandleErrorMessage(Exception exception, WorkBookUserSession session,
            IRequest httpReq)
        {
            // The resolved type may differ from the stored one when the session cannot take
            // message notifications.
            var errorType = this.GetErrorType(httpReq, session);
            switch (errorType)
            {
                case WorkBookService.CreateTaskErrorType.Conversation:
                    await this.HandleConversation(exception, httpReq);
                    break;
                case WorkBookService.CreateTaskErrorType.Toast:
                case WorkBookService.CreateTaskErrorType.ToastWithPopup:
                    this.HandleNotificationToast(exception, errorType, session.UserId);
                    break;
                case WorkBookService.CreateTaskErrorType.Discrete:
                    this.HandleDiscrete(exception, session.UserId);
                    break;
                case WorkBookService.CreateTaskErrorType.Popup:
                    this.HandlePopup(exception, session.UserId);
                    break;
                // Unknown sends nothing, yet the caller still clears the result afterwards.
                case WorkBookService.CreateTaskErrorType.Unknown:
                    break;
                default:
                    // Reached only for values outside the enum's named members, such as a cast
                    // integer.
                    throw new InvalidOperationException($"Unknown CreateTaskErrorType value {errorType}");
            }
        }

        private WorkBookService.CreateTaskErrorType GetErrorType(IRequest httpReq, WorkBookUserSession session)
        {
            // The item must hold a CreateTaskErrorType value because of the unboxing cast; Unknown
            // returns before the session is read.
            var errorType = (WorkBookService.CreateTaskErrorType)httpReq.Items["ErrorType"];
            if (errorType == WorkBookService.CreateTaskErrorType.Unknown)
            {
                return WorkBookService.CreateTaskErrorType.Unknown;
            }

            return CheckNotificationSupport(httpReq, session, errorType);
        }

        /// <summary>
        /// Any type other than Unknown is kept only for sessions that support message notification;
        /// for example a Popup error for a session without support is sent as a conversation
        /// warning, with "OnlyMessageToCurrentUser" set to true on the request.
        /// </summary>
        private static WorkBookService.CreateTaskErrorType CheckNotificationSupport(IRequest httpReq,
            WorkBookUserSession session, WorkBookService.CreateTaskErrorType createTaskErrorType)
        {
            if (session.SupportsMessageNotification)
            {
                return createTaskErrorType;
            }
            httpReq.Items["OnlyMessageToCurrentUser"] = true;
            return WorkBookService.CreateTaskErrorType.Conversation;
        }

        /// <summary>
        /// All three notification shapes go to the same popup channel and differ only in their
        /// payload; Print is true for any exception that is not a WorkBookMessageException.
        /// </summary>
        private void HandlePopup(Exception exception, int userId)
        {
            _notifier.SendToUser(
                userId, NotificationChannel.Popup,
                new
                {
                    Text = exception.Message,
                    PopupType = "popup",
                    Print = exception is not WorkBookMessageException
                });
        }

        private void HandleDiscrete(Exception exception, int userId)
        {
            _notifier.SendToUser(
                userId, NotificationChannel.Popup,
                new
                {
                    Text = exception.Message,
                    Discrete = true,
                    PopupType = "information",
                    Print = exception is not WorkBookMessageException
                });
        }

        /// <summary>
        /// Discrete is true only for ToastWithPopup; a plain Toast sends false.
        /// </summary>
        private void HandleNotificationToast(Exception exception,
            WorkBookService.CreateTaskErrorType errorType, int userId)
        {
            _notifier.SendToUser(
                userId, NotificationChannel.Popup,
                new
                {
                    Text = exception.Message,
                    Discrete = errorType == WorkBookService.CreateTaskErrorType.ToastWithPopup,
                    Print = exception is not WorkBookMessageException
                });
        }

        /// <summary>
        /// Builds the warning text from an optional operation line, optional background-origin
        /// lines and the exception message, all passed to the ErrorOccured message along with the
        /// integration administrator id.
        /// </summary>
        private async Task HandleConversation(Exception exception, IRequest req)
        {
            // The item is set by the notification fallback; a Conversation error type sent
            // directly without it is treated as not repetitive.
            var repetitive = req.Items.ContainsKey("OnlyMessageToCurrentUser") && (bool)req.Items["OnlyMessageToCurrentUser"];
            // Stays false unless the exception is a WorkBookMessageException raised on a repeated
            // request.
            var messageOnlyToUser = false;

            var playBookLineExecutionString = "";
            if (!string.IsNullOrEmpty(req.OperationName))
            {
                //the request has a service on it (not a message to server aimed conversationName or just a file upload)
                var operationType = req.GetOperationType();
                var restrictAttribute = operationType.GetCustomAttribute<RestrictAttribute>();
                // The operation line is added only when the operation type has no
                // RestrictAttribute, or one with no visibility restrictions; for example operation
                // "GetTask" with verb GET passes "GetTask(GET)" as the message argument.
                if (restrictAttribute == null || restrictAttribute.HasNoVisibilityRestrictions)
                {
                    playBookLineExecutionString += _messageProvider.GetMessage(
                                                       MessageEnum.PlaybookLineExecution,
                                                       _configurationFromDb.GetSystemVariable<int>(
                                                           SystemVariableEnum.IntegrationAdministratorId),
                                                       req.OperationName + "(" + req.Verb + ")") +
                                                   Environment.NewLine;
                }
            }

            var otherBackgroundOrigin = req.Items.ContainsKey("BackgroundWorkOrigininfo")
                ? (string)req.Items["BackgroundWorkOrigininfo"]
                : string.Empty;
            if (!string.IsNullOrEmpty(otherBackgroundOrigin))
            {
                // The origin value is expected as a type name and an id split by ';':
                // "Jobs.Import.FileJob;42" gives the type part "FileJob", after the last dot, and
                // the origin id "42". Without a ';' the first Substring call throws.
                var typeName = otherBackgroundOrigin.Substring(0, otherBackgroundOrigin.IndexOf(';'));
                var pureTypeName = typeName.Substring(typeName.LastIndexOf('.') + 1);
                var msgForType = _messageProvider.GetMessage(MessageEnum.ErrorInBackgroundTypeProcessing, pureTypeName);
                var originId = otherBackgroundOrigin.Substring(otherBackgroundOrigin.IndexOf(';') + 1);
                var msgForOrigin = _messageProvider.GetMessage(MessageEnum.ErrorInBackgroundOriginituatingId, originId);
                playBookLineExecutionString += msgForType + Environment.NewLine + msgForOrigin;
            }

            var msg = _messageProvider.GetMessage(
                MessageEnum.ErrorOccured, _configurationFromDb.GetSystemVariable<int>(
                    SystemVariableEnum.IntegrationAdministratorId), exception.Message, playBookLineExecutionString);
            // Trimming removes whitespace at either end, such as a trailing newline when the
            // operation line ends the text.
            msg = msg.Trim();

            if (exception is WorkBookMessageException && repetitive)
            {
                //if that exception has been thrown while responding to previous conversation with information about error occurred
                messageOnlyToUser = repetitive;
            }

            await _warningSender.SendAsync(req, msg, messageOnlyToUser);
        }
    }
}
