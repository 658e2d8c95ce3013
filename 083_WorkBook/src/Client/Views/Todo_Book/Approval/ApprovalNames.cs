namespace WorkBook.Client.Views.Todo_Book.Approval
{
    // The ids that the approval pages name (WBReportForms.X, WBReportEnum.X, WBEnumMessageBasicSetting.X,
    // WBEnumUserAcountType.X, WBTableIDs.X, WBModuleEnums.X, ConversationListAPI.X, ConversationItem.X, AuthenticationHelper.UserAccountType.X,
    // TaskStatus.TStatusEnum.X, UserAccountType.UserAccountTypeEnum.X),
    // written from their callers: no file of the first commit holds them (their namespace, WorkBook.Server.Services.Common,
    // is held by no part). Where the tree shows a value it is taken: the job invoice is printed as report 351 (Approved and
    // the debtor views print an invoice id with it), the purchase order as report 4 (PurchaseOrdersForSettlement prints a
    // requisition id with it), the job statuses are enum table 33 (BasicCode.EnumMasterDataType.JobStatus), the employee
    // account type is 3 (008's UserAccountType.Employee, the basic user), the task status an expired task is approved to
    // is 3 (TicketExpiredResponsible approves an expired ticket's task to 3). The others have values of their own: the two
    // cash sale messages from 70701 (beside EnumMessage's 70101...), the three approval conversation types from 1003
    // (beside ConversationHelper.ConversationMessageTypes' 1001 and 1002), the guest account type 4 (the
    // type after 008's basic user, 3: the task list lets the types below it change a job's status).

    public static class WBReportForms
    {
        public const int JobInvoicePrint = 351;
    }

    public static class WBReportEnum
    {
        public const int PurchaseOrder = 4;
    }

    public static class WBEnumMessageBasicSetting
    {
        public const int ConfirmApproveCashSale = 70701;
        public const int ConfirmRejectCashSale = 70702;
    }

    public static class WBEnumUserAcountType
    {
        public const int Employee = 3;
    }

    public static class WBTableIDs
    {
        public const int JobStatus = 33;
    }

    public static class WBModuleEnums
    {
        public const int PurchaseOrder = 1003;
    }

    public static class ConversationListAPI
    {
        public const int Absence_Approval = 1004;
    }

    public static class ConversationItem
    {
        public const int ETCrequest = 1005;
    }

    public static class TaskStatus
    {
        public enum TStatusEnum
        {
            Validate = 3
        }
    }

    public static class UserAccountType
    {
        public enum UserAccountTypeEnum
        {
            Guest = 4
        }
    }

    public static class AuthenticationHelper
    {
        public enum UserAccountType
        {
            Employee = 3
        }
    }
}

namespace WorkBook.Server.Services.Authentication
{
    public sealed partial class BasicSetting
    {
        /// <summary>The enum tables that the open invoice and purchase order approvals list (the job statuses: table 33,
        /// as BasicCode.EnumMasterDataType.JobStatus).</summary>
        public enum EnumTableEnum
        {
            JobStatus = 33
        }
    }
}
