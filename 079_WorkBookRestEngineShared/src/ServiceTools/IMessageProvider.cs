/*
 * Produces message texts by id, with an optional LCID and string parameters. It also wraps a
 * message id in an exception and translates either a translatable message or an exception.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Shared.ServiceTools
{
    public interface IMessageProvider
    {
        string GetMessage(MessageEnum messageId, int? LCID, params string[] parms);

        string GetMessage(MessageEnum messageId, params string[] parms);

        WorkBookMessageException MessageException(MessageEnum id, params string[] parms);

        TranslatedMessage Translate(TranslatableMessage message);
        void Translate(WorkBookMessageException exception);
    }
}
