/*
 * Maps CompAct, which holds an activity's per-company settings, and DimensionActivityDefault,
 * which ties an activity to an optional company. Most CompanyActivity settings repeat Activity's
 * fields as nullable values, so a row can leave any of them unset. It adds company-level finance
 * accounts and VAT references. Several column names differ from the Act table's:
 * AllowTimeRegistration, MaterialSale and TimeRegistrationBillable here, against AllowTimeReg,
 * MatSale and TimeRegIsBillable there. Values therefore cannot be copied between the two tables by
 * column name.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
// using WorkBook.Shared.ServiceModel.DTO.ProjectAdministration.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Activities
{
    [Alias("CompAct")]
    public class CompanyActivity : ShouldSerializeFields
    {
        /// <summary>
        /// Id, CompanyId and ActivityId all carry PrimaryKey; Id is the database-assigned RecId,
        /// and the company and activity pair says whose settings the row holds.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [PrimaryKey]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [PrimaryKey]
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }

        /// <summary>
        /// Has no counterpart on Activity.
        /// </summary>
        public decimal? TimeCost { get; set; }

        public decimal? MaterialSale { get; set; }

        public bool? VAT { get; set; }

        public bool? AllowTimeRegistration { get; set; }

        public bool? AllowExpenseRegistration { get; set; }

        public bool? AllowPersonalExpenseRegistration { get; set; }

        public bool? AllowMaterialRegistration { get; set; }

        public bool? AllowMileageRegistration { get; set; }

        public bool? IsActive { get; set; }

        public bool? InvoiceOnAccountEnabled { get; set; }

        public int? TimeRegistrationCostMethod { get; set; }

        [Alias("IsTravelTime")]
        public bool? TravelTime { get; set; }

        public string ExternalReference { get; set; }

        public bool? TimeRegistrationBillable { get; set; }

        /// <summary>
        /// The revenue account and the chargeable and non-chargeable job accounts are three
        /// separate nullable finance account links, each stored under a shortened column name.
        /// </summary>
        [Alias("RevAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? RevenueAccountId { get; set; }

        [Alias("ChargeableJobAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? ChargeableJobAccountId { get; set; }

        [Alias("NonChargeableJobAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? NonChargeableJobAccountId { get; set; }

        [Alias("ActVatId")]
        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        public int? VatId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", LookupTypeId: 572)]
        public int? GoodsOrServicesDefault { get; set; }

        [Alias("TalratorExternalPurchaseSaleAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? TalratorExternalPurchaseSaleAccountId { get; set; }

        [Alias("TalratorExternalPurchaseCostAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? TalratorExternalPurchaseCostAccountId { get; set; }

        /// <summary>
        /// Sales and purchases each get their own ActivityVAT reference: VatId is stored in
        /// ActVatId and PurchaseVatId in PurchaseActVatId.
        /// </summary>
        [Alias("PurchaseActVatId")]
        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        public int? PurchaseVatId { get; set; }

        [ForeignKeyInformation(typeof(ExpenseEntryJustificationTemplate), "Id")]
        public int? ExpenseJustificationTemplateId { get; set; }
    }

    /// <summary>
    /// No Alias and no Route, so the table takes the class name; CompanyId is nullable, which
    /// allows a default that names no company.
    /// </summary>
    public class DimensionActivityDefault
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }
    }
}
