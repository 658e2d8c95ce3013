/*
 * Maps one invoice line to JobFakturaAct through ServiceStack OrmLite attributes. Alias gives each
 * column name, PrimaryKey with AutoIncrement makes Id database-generated, and
 * ForeignKeyInformation links the line to its invoice, activity, tax code and page break value.
 * Many amounts come in pairs, one column with a Curr suffix and one without, such as MatSale and
 * MatSaleCurr. Properties marked IgnoreDataMember stay mapped to columns but are left out of
 * serialized payloads.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
// using WorkBook.Shared.ServiceModel.DTO.Job.File; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Finance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using static WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [Alias("JobFakturaAct")]
    public class InvoiceLine
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }

        /// <summary>
        /// ApiMember marks it required in the API metadata, and as a non-nullable int every line
        /// carries exactly one invoice id.
        /// </summary>
        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id))]
        [Alias("FakturaID")]
        [ApiMember(Name = "InvoiceId", IsRequired = true, DataType = "integer", Format = "int32", Description = "Identifier of the invoice")]
        public int InvoiceId { get; set; }

        [Alias("PhsNo")]
        public int? PhaseNumber { get; set; }

        [Alias("Lno")]
        public int? Line { get; set; }

        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        [Alias("AID")]
        public int? ActivityId { get; set; }

        [StringLength(8)]
        [Alias("ActGrpCd")]
        public string ActivityGroupCode { get; set; }

        [Alias("ATxt")]
        public string Description { get; set; }

        [Alias("MatSale")]
        public decimal? MaterialSale { get; set; }
        
        [Alias("ExtProfit")]
        public decimal? ExternalProfit { get; set; }

        [Alias("ExtCost")]
        public decimal? ExternalCost { get; set; }

        /// <summary>
        /// Mapped from ExtCostCurr, the Curr column beside ExtCost, under a name that breaks the
        /// pattern of the other pairs.
        /// </summary>
        [Alias("ExtCostCurr")]
        public decimal? PurchasesCurrency { get; set; }

        [Alias("ExtraSale")]
        public decimal? ExtraSale { get; set; }

        [Alias("ExtraSaleCurr")]
        public decimal? ExtraSaleCurrency { get; set; }

        [Alias("AmtNetCurr")]
        public decimal? AmountNetCurrency { get; set; }

        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        [Alias("DiscountCurr")]
        public decimal? DiscountCurrency { get; set; }

        [Alias("ResId")]
        public int? ResourceId { get; set; }

        [Alias("TNum")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// Reads TSale but is hidden from serialized output; the serialized hour sale is HoursSale,
        /// which reads TSaleCurr.
        /// </summary>
        [Alias("TSale")]
        [IgnoreDataMember]
        public decimal? HoursSaleCompany { get; set; }

        /// <summary>
        /// Despite its plain name this reads the Curr column, so compare it with
        /// MaterialSaleCurrency or AmountNetCurrency, not with MaterialSale or AmountNet.
        /// </summary>
        [Alias("TSaleCurr")]
        public decimal? HoursSale { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), extraCriteria: 470)]
        [Alias("ActPageBreak")]
        public int? PageBreak { get; set; }

        [Alias("MatSaleCurr")]
        public decimal? MaterialSaleCurrency { get; set; }
        /// <summary>
        /// No Alias, so the column is Discount, beside DiscountCurr.
        /// </summary>
        public decimal? Discount { get; set; }

        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), nameof(SalesTaxCodeDTO.Id))]
        public int? TaxCodeId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? SupplyDate { get; set; }

        public string ExternalReference { get; set; }

        /// <summary>
        /// The line's approval status; set only by the invoice approve / cancel approve requests (074's invoice line
        /// patch refuses a change of it).
        /// </summary>
        public int? ApprovalStatus { get; set; }

        [Alias("VatRate")]
        public decimal? VATRate { get; set; }

        [Alias("AmtVatCurr")]
        public decimal? AmountVATCurrency { get; set; }

        /// <summary>
        /// This and the next three properties are IgnoreDataMember, so of the VAT and total figures
        /// a client receives only VATRate and AmountVATCurrency, while all stay mapped for database
        /// reads and writes.
        /// </summary>
        [Alias("AmtVat")]
        [IgnoreDataMember]
        public decimal? AmountVAT { get; set; }

        [Alias("AmtTotCurr")]
        [IgnoreDataMember]
        public decimal? AmountTotalCurrency { get; set; }

        [Alias("AmtTot")]
        [IgnoreDataMember]
        public decimal? AmountTotal { get; set; }

        /// <summary>
        /// Non-nullable, so it defaults to false when not set.
        /// </summary>
        [Alias("VAT")]
        [IgnoreDataMember]
        public bool HasVAT { get; set; }

        [Alias("TCostCurr")]
        public decimal? HoursCostCurrency { get; set; }
    }
}
