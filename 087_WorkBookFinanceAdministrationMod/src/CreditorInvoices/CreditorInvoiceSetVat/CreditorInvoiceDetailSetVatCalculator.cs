/*
 * Recalculates the currency, base-currency and sale amounts of a creditor invoice detail in place,
 * starting from whichever field the entry is based on, the VAT rate and the deductible share. Some
 * per-detail values live in a CreditorInvoiceDetailSetVatContainer keyed by detail Id rather than
 * on the detail. The sales-tax-line method and the manually-edited-tax method fill the container's
 * VAT amount, deductible share and rate from sales tax lines.
 * CalculateAmountsWithVatRateAndDeductableShareRequired reads that VAT amount and share when
 * TaxManualEdited is 1, so one of those two methods must run first for that detail. The only
 * shared static state is two read-only sets of based-on fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
// using WorkBook.FinanceAdministration.Server.Procedures.CreditorInvoices.Purchases.Details.SaveCreditorInvoiceDetails.Contracts; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.IA.Abstractions.Response; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Purchases.Details.SaveCreditorInvoiceDetails; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT.Countries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT.VATGroups; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetVat
{
    public static class CreditorInvoiceDetailSetVatCalculator
    {
        /// <summary>
        /// Bases where OriginalCurrencyNetAmount is the input, and VAT and a net that keeps the
        /// non-deductible VAT are derived from it.
        /// </summary>
        private static readonly HashSet<CreditorInvoicesBasedOnField> normalBasedOnField = new()
        {
            CreditorInvoicesBasedOnField.Accounted,
            CreditorInvoicesBasedOnField.VAT,
            CreditorInvoicesBasedOnField.VATRate,
            CreditorInvoicesBasedOnField.VATDeductableShare
        };

        /// <summary>
        /// Bases whose entered total is kept; for every other base the total is rebuilt as net plus
        /// VAT at the end of CalculateAmountsForEuropeanVat.
        /// </summary>
        private static readonly HashSet<CreditorInvoicesBasedOnField> checkAndTotalBasedOnField = new()
        {
            CreditorInvoicesBasedOnField.Check,
            CreditorInvoicesBasedOnField.Total
        };

        public static void CalculateAmountsForEuropeanVat(CreditorInvoicesBasedOnField basedOnField, CreditorInvoiceDetail detail)
        {
            int one = 1;

            // Without both a rate and a share nothing is recalculated and the detail keeps its
            // amounts.
            if (!detail.VATRate.HasValue || !detail.DeductableShare.HasValue)
                return;

            // Normal
            if (normalBasedOnField.Contains(basedOnField))
            {
                // Only the deductible part of the VAT is booked as VAT: net 100, rate 0.25 and
                // share 0.5 give 12.50.
                detail.VATCurrencyAmount = detail.OriginalCurrencyNetAmount * detail.VATRate * detail.DeductableShare;

                var VATHelper = detail.VATRate * detail.OriginalCurrencyNetAmount;

                var totalHelper = VATHelper + detail.OriginalCurrencyNetAmount;
                var helper = detail.OriginalCurrencyNetAmount * detail.VATRate * detail.DeductableShare;

                // The net becomes the original net plus the non-deductible VAT, 100 + 25 - 12.50 =
                // 112.50, rounded to two decimals; the VAT amount is not rounded here.
                detail.NetCurrencyAmount = (totalHelper - helper).RoundAwayFromZero(2);
            }

            if (basedOnField == CreditorInvoicesBasedOnField.Net)
            {
                decimal one_Dec = one;
                var helper = detail.VATRate * (one_Dec - detail.DeductableShare);
                var totalAmount = one_Dec + helper;
                // The entered net already holds the non-deductible VAT, so dividing by 1 + rate *
                // (1 - share) gives back the original net. For example, 112.50 / 1.125 = 100.
                detail.OriginalCurrencyNetAmount = detail.NetCurrencyAmount / totalAmount;

                // VAT comes from the recovered original net, so 112.50 gives 100 * 0.25 * 0.5 =
                // 12.50.
                detail.VATCurrencyAmount = detail.NetCurrencyAmount / totalAmount * detail.VATRate * detail.DeductableShare;
            }

            if (basedOnField == CreditorInvoicesBasedOnField.Totalbase)
            {
                decimal one_Dec = one;
                decimal? VATRatePlusOne = one_Dec + detail.VATRate;
                // The total is first split at the full rate: 125 / 1.25 = 100.
                detail.OriginalCurrencyNetAmount = detail.TotalCurrencyAmount / VATRatePlusOne;
                detail.NetCurrencyAmount = detail.TotalCurrencyAmount / VATRatePlusOne;

                detail.VATCurrencyAmount = detail.NetCurrencyAmount * detail.VATRate * detail.DeductableShare;

                // With rate 0.25 and share 0.5 the VAT is 12.50 and the net becomes 125 - 12.50 =
                // 112.50, so the non-deductible VAT stays in the net.
                detail.NetCurrencyAmount = detail.TotalCurrencyAmount - detail.VATCurrencyAmount;

                detail.VATCurrencyAmount = detail.VATCurrencyAmount + (detail.TotalCurrencyAmount - detail.VATCurrencyAmount - detail.NetCurrencyAmount);
            }

            // Totalbase also reaches this step, so its total is rebuilt from the new net and VAT,
            // giving 125 again in the example.
            if (!checkAndTotalBasedOnField.Contains(basedOnField))
                detail.TotalCurrencyAmount = detail.NetCurrencyAmount + detail.VATCurrencyAmount;
        }

        public static void CalculateVatRateAndDeductableShareFromSalesTaxLines(
            CreditorInvoiceDetailSetVatContainer container,
            CreditorInvoiceDetail detail,
            List<SalesTaxLinesAdvanceVisualization> salesTaxDetailLines)
        {
            int one = 1;

            decimal? SumTaxAmount = 0;
            decimal? SumAmount = 0;

            foreach (var salesTax in salesTaxDetailLines)
            {
                // A line without a Deductable value counts as fully deductible. Because the sums
                // are decimal?, one null TaxAmount makes both sums null from then on.
                var TaxAmountDeductable = salesTax.TaxAmount * (salesTax.Deductable ?? 1);
                SumAmount = TaxAmountDeductable + SumAmount;

                SumTaxAmount = SumTaxAmount + salesTax.TaxAmount;
            }

            // Guards the division when the lines add up to no tax; the share is then not set here.
            // Example: 20 at 0.5 and 5 with no value give 15 / 25 = 0.6.
            if (SumTaxAmount != 0)
            {
                container.SetDeductableShare(detail.Id, SumAmount / SumTaxAmount);
            }

            container.SetTotalTaxAmount(detail.Id, SumTaxAmount);
            container.SetAmountVatCurrency(detail.Id, SumAmount);

            var AmountNetCurrency = container.GetAmountNetCurrency(detail.Id);
            if (AmountNetCurrency != null)
            {
                if (AmountNetCurrency != 0)
                {
                    // The rate is the full tax over the net, e.g. 25 / 100 = 0.25; a missing or
                    // zero net leaves the rate unchanged.
                    container.SetVatRate(detail.Id, container.GetTotalTaxAmount(detail.Id) / container.GetAmountNetCurrency(detail.Id));
                }
            }

            var DeductableShare = container.GetDeductableShare(detail.Id);
            // Falls back to a fully deductible share when neither the lines nor earlier state gave
            // one.
            if (DeductableShare == null)
            {
                container.SetDeductableShare(detail.Id, one);
            }
        }

        public static void CalculateSaleAmount(CreditorInvoiceDetail detail)
        {
            // A missing PriceFactor counts as 1, so the sale amounts then equal the net amounts
            // rounded to two decimals.
            detail.SaleAmount = (detail.NetAmount * (detail.PriceFactor ?? 1)).RoundAwayFromZero(2);
            detail.SaleCurrencyAmount = (detail.NetCurrencyAmount * (detail.PriceFactor ?? 1)).RoundAwayFromZero(2);
        }

        public static void CalculateAmountsWithVatRateAndDeductableShareRequired(
            CreditorInvoiceDetailSetVatContainer container,
            CreditorInvoiceDetail detail, decimal currencyRate)
            {
                int one = 1;
                int hundo = 100;

                // BasedOnAmount 0 means net and VAT are the inputs and only the total is derived;
                // values other than 0 and 1 leave the currency amounts as they are.
                if (detail.BasedOnAmount == 0)
                {
                    detail.TotalCurrencyAmount = (detail.NetCurrencyAmount + detail.VATCurrencyAmount).RoundAwayFromZero(2);
                }

                if (detail.BasedOnAmount == 1)
                {
                    decimal? NetCurrencyAmount;
                    decimal? VatCurrencyAmount;
                    if(detail.TaxManualEdited == 1)
                    {
                        // Manually edited tax takes the VAT amount and share collected in the
                        // container, and the net is what is left of the total after that
                        // deductible VAT.
                        detail.NetCurrencyAmount = (detail.TotalCurrencyAmount - (container.GetAmountVatCurrency(detail.Id) * container.GetDeductableShare(detail.Id))).RoundAwayFromZero(2);
                        detail.VATCurrencyAmount = (container.GetAmountVatCurrency(detail.Id) * container.GetDeductableShare(detail.Id)).RoundAwayFromZero(2);
                    }
                    else
                    {
                        if (detail.TaxManualEdited != 1)
                        {
                            decimal one_Dec = one;
                            decimal? VATRatePlusOne = one_Dec + detail.VATRate;
                            // Example: total 125, rate 0.25 and share 0.5 give a net of 100 and
                            // VAT of 25 at the full rate.
                            NetCurrencyAmount = detail.TotalCurrencyAmount / VATRatePlusOne;
                            VatCurrencyAmount = detail.TotalCurrencyAmount - NetCurrencyAmount;

                            decimal? VatCurrencyAmountDeductable = VatCurrencyAmount * detail.DeductableShare;
                            decimal? helper = NetCurrencyAmount * detail.VATRate;
                            decimal? NetCurrencyAmountHelper = helper * detail.DeductableShare;

                            // NetCurrencyAmount * VATRate is the full VAT, so the net becomes the
                            // total minus the deductible VAT: 125 - 12.50 = 112.50, with VAT
                            // 12.50.
                            detail.NetCurrencyAmount = (detail.TotalCurrencyAmount - NetCurrencyAmountHelper).RoundAwayFromZero(2);
                            detail.VATCurrencyAmount = (VatCurrencyAmountDeductable).RoundAwayFromZero(2);
                        }
                    }
                }

                if (detail.DeductableShare != null && detail.VATRate != null)
                {
                    // currencyRate is applied per 100 units: 112.50 * 745 / 100 = 838.125, rounded
                    // away from zero to 838.13.
                    detail.NetAmount = ((detail.NetCurrencyAmount * currencyRate) / hundo).RoundAwayFromZero(2);
                    detail.VATAmount = ((detail.VATCurrencyAmount * currencyRate) / hundo).RoundAwayFromZero(2);
                }
            }

        public static void CalculateTaxManuallyEdited(CreditorInvoiceDetailSetVatContainer container, CreditorInvoiceDetail detail)
        {
            // Null accumulators start at 0 so the sums in the loop do not stay null.
            container.SetAmountVatCurrency(detail.Id, container.GetAmountVatCurrency(detail.Id) ?? 0);
            container.SetDeductableShare(detail.Id, container.GetDeductableShare(detail.Id) ?? 0);

            foreach (var salesTax in container.SalesTaxLookup[detail.Id])
            {
                container.SetAmountVatCurrency(detail.Id, container.GetAmountVatCurrency(detail.Id) + salesTax.Amount);

                var salesTaxAmount = salesTax.Amount;
                // Unlike the sales-tax-line method, a missing Deductable counts as 0 here; the
                // share holds an amount-weighted sum until it is divided below.
                var deductable = salesTax.Deductable ?? 0;
                container.SetDeductableShare(detail.Id, container.GetDeductableShare(detail.Id) + (salesTaxAmount * deductable));
            }

            if(detail.TotalCurrencyAmount != null)
            {
                if (container.GetAmountVatCurrency(detail.Id) != null)
                {
                    var totalCurrencyAmountSubtractAmountVatCurrency = detail.TotalCurrencyAmount - container.GetAmountVatCurrency(detail.Id);

                    // The rate is VAT over the total minus VAT: 25 / (125 - 25) = 0.25; a total
                    // equal to the VAT leaves the rate unchanged.
                    if(totalCurrencyAmountSubtractAmountVatCurrency != 0)
                    {
                        var calculateHelper = detail.TotalCurrencyAmount - container.GetAmountVatCurrency(detail.Id);
                        container.SetVatRate(detail.Id, container.GetAmountVatCurrency(detail.Id) / calculateHelper);
                    }
                }
            }

            if(container.GetDeductableShare(detail.Id) != null)
            {
                if(container.GetDeductableShare(detail.Id) != 0)
                {
                    // Turns the weighted sum into an average share: lines of 20 at 0.5 and 5 at 1
                    // give 15 / 25 = 0.6.
                    container.SetDeductableShare(detail.Id, container.GetDeductableShare(detail.Id) / container.GetAmountVatCurrency(detail.Id));
                }
            }

            // Uses the detail's own share, not the one just computed; a null share passes the
            // check and divides by 1, while a zero share leaves the summed amount as it is.
            if (detail.DeductableShare != 0)
            {
                var amountVatCurrency = container.GetAmountVatCurrency(detail.Id);
                container.SetAmountVatCurrency(detail.Id, amountVatCurrency / (detail.DeductableShare ?? 1));
            }
        }
    }
}
