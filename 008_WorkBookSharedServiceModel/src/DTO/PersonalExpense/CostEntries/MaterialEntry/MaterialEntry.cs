using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry
{
    #region Material Expense Data object

    /// <summary>
    /// Material expense database definition
    /// </summary>
    [Alias("JobMatExp")]
    [ServiceStack.Route("/personalexpense/materialentry", "POST")]
    public class MaterialExpenseDTO
    {
        /// <summary>
        /// The material exopense record ID
        /// </summary>
        [Alias("ID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The materials jobID
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public int? JobId { get; set; }

        /// <summary>
        /// The material ID
        /// </summary>
        [Alias("MatID")]
        [ForeignKeyInformation(typeof(MaterialTypedDTO), nameof(MaterialTypedDTO.Id))]
        public int? MaterialId { get; set; }

        /// <summary>
        /// The material description
        /// </summary>
        [Alias("MatDescription")]
        public string MaterialDescription { get; set; }

        /// <summary>
        /// The material entry date
        /// </summary>
        [Alias("MatDate")]
        public DateTime? MaterialDate { get; set; }

        /// <summary>
        /// The resource ID
        /// </summary>
        [Alias("RessID")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }

        /// <summary>
        /// The AID or service code id
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int? AID { get; set; }

        /// <summary>
        /// The quantity
        /// </summary>
        [Alias("Qty")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// The Cost
        /// </summary>
        public decimal? Cost { get; set; }

        /// <summary>
        /// The cost currency amount
        /// </summary>
        public decimal? CostCurrencyAmount { get; set; }

        /// <summary>
        /// The Cost currency ID
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int? CostCurrencyId { get; set; }

        /// <summary>
        /// The sales amount
        /// </summary>
        public decimal? Sale { get; set; }

        /// <summary>
        /// Sale currency amount
        /// </summary>
        public decimal? SaleCurrencyAmount { get; set; }

        /// <summary>
        /// The sale currency id
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int? SaleCurrencyId { get; set; }

        /// <summary>
        /// The approval status
        /// </summary>
        public int ApprovalStatus { get; set; }

        /// <summary>
        /// The pricelist ID
        /// </summary>
        [ForeignKeyInformation(typeof(PriceList), nameof(PriceList.Id))]
        public int? PricelistID { get; set; }

        /// <summary>
        /// The intercompany sales amount
        /// </summary>
        public decimal? ICSale { get; set; }
        /// <summary>
        /// Material supplementary text
        /// </summary>
        [Alias("MatSuppText")]
        public string MaterialSupplementaryText { get; set; }
        /// <summary>
        /// The material registration ID
        /// </summary>
        [Alias("MatRegID")]
        public int? MaterialRegistrationID { get; set; }

        /// <summary>
        /// Task ID
        /// </summary>
        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.Id))]
        public int? TaskId { get; set; }

        /// <summary>
        /// The journal number this material entry is posted to
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// The posting date
        /// </summary>
        public DateTime PostDate { get; set; }

        /// <summary>
        /// InterCompany journal number
        /// </summary>
        public int ICJournNo { get; set; }

        /// <summary>
        /// The date of registration for this entry
        /// </summary>
        public DateTime RegDate { get; set; }

        /// <summary>
        /// Indicates if the reg is done or not
        /// </summary>
        public bool RegClosed { get; set; }

        /// <summary>
        /// Part invoice ref ID
        /// </summary>
        public int? PartInvoiceRefInvId { get; set; }

        /// <summary>
        /// The ref key linking it to other material
        /// </summary>
        public string RefKey { get; set; }

        /// <summary>
        /// Print log link ID
        /// </summary>
        public int? PrintLogLinkID { get; set; }

        /// <summary>
        /// Reimbursement link ID
        /// </summary>
        public int? JobReimbursementLinkID { get; set; }

        /// <summary>
        /// drive registrations link ID
        /// </summary>
        public int? JobDriveRegLinkID { get; set; }

        /// <summary>
        /// Old link ID
        /// </summary>
        public int? OldLinkID { get; set; }

        /// <summary>
        /// The updateId
        /// </summary>
        public int? UpdateId { get; set; }

        /// <summary>
        /// The Updating resource ID 
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResId { get; set; }

        /// <summary>
        /// Update Date
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Updant type
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// The reject resource ID
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? RejectResourceId { get; set; }

        /// <summary>
        /// THe reject comment
        /// </summary>
        public string RejectComment { get; set; }

        /// <summary>
        /// Rejection date
        /// </summary>
        public DateTime? RejectDate { get; set; }

        /// <summary>
        /// The quantity moved to another material / journal
        /// </summary>
        public decimal? MovedQty { get; set; }

        /// <summary>
        /// The employees department ID
        /// </summary>
        [Alias("EmpDepID")]
        [ApiMember(Name = "EmployeeDepartmentId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The department ID of the employee whom the material entry is for")]
        [ForeignKeyInformation(typeof(Department), nameof(Department.Id))]
        public int? EmployeeDepartmentId { get; set; }
    }

    /// <summary>
    /// Scheme for material expence currency
    /// </summary>
    [Alias("JobMatExpCurrency")]
    public class MaterialExpenseCurrencyDTO
    {
        /// <summary>
        /// Job material expense id
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(MaterialExpenseDTO), nameof(MaterialExpenseDTO.Id))]
        public int Id { get; set; }

        /// <summary>
        /// Currency id
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Job ID
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public int? JobId { get; set; }

        /// <summary>
        /// Currency date
        /// </summary>
        public DateTime? CurrencyDate { get; set; }

        /// <summary>
        /// Currency rate
        /// </summary>
        public decimal? CurrencyRate { get; set; }

        /// <summary>
        /// Currency factor
        /// </summary>
        public decimal? CurrencyFactor { get; set; }

        /// <summary>
        /// Material cost
        /// </summary>
        public decimal? Cost { get; set; }

        /// <summary>
        /// Material sale
        /// </summary>
        public decimal? Sale { get; set; }

        /// <summary>
        /// Update date
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Update resource Id
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateRecourceId { get; set; }

    }

    /// <summary>
    /// Material definition
    /// </summary>
    [Alias("wbmat")]
    public class MaterialDTO
    {
        /// <summary>
        /// The ID of the material
        /// </summary>
        [PrimaryKey]
        [Alias("MatID")]
        public int Id { get; set; }

        /// <summary>
        /// The material type
        /// </summary>
        [Alias("MatType")]
        public Int16 MaterialType { get; set; }

        /// <summary>
        /// The index
        /// </summary>
        [Alias("IndexNo")]
        public int? IndexNumber { get; set; }

        /// <summary>
        /// The material description
        /// </summary>
        [Alias("MatDescription")]
        public string Description { get; set; }

        /// <summary>
        /// Activity ID
        /// </summary>
        [Alias("AID")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int ActivityId { get; set; }

        /// <summary>
        /// The cost
        /// </summary>
        public decimal? Cost { get; set; }

        /// <summary>
        /// The sale amount
        /// </summary>
        public decimal? Sale { get; set; }

        /// <summary>
        /// Hour start up
        /// </summary>
        public decimal? HrsStartup { get; set; }

        /// <summary>
        /// Hours per unit
        /// </summary>
        public decimal? HrsPerUnit { get; set; }

        /// <summary>
        /// Active
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Min ppr amount
        /// </summary>
        public decimal? MinApprAmt { get; set; }

        /// <summary>
        /// Account ID
        /// </summary>
        [Alias("AccId")]
        public int? AccountId { get; set; }

        /// <summary>
        /// Quote transaction type
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 427)]
        public int? QuoteTransType { get; set; }

        /// <summary>
        /// Update type
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Vendor resource ID
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? VendorResourceId { get; set; }

        /// <summary>
        /// Vendor item number
        /// </summary>
        public string VendorItemNumber { get; set; }

        /// <summary>
        /// Currency ID
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Limit to company
        /// </summary>
        public bool LimitToCompany { get; set; }
    }

    /// <summary>
    /// The material company definition
    /// </summary>
    public class MaterialCompany
    {
        /// <summary>
        /// Auto-incremented row ID. The company link is the MaterialId and CompanyId pair; this key
        /// does not stop that pair from repeating.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Plain integer with no ForeignKeyInformation attribute, so this class declares no link
        /// from it to MaterialDTO.
        /// </summary>
        public int MaterialId { get; set; }

        /// <summary>
        /// Company whose prices in this row stand in for the material's own Cost and Sale.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }
        /// <summary>
        /// Both amounts are nullable, so a row may set only one of them. A null here is not a price
        /// of zero.
        /// </summary>
        public decimal? CompanyCost { get; set; }
        public decimal? CompanySale { get; set; }
    }

    /// <summary>
    /// Translated description of a material, one row per material and language code. The class has
    /// no Alias, so the table name comes from the class name.
    /// </summary>
    public class MaterialLanguage
    {
        /// <summary>
        /// Auto-incremented row ID. The material and language pair is not a key, so nothing in this
        /// class stops duplicate pairs.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Plain integer with no ForeignKeyInformation attribute, just like
        /// MaterialCompany.MaterialId.
        /// </summary>
        public int MaterialId { get; set; }

        /// <summary>
        /// Maps to the LCID column. The value is kept as an int and is not checked here.
        /// </summary>
        [Alias("LCID")]
        public int LanguageCodeId { get; set; }

        /// <summary>
        /// Maps to the MaterialDescription column, which holds the same kind of text as
        /// MaterialDTO.Description, but in the language given by LanguageCodeId.
        /// </summary>
        [Alias("MaterialDescription")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Definition for the material expense approver db table
    /// </summary>
    [Alias("JobMatExpApprover")]
    public class MaterialExpenseApprover
    {
        /// <summary>
        /// Auto-incremented RecordID, filled in by the database on insert.
        /// </summary>
        [PrimaryKey]
        [Alias("RecordID")]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Stored as IsDeleted. The row stays in the table, so reads that want only live approvers
        /// must filter on this flag.
        /// </summary>
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        /// <summary>
        /// Despite the name, this points to a material expense entry (JobMatExp.ID), not to a
        /// material in wbmat.
        /// </summary>
        [Alias("JobMatExpId")]
        [ForeignKeyInformation(typeof(MaterialExpenseDTO), nameof(MaterialExpenseDTO.Id))]
        public int MaterialId { get; set; }

        /// <summary>
        /// Approver role, checked against enum header 676, the same header used by
        /// SubstituteOriginalRoleId.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 676)]
        public int RoleId { get; set; }

        /// <summary>
        /// Resource expected to approve; ApproveResourceId records who actually approved.
        /// </summary>
        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        /// <summary>
        /// Nullable; no ordering among approvers is enforced by this class.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Nullable amount; null means no amount is recorded, which is not the same as zero.
        /// </summary>
        public decimal? AuthorityAmount { get; set; }

        /// <summary>
        /// Resource that added this approver row, which may differ from ResourceId.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? AddedByResourceId { get; set; }

        /// <summary>
        /// Stored as IsApproved. It is a plain flag kept apart from ApproveDate, so the class does
        /// not tie the two together.
        /// </summary>
        [Alias("IsApproved")]
        public bool Approved { get; set; }
        /// <summary>
        /// Nullable; it is unset for as long as the entry has not been approved.
        /// </summary>
        public DateTime? ApproveDate { get; set; }

        /// <summary>
        /// Can differ from ResourceId, for example when someone other than the assigned approver
        /// signs off.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ApproveResourceId { get; set; }

        /// <summary>
        /// Rejection is kept in its own fields and not as a value of Approved, so a row can carry
        /// both the approval and the rejection fields.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? RejectResourceId { get; set; }

        /// <summary>
        /// Free text for the rejection reason, stored next to RejectResourceId and RejectDate.
        /// </summary>
        public string RejectComment { get; set; }
        /// <summary>
        /// Nullable; it is unset as long as the entry has not been rejected.
        /// </summary>
        public DateTime? RejectDate { get; set; }

        /// <summary>
        /// Resource behind the last change to this row, stored alongside UpdateDate.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }
        /// <summary>
        /// Nullable time of the last change to this row.
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Role of the approver this row stands in for, drawn from the same enum header 676 as
        /// RoleId. Null when the row is not a substitute.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 676)]
        public int? SubstituteOriginalRoleId { get; set; }

        /// <summary>
        /// Approver this row stands in for; it pairs with SubstituteOriginalRoleId.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? SubstituteOriginalResourceId { get; set; }

        /// <summary>
        /// Stored as IsNotified; it flags whether the approver has been notified.
        /// </summary>
        [Alias("IsNotified")]
        public bool Notified { get; set; }

        /// <summary>
        /// General approver comment, separate from RejectComment.
        /// </summary>
        public string Comment { get; set; }
    }

    #endregion Material Expense Data object
}
