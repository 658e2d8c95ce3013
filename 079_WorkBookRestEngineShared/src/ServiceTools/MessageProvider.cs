/*
 * Turns message ids and parameters into translated text or exceptions by handing each message a
 * lookup callback that fetches text from the message querier. The callback resolves the language
 * with GetEffectiveUserLCID from the given LCID and the current user session, so the session is
 * read at translation time.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Shared.ServiceTools
{
    public class MessageProvider : IMessageProvider
    {
        private readonly IMessageQuerier _messageQuerier;
        private readonly Authentication.IUserSessionProvider _userSessionProvider;

        public MessageProvider(IMessageQuerier messageQuerier, Authentication.IUserSessionProvider userSessionProvider)
        {
            _messageQuerier = messageQuerier;
            _userSessionProvider = userSessionProvider;
        }

        public string GetMessage(MessageEnum messageId, int? LCID, params string[] parms)
        {
            return Translate(new TranslatableMessage(messageId, LCID, parms)).Message;
        }

        public string GetMessage(MessageEnum messageId, params string[] parms)
        {
            return GetMessage(messageId, null, parms);
        }

        private string GetMessageFromMessageQuerier(MessageEnum id, int? lcid)
        {
            return _messageQuerier.GetMessage(id, WorkBookSessionExtensions.GetEffectiveUserLCID(lcid, _userSessionProvider.UserSession));
        }

        public WorkBookMessageException MessageException(MessageEnum id, params string[] parms)
        {
            // Uses the two-argument TranslatableMessage, unlike GetMessage, so no explicit LCID is
            // supplied.
            var translatableMessage = new TranslatableMessage(id, parms);
            return new WorkBookMessageException(Translate(translatableMessage));
        }

        public TranslatedMessage Translate(TranslatableMessage message)
        {
            return message.Translate(GetMessageFromMessageQuerier);
        }

        public void Translate(WorkBookMessageException exception)
        {
            // Returns nothing, so the translation is applied to the exception object itself.
            exception.Translate(GetMessageFromMessageQuerier);
        }
    }
}
