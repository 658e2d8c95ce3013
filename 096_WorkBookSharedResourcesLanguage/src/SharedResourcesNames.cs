// The message ids, enum groups and constants that 083's elimination tab and customer creation dialog name under
// Workbook.SharedResources (this part's namespace in another casing; the callers now name it WorkBook.SharedResources).
// Written from their callers. Role access rights: the client
// compares them with 0 for "no access" elsewhere (App.RoleAccessRights[...] > 0); customer types: Customer is 008's
// CustomerType.External (1), Select the blank choice (0); the message ids (from 70801) and the enum group (4801)
// have values of their own.
namespace WorkBook.SharedResources
{
    public static class FindEnum
    {
        public static class eFindEnum
        {
            public const int ArAndApSaleType = 4801;
        }
    }

    public static class FindMessage
    {
        public static class eMessageID
        {
            public const int msgpopupConfirmWarningMessageClearPendingALLEliminations = 70801;
            public const int msgConfirmWarningMessageFinalizePendingEliminations = 70802;
            public const int msgProcessEliminatingMessage = 70803;
            public const int msgPopuMessageDoesNotAutoSuggestEliminations = 70804;
            public const int msgpopupConfirmWarningMessageClearPendingEliminations = 70805;
            public const int msgpopupConfirmWarningRevokePendingEliminations = 70806;
        }
    }
}

namespace WorkBook.SharedResources.Constants
{
    public enum CustomerType
    {
        Select = 0,
        Customer = 1
    }

    public enum RoleAccessRight
    {
        NoAccess = 0
    }
}
