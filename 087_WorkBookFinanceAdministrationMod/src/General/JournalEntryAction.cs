/*
 * Two journal entry actions, pinned to the explicit values 0 and 1.
 */
namespace WorkBook.FinanceAdministration.Module.Services.General;

public enum JournalEntryAction
{
    Create = 0,
    Delete = 1
}
