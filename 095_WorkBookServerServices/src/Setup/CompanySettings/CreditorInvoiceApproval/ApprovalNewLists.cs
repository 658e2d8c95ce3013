using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    /// <summary>
    /// A creditor that the add dialog of the creditor approvals offers (a creditor account of the company); the members and
    /// key the client proxy in 083 shows.
    /// </summary>
    public class CreditorApprovalNewList
    {
        [Key]
        public int AccountId { get; set; }

        public string AccountName { get; set; }
    }

    /// <summary>
    /// A finance account that the add dialog of the finance account approvals offers; the members and key the client proxy
    /// in 083 shows.
    /// </summary>
    public class FinanceAccountApprovalAccountList
    {
        [Key]
        public int AccountId { get; set; }

        public string AccountName { get; set; }
    }

    /// <summary>
    /// An approval role that the add dialog of the role approvals offers (a value of the role enum); the members and key
    /// the client proxy in 083 shows.
    /// </summary>
    public class RoleApprovalNewList
    {
        [Key]
        public int? RoleId { get; set; }

        public string RoleName { get; set; }
    }
}
