/*
 * API response that sums a price quote's totals. Each value is a settable property carrying
 * ServiceStack ApiMember metadata for the generated docs, and nothing here computes them. The
 * figures come in a company-currency set and a record-currency set, and the ApiMember text records
 * the per-line formula behind each total. Every numeric member is a non-nullable decimal, so an
 * absent value can only show as 0.
 */
using System;
using ServiceStack;
using DataAnnotations = ServiceStack.DataAnnotations;



namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
    public class JobPriceAmountVisualization
    {
        [ApiMember(Name = "JobCurrencyCode", DataType = "string", Format = "string", IsRequired = true, Description = "The company currency ISO code.")]
        public string JobCurrencyCode { get; set; }

        [ApiMember(Name = "PriceCurrencyCode", DataType = "string", Format = "string", IsRequired = true, Description = "The record currency ISO code.")]
        public string PriceCurrencyCode { get; set; }

        [ApiMember(Name = "Revenue", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total amount of the price quote lines in company currency.")]
        public decimal Revenue { get; set; }

        /// <summary>
        /// Worked case from the stated formula: a line with ExternalCost 50 and ExternalUnitNumber
        /// 4 adds 200 to Purchase.
        /// </summary>
        [ApiMember(Name = "Purchase", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total purchase amount of the price quote lines in company currency. Calculation: JobPriceActivity.ExternalCost * JobPriceActivity.ExternalUnitNumber.")]
        public decimal Purchase { get; set; }

        /// <summary>
        /// Worked case: AmountNet 1000 less that 200 purchase gives a GrossProfit of 800, and the
        /// total sums this over every line.
        /// </summary>
        [ApiMember(Name = "GrossProfit", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total gross profit of the price quote in company currency. Calculation: JobPriceActivity.AmountNet - (JobPriceActivity.ExternalCost * JobPriceActivity.ExternalUnitNumber)")]
        public decimal GrossProfit { get; set; }

        /// <summary>
        /// By the stated ratio, 800 over a Revenue of 1000 gives 0.8. The ratio has no value when
        /// Revenue is 0, and this non-nullable property cannot express that as null.
        /// </summary>
        [ApiMember(Name = "GrossProfitPercent", DataType = "number", Format = "decimal", IsRequired = true, Description = "The gross profit percentage, calculated based on company currency values. Calculation: GrossProfit / Revenue.")]
        public decimal GrossProfitPercent { get; set; }

        /// <summary>
        /// Worked case: net 1000, purchase 200, Hours 10 plus ContingencyAmount 2 at HoursCost 30
        /// (giving 360), and MaterialCost 100 leave 1000 - 200 - 360 - 100 = 340. Contingency
        /// counts as cost here.
        /// </summary>
        [ApiMember(Name = "ContributionMargin", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total contribution margin of the price quote in company currency. Calculation: JobPriceActivity.AmountNet - (JobPriceActivity.ExternalCost * JobPriceActivity.ExternalUnitNumber) - ((JobPriceActivity.Hours + JobPriceActivity.ContingencyAmount) * JobPriceActivity.HoursCost) - JobPriceActivity.MaterialCost")]
        public decimal ContributionMargin { get; set; }

        [ApiMember(Name = "ContributionMarginPercent", DataType = "number", Format = "decimal", IsRequired = true, Description = "The contribution margin percentage, calculated based on company currency values. Affected by system variable 267 - Calculation of contribution margin.")]
        public decimal ContributionMarginPercent { get; set; }

        /// <summary>
        /// The Currency-suffixed totals from here on repeat the company figures in record currency,
        /// built from the Currency variants of each line field.
        /// </summary>
        [ApiMember(Name = "RevenueCurrency", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total amount of the price quote lines in record currency.")]
        public decimal RevenueCurrency { get; set; }

        [ApiMember(Name = "GrossProfitCurrency", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total gross profit of the price quote in record currency. Calculation: JobPriceActivity.AmountNetCurrency - (JobPriceActivity.ExternalCostCurrency * JobPriceActivity.ExternalUnitNumber)")]
        public decimal GrossProfitCurrency { get; set; }

        /// <summary>
        /// Same ratio over record-currency figures: GrossProfitCurrency 80 over RevenueCurrency 100
        /// gives 0.8, and the same zero-revenue case applies.
        /// </summary>
        [ApiMember(Name = "GrossProfitCurrencyPercent", DataType = "number", Format = "decimal", IsRequired = true, Description = "The gross profit percentage, calculated based on record currency values. Calculation: GrossProfitCurrency / RevenueCurrency.")]
        public decimal GrossProfitCurrencyPercent { get; set; }

        [ApiMember(Name = "ContributionMarginCurrency", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total contribution margin of the price quote in record currency. Calculation: JobPriceActivity.AmountNetCurrency - (JobPriceActivity.ExternalCostCurrency * JobPriceActivity.ExternalUnitNumber) - ((JobPriceActivity.Hours + JobPriceActivity.ContingencyAmount) * JobPriceActivity.HoursCostCurrency) - JobPriceActivity.MaterialCostCurrency")]
        public decimal ContributionMarginCurrency { get; set; }

        [ApiMember(Name = "ContributionMarginCurrencyPercent", DataType = "number", Format = "decimal", IsRequired = true, Description = "The contribution margin percentage, calculated based on record currency values. Affected by system variable 267 - Calculation of contribution margin.")]
        public decimal ContributionMarginCurrencyPercent { get; set; }

        /// <summary>
        /// With Hours 10 and ContingencyAmount 2 on a line, this reports 10, while the contribution
        /// margin costs 12 hours.
        /// </summary>
        [ApiMember(Name = "Hours", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total amount of hours on the price quote lines (not counting contingency hours).")]
        public decimal Hours { get; set; }

        /// <summary>
        /// This member and the discount and material sale totals below exist only in record
        /// currency, with no company-currency counterparts.
        /// </summary>
        [ApiMember(Name = "ExtraSaleCurrency", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total amount of extra on the price quote lines.")]
        public decimal ExtraSaleCurrency { get; set; }

        [ApiMember(Name = "DiscountCurrency", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total discount of the price quote lines in record currency.")]
        public decimal DiscountCurrency { get; set; }

        [ApiMember(Name = "MaterialSaleCurrency", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total material sale of the price quote lines in record currency.")]
        public decimal MaterialSaleCurrency { get; set; }

        /// <summary>
        /// The VAT totals below are built from each line's Rate, while this is the header figure,
        /// so the two sources can differ.
        /// </summary>
        [ApiMember(Name = "VATRate", DataType = "number", Format = "decimal", IsRequired = true, Description = "The price quote's VAT rate as stated on the header. Affected by company variable 72 - Price quote VAT/Tax on header or line level.")]
        public decimal VATRate { get; set; }

        [ApiMember(Name = "CurrencyRate", DataType = "number", Format = "decimal", IsRequired = true, Description = "The price quote's currency rate as stated on the header.")]
        public decimal CurrencyRate { get; set; }

        /// <summary>
        /// A DateTime in code, but documented in the API metadata as a date-time string.
        /// </summary>
        [ApiMember(Name = "CurrencyDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "The price quote's currency date as stated on the header.")]
        public DateTime CurrencyDate { get; set; }

        /// <summary>
        /// Worked case: a line with AmountNet 1000 and Rate 0.25 contributes 250, and the total
        /// sums this over all lines.
        /// </summary>
        [ApiMember(Name = "VATOrTaxAmount", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total VAT/Tax amount of the price quote lines in company currency. Affected by company variable 72 - Price quote VAT/Tax on header or line level. Calculation: JobPriceActivity.AmountNet * JobPriceActivity.Rate.")]
        public decimal VATOrTaxAmount { get; set; }

        /// <summary>
        /// Uses the same line Rate as the company total, applied to AmountNetCurrency instead.
        /// </summary>
        [ApiMember(Name = "VATOrTaxAmountCurrency", DataType = "number", Format = "decimal", IsRequired = true, Description = "The total VAT/Tax amount of the price quote lines in record currency. Affected by company variable 72 - Price quote VAT/Tax on header or line level. Calculation: JobPriceActivity.AmountNetCurrency * JobPriceActivity.Rate.")]
        public decimal VATOrTaxAmountCurrency { get; set; }
    }
}
