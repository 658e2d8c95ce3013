/*
 * Declares the database lookup that reports whether a resource is an author on a ticket.
 */
using System.Threading.Tasks;

namespace WorkBook.Conversation;

public interface IConversationDbContext
{
    Task<bool> IsAuthorOnTicket(int? resourceId, int? referenceId);
}
