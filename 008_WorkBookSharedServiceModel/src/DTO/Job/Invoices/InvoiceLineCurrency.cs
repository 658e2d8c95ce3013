/*
 * Maps JobFakturaActCurrency rows keyed by InvoiceId and CurrencyId, each holding a currency date,
 * rate and factor with hours, cost, sale, discount, VAT and total amounts, and the last update
 * time and resource. Id folds the two key values into one string.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Job.File; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Finance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{

    [Alias("JobFakturaActCurrency")]
    public class InvoiceLineCurrency
    {
        /// <summary>
        /// Ignore keeps Id out of the table. The getter joins the two key values with an
        /// underscore, so InvoiceId 12 and CurrencyId 3 give "12_3". The empty setter drops any
        /// assigned value, so the string always follows the keys.
        /// </summary>
        [PrimaryKey]
        [Ignore]
        [ForeignKeyInformation(typeof(InvoiceLine), nameof(InvoiceLine.Id))]
        public string Id
        {
            get { return InvoiceId.ToString() + "_" + CurrencyId.ToString(); }
            set { }
        }

        /// <summary>
        /// Read from the column named Id, not from one named InvoiceId.
        /// </summary>
        [PrimaryKey]
        [Alias("Id")]
        [ForeignKeyInformation(typeof(InvoiceLine), nameof(InvoiceLine.Id))]
        public int InvoiceId { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(CurrencyDTO),nameof(CurrencyDTO.Id))]
        public int CurrencyId { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }
        public DateTime? CurrencyDate { get; set; }
        public decimal? CurrencyRate { get; set; }
        public decimal? CurrencyFactor { get; set; }

        [Alias("TNum")]
        public decimal? Hours { get; set; }

        [Alias("TCost")]
        public decimal? HoursCost { get; set; }

        [Alias("TSale")]
        public decimal? HoursSale { get; set; }

        [Alias("MatSale")]
        public decimal? MaterialSale { get; set; }

        [Alias("ExtProfit")]
        public decimal? ExternalProfit { get; set; }

        [Alias("ExtCost")]
        public decimal? ExternalCost { get; set; }
        public decimal? ExtraSale { get; set; }
        public decimal? Discount { get; set; }

        [Alias("VatRate")]
        public decimal? VATRate { get; set; }

        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }

        [Alias("AmtVat")]
        public decimal? VATAmount { get; set; }

        [Alias("AmtTot")]
        public decimal? TotalAmount { get; set; }
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Mapped from UpdateRecourceId as written; the alias must match the column's exact
        /// spelling.
        /// </summary>
        [Alias("UpdateRecourceId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateRecordId { get; set; }
    }
}
