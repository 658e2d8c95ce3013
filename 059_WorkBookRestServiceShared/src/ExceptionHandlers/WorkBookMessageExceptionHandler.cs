/*
 * Translates WorkBookMessageException texts into the user's language before passing the context
 * on; other exceptions go straight to the next handler.
 */
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.ExceptionHandlers;

public class WorkBookMessageExceptionHandler : IServiceExceptionHandler
{
    private readonly IMessageQuerier _messageQuerier;

    public WorkBookMessageExceptionHandler(IMessageQuerier messageQuerier)
    {
        _messageQuerier = messageQuerier;
    }

    public async Task Handle(ServiceExceptionHandlerContext context, NextDelegateAsync<ServiceExceptionHandlerContext> next)
    {
        if (context.Exception is WorkBookMessageException messageException)
        {
            Translate(messageException, context.UserSession);
        }

        await next(context);
    }

    private void Translate(WorkBookMessageException messageException, WorkBookUserSession userSession)
    {
        // An exception that is already translated is left alone, so running this handler again on
        // the same exception causes no extra lookups.
        if (messageException.IsTranslated)
        {
            return;
        }

        // The provider resolves each message id through the querier. It passes the LCID produced
        // by GetEffectiveUserLCID, which combines the requested value with the user session.
        var translationProvider = new TranslationProvider((MessageEnum id, int? lcid) => _messageQuerier.GetMessage(id, lcid.GetEffectiveUserLCID(userSession)));

        messageException.Translate(translationProvider);
    }
}
