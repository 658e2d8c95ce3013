/*
 * Kanban card actions: deleting, completing, changing progress status, or opening the briefing,
 * conversation, time registration or task card.
 */
namespace WorkBook.Client.Controls.WBKanban
{
    public enum ActionEnum
    {
        Delete,
        Complete,
        ShowBriefing,
        ShowConversation,
        ShowTimeReg,
        ShowTaskCard,
        ChangeProgressStatus
    }
}
