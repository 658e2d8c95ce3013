using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the personal expense import that the client's PersonalExpenseEntryImportDomainContext loads and the
// server lacked in this namespace (written from its proxy entities, on the tables and views the tree names).
namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The client's EmpArpAccountView entity of this namespace, on dbo.EmpArpAccountView.
    /// </summary>
    [Table(Name = "dbo.EmpArpAccountView")]
    public class EmpArpAccountView
    {
        [Column]
        public int ArpAccId { get; set; }

        [Column]
        public int CompID { get; set; }

        [Column]
        public bool DisplayInPersonalOutlays { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int EmpArpAccountId { get; set; }

        [Column]
        public int EmpId { get; set; }

        [Column]
        public bool IsBlocked { get; set; }

        [Column]
        public int SortIndex { get; set; }

        [Column]
        public bool UseExpenseEntry { get; set; }

        [Column]
        public bool UseMileage { get; set; }

        [Column]
        public bool UseSubsistenceAllowance { get; set; }
    }

    /// <summary>
    /// The client's ExpenseEntryType entity of this namespace, on dbo.ExpenseEntryType.
    /// </summary>
    [Table(Name = "dbo.ExpenseEntryType")]
    public class ExpenseEntryType
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ExpenseEntryTypeId { get; set; }

        [Column]
        public int ExpensePostType { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Column]
        public string Title { get; set; }
    }

    /// <summary>
    /// The client's PersonalExpenseArpAccount entity of this namespace, on dbo.ArpAccount.
    /// </summary>
    [Table(Name = "dbo.ArpAccount")]
    public class PersonalExpenseArpAccount
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ArpAccId { get; set; }

        [Column]
        public string ArpAccName { get; set; }

        [Column]
        public string ArpAccNo { get; set; }

        [Column]
        public int ArpAccType { get; set; }

        [Column]
        public int CompId { get; set; }

        [Column]
        public bool CrIsEmployee { get; set; }

        [Column]
        public bool IsBlocked { get; set; }
    }

    /// <summary>
    /// The client's MerchantCategoryCodeView entity of this namespace, on dbo.MerchantCategoryCode.
    /// </summary>
    [Table(Name = "dbo.MerchantCategoryCode")]
    public class MerchantCategoryCodeView
    {
        [Column]
        public string Description { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int MCC { get; set; }
    }
}
