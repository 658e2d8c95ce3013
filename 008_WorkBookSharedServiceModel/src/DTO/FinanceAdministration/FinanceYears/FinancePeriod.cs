/*
 * Defines one accounting period inside a FinanceYear of a company, with a period number, a start
 * date and an optional end date. A set of boolean flags covers the kinds of entry the period
 * allows. These run from finance and job posting, through time, material, voucher and adjustment
 * registration, to invoices, expenses, purchase orders, checklist editing and accrual voucher
 * posting. OrmLite stores it in FinPeriod, and FinancePeriodCheckList and FinanceYearClosureLog
 * rows refer to its Id.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears
{
    [Alias("FinPeriod")]
    public class FinancePeriod
    {
        [ServiceStack.DataAnnotations.Alias("FinPeriodId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ServiceStack.DataAnnotations.Alias("CompId"), ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [ServiceStack.DataAnnotations.Alias("FinYearId"), ForeignKeyInformation(typeof(FinanceYear), nameof(FinanceYear.Id))]
        public int YearId { get; set; }

        [ServiceStack.DataAnnotations.Alias("FinPeriodNo")]
        public int PeriodNo { get; set; }

        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate is nullable while StartDate is not, so a period can exist without an end.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Each Allow flag is a plain bool and is false when not set.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("AllowFinPosting")]
        public bool AllowPosting { get; set; }

        public bool AllowJobPosting { get; set; }

        [ServiceStack.DataAnnotations.Alias("AllowTimeReg")]
        public bool AllowTimeRegistration { get; set; }

        [ServiceStack.DataAnnotations.Alias("AllowMatReg")]
        public bool AllowMaterialRegistration { get; set; }

        [ServiceStack.DataAnnotations.Alias("AllowVouchReg")]
        public bool AllowVoucherRegistration { get; set; }

        /// <summary>
        /// Maps to column AllowReguReg. Queries written against columns must use that alias, not
        /// the property name.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("AllowReguReg")]
        public bool AllowAdjustmentsRegistration { get; set; }

        public bool AllowSalesInvoices { get; set; }

        public bool AllowSubsistenceAllowance { get; set; }

        public bool AllowPersonalExpense { get; set; }

        public bool AllowPurchaseOrders { get; set; }

        public bool AllowMillage { get; set; }

        public bool AllowEditChecklist { get; set; }

        /// <summary>
        /// Maps to column CustomerFbId and stays null when unset. FinanceYear has a property of
        /// that same name.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("CustomerFbId")]
        public int? CustomerFinanceBudgetId { get; set; }

        public bool AllowFinancePostingOfAccrualVouchers { get; set; }

        /// <summary>
        /// The period's default inter-company accounts, read by 089's InterCompanySettlementDbContext.GetFinancePeriods.
        /// </summary>
        public int? DefaultICInvoiceRevenueAccountId { get; set; }
        /// <summary>
        /// Like the inter-company revenue account above, these three are optional account ids that
        /// stay null when the period sets no default.
        /// </summary>
        public int? DefaultICPurchaseInvoiceCostAccountId { get; set; }
        public int? DefaultInvoiceContraRevenueAccountId { get; set; }
        public int? DefaultInvoiceContraCostAccountId { get; set; }

    }
}
