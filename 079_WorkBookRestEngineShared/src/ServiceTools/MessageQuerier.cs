/*
 * Reads the message text for an id and an optional LCID directly from the connector's Db
 * connection, fetching that connection from the connector on every call.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.RestEngine.Shared.ServiceTools
{
    public class MessageQuerier : IMessageQuerier
    {
        private readonly IDbConnector _connector;

        public MessageQuerier(IDbConnector connector)
        {
            _connector = connector;
        }

        public string GetMessage(MessageEnum messageId, int? LCID = null)
        {
            return _connector.Db.GetMessage(messageId, LCID);
        }
    }
}
