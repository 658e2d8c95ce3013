/*
 * Wraps BackgroundQueueErrorHandler so that each handled exception gets a fresh service resolved
 * from the current request. That one service acts as the handler's configuration, message and
 * notification source and backs its warning sender. It is disposed in a finally block only after
 * the handler, and the rest of the pipeline it calls through next, have finished, whether or not
 * they throw.
 */
using System;
using System.Threading.Tasks;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.ExceptionHandlers
{
    public class BackgroundQueueErrorHandlerAdapter : IServiceExceptionHandler
    {
        private readonly Func<IRequest, PelreTiaService> _workbookServiceResolver;

        public BackgroundQueueErrorHandlerAdapter(Func<IRequest, PelreTiaService> workbookServiceResolver)
        {
            _workbookServiceResolver =
                workbookServiceResolver ?? throw new ArgumentNullException(nameof(workbookServiceResolver));
        }

        public async Task Handle(ServiceExceptionHandlerContext context,
            NextDelegateAsync<ServiceExceptionHandlerContext> next)
        {
            var service = _workbookServiceResolver(context.HttpRequest);
            try
            {
                var handler = new BackgroundQueueErrorHandler(service, service, service, new ConversationNotificationWarningRequestSender(service));
                await handler.Handle(context, next);
            }
            finally
            {
                service?.Dispose();
            }
        }
    }
}
