/*
 * Maps one row of the JobMatExpMoveMatTmp table, which pairs a material expense line with move
 * details. The row carries the expense's own data: job, material, employee, activity, quantity,
 * cost and sale amounts with their currencies, approval, journal and update fields. It adds
 * MoveAll, MoveQuantity and MoveJobId plus counters of what was moved. Many properties are renamed
 * to their columns through Alias, and ForeignKeyInformation records which entity each id refers
 * to.
 */
using System;
// using WorkBook.Http.Annotations; (namespace held by no part)
using Alias = ServiceStack.DataAnnotations.AliasAttribute;
using AutoIncrement = ServiceStack.DataAnnotations.AutoIncrementAttribute;
using PrimaryKey = ServiceStack.DataAnnotations.PrimaryKeyAttribute;
// using ForeignKeyInformation = WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation; (the attribute class is ForeignKeyInformationAttribute, imported project-wide)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
// using WorkBook.Shared.ServiceModel.DTO.QuickModel; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// The class Alias makes OrmLite read and write JobMatExpMoveMatTmp rather than a table named
    /// JobMaterialMove.
    /// </summary>
    [Alias("JobMatExpMoveMatTmp")]
    public class JobMaterialMove
    {
        /// <summary>
        /// Id maps JobMatMoveMatTmpId; AutoIncrement with PrimaryKey leave its value to the
        /// database, so it is omitted from inserts.
        /// </summary>
        [Alias("JobMatMoveMatTmpId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// JobMaterialExpenseId holds the JobMatExpId of the material expense row this record
        /// concerns, typed through ForeignKeyInformation as MaterialExpenseDTO.
        /// </summary>
        [Alias("JobMatExpId")]
        [ForeignKeyInformation(typeof(MaterialExpenseDTO))]
        public int? JobMaterialExpenseId { get; set; }

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }

        [Alias("MatID")]
        [ForeignKeyInformation(typeof(MaterialTypedDTO))]
        public int? MaterialId { get; set; }

        [Alias("MatDescription")]
        public string MaterialDescription { get; set; }

        [Alias("MatDate")]
        public DateTime? MaterialDate { get; set; }

        [Alias("RessID")]
        [ForeignKeyInformation(typeof(Resource))]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Core.Employee here and Task.Task on TaskId are qualified so each name resolves to that
        /// exact type among the many imported namespaces.
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        public string ActivityText { get; set; }

        [Alias("AID")]
        [ForeignKeyInformation(typeof(Activity))]
        public int? ActivityID { get; set; }

        [Alias("Qty")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Cost and Sale sit beside CostCurrencyAmount and SaleCurrencyAmount, each side with its
        /// own currency id pointing at CurrencyDTO, so the cost and sale of one line can be in
        /// different currencies.
        /// </summary>
        public decimal? Cost { get; set; }

        public decimal? CostCurrencyAmount { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO))]
        public int? CostCurrencyId { get; set; }

        public decimal? Sale { get; set; }

        public decimal? SaleCurrencyAmount { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO))]
        public int? SaleCurrencyId { get; set; }

        /// <summary>
        /// ApprovalStatus is a non-nullable int, unlike the nullable ids around it, so a row always
        /// carries a status value.
        /// </summary>
        public int ApprovalStatus { get; set; }

        [Alias("PricelistID")]
        [ForeignKeyInformation(typeof(PriceList))]
        public int? PricelistId { get; set; }

        public decimal? ICSale { get; set; }

        [Alias("MatSuppText")]
        public string MaterialSupplierText { get; set; }

        [Alias("MatRegID")]
        public int? MaterialRegistrationId { get; set; }

        [ForeignKeyInformation(typeof(Task.Task))]
        public int? TaskId { get; set; }

        /// <summary>
        /// JournNumber, ICJournNumber, PostDate and RegistrationDate are non-nullable, so an unset
        /// one holds 0 or default(DateTime), not null.
        /// </summary>
        [Alias("JournNo")]
        public int JournNumber { get; set; }

        public DateTime PostDate { get; set; }

        [Alias("ICJournNo")]
        public int ICJournNumber { get; set; }

        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }

        [Alias("RegClosed")]
        public bool RegistrationClosed { get; set; }

        [Alias("PartInvoiceRefInvId")]
        public int? PartialInvoiceReferenceInvoiceId { get; set; }

        [Alias("RefKey")]
        public string ReferenceKey { get; set; }

        [Alias("PrintLogLinkID")]
        public int? PrintLogLinkId { get; set; }

        [Alias("JobReimbursementLinkID")]
        public int? JobReimbursementLinkId { get; set; }

        [Alias("JobDriveRegLinkID")]
        public int? JobDriveRegistrationLinkId { get; set; }

        [Alias("OldLinkID")]
        public int? OldLinkId { get; set; }

        /// <summary>
        /// UpdateId, UpdateResourceId, UpdateDate and UpdateType form one group describing the last
        /// change to the row; UpdateResourceId points at Resource.
        /// </summary>
        public int? UpdateId { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource))]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// UpdateType passes wbEnum, HeaderId and 291 to ForeignKeyInformation, the same pattern
        /// ExpendituresMaterialsAll uses for its approval status enum.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// MoveAll, MoveQuantity and MoveJobId are plain fields with no logic here; MoveJobId
        /// refers to Job just as JobId does, so one row names two jobs.
        /// </summary>
        public bool MoveAll { get; set; }

        [Alias("MoveQty")]
        public decimal? MoveQuantity { get; set; }

        [ForeignKeyInformation(typeof(Job))]
        public int? MoveJobId { get; set; }

        public int? MaterialsMoved { get; set; }

        public bool RecordIsVisible { get; set; }

        /// <summary>
        /// UserId refers to Resource like ResourceId and UpdateResourceId, giving three separate
        /// resource links on one row.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource))]
        public int? UserId { get; set; }

        /// <summary>
        /// QuantityMoved reads the QtyMoved column and, like MaterialsMoved, stays null until
        /// something assigns it.
        /// </summary>
        [Alias("QtyMoved")]
        public int? QuantityMoved { get; set; }

    }
}
