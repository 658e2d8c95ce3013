using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Conversation.Module.Services.Helpers
{
    /// <summary>
    /// Written from its caller (ConversationService.UpdateLastComment, after a comment is added, edited, hidden or shown):
    /// the conversation's last comment (LastConvComId) and last public comment (LastPublicConvComId) are set again from
    /// its comments that are not hidden.
    /// </summary>
    public static class NotificationsHelper
    {
        public static async Task UpdateLastCommentDate(ConversationDTO conversation, IDbConnection db)
        {
            await db.ExecuteSqlAsync(@"UPDATE Conversations SET
    LastConvComId = (SELECT MAX(ConvComId) FROM ConversationsComments WHERE ConversationId = @ConversationId AND HiddenDate IS NULL),
    LastPublicConvComId = (SELECT MAX(ConvComId) FROM ConversationsComments WHERE ConversationId = @ConversationId AND HiddenDate IS NULL AND IsPrivate = 0)
WHERE ConversationId = @ConversationId", new { ConversationId = conversation.Id });
        }
    }
}
