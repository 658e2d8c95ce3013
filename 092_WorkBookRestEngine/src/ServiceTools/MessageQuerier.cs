/*
 * Looks up a raw message template by id and optional language id by passing the injected
 * connector's Db to the shared WorkBookExtensions.GetMessage helper.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.RestEngine.ServiceTools
{
    public class MessageQuerier : IMessageQuerier
    {
        private IDbConnector _connector;
        public MessageQuerier(IDbConnector connector)
        {
            _connector = connector;
        }

        public string GetMessage(MessageEnum messageId, int? LCID = null)
        {
            return WorkBook.Shared.DataAccess.Helpers.WorkBookExtensions.GetMessage(_connector.Db, messageId, LCID);
        }
    }
}
