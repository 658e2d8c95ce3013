using System.Data;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DataAccess.QueryResults;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.SortCode;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.FinanceAdministration.Logic.Executors;
using WorkBook.Shared.ServiceModel.DTO.CompanySettings;
using WorkBook.Shared.DataAccess.Extensions;
using Microsoft.Data.SqlClient;
namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : WorkBookService
    {
        List<SalesTaxVisualization> CalculateSalesTaxChanges(SalesTaxVisualization afterChange, SalesTaxVisualization beforeChange, List<SalesTaxVisualization> entries, int basedOnAmount, decimal netCurrencyAmount, decimal totalCurrencyAmount)
        {
            int maxRate = 1;
            int minRate = 0;

            // Check is TaxRate is more than 1
            if (afterChange.TaxRate > maxRate)
            {
                afterChange.TaxRate = 1;
            }

            // Check is TaxRate is less than 0
            if (afterChange.TaxRate < minRate)
            {
                afterChange.TaxRate = 0;
            }

            if (afterChange.Deductable > maxRate)
            {
                afterChange.Deductable = 1;
            }

            if (afterChange.Deductable < minRate)
            {
                afterChange.Deductable = 0;
            }

            var beforeValues = beforeChange;
            decimal baseAmount = 0, difAmount = 0, totalRate = 0, sumRate = 0, baseCalcAmount = 0, sumOtherRates = 0;

            if (basedOnAmount == 0) // Net Amount
            {
                baseAmount = netCurrencyAmount;
            }
            else if (basedOnAmount == 1) // Total Amount
            {
                baseAmount = totalCurrencyAmount;
            }

            // An amount edit takes precedence; a rate change is only looked at when the amount is
            // unchanged or null.
            if (afterChange.TaxAmount != null && afterChange.TaxAmount != beforeValues.TaxAmount)
            {
                foreach (var entry in entries)
                {
                    if (entry.Id == afterChange.Id)
                    {
                        entry.TaxAmount = afterChange.TaxAmount;
                    }

                    // Every tax amount is forced to the sign of the base, so a credit line keeps
                    // negative tax and a normal line keeps positive tax.
                    if (baseAmount >= 0 && entry.TaxAmount != null && entry.TaxAmount < 0)
                    {
                        entry.TaxAmount = Math.Abs((decimal)entry.TaxAmount);
                    }
                    else if (baseAmount < 0 && entry.TaxAmount != null && entry.TaxAmount > 0)
                    {
                        entry.TaxAmount = ((decimal)entry.TaxAmount) * -1;
                    }

                    sumRate += entry.TaxAmount ?? 0;
                }

                // With net as the base, the summed tax may not exceed the base; the edited entry
                // absorbs the excess so the sum equals the base.
                if (basedOnAmount == 0 && Math.Abs(sumRate) > Math.Abs(baseAmount) && Math.Abs(baseAmount) > 0) // Net Amount
                {
                    afterChange.TaxAmount -= (sumRate - baseAmount);
                    sumRate = baseAmount;
                }
                else if (basedOnAmount == 1 && Math.Abs(baseAmount - sumRate) > 0 && Math.Abs(sumRate) / Math.Abs(baseAmount - sumRate) > 1) // Total Amount
                {
                    // With total as the base, tax above the net part is trimmed back either to the
                    // whole base or to half of it, whichever the sum is closer to.
                    if(Math.Abs(sumRate - baseAmount) <= Math.Abs(sumRate - (baseAmount / 2)))
                    {
                        afterChange.TaxAmount -= (sumRate - baseAmount);
                        sumRate = baseAmount;
                    }
                    else
                    {
                        // The edited amount may only be reduced to fit half the base if it keeps
                        // the same sign as the base; otherwise the edit is rejected and null is
                        // returned.
                        if(Math.Sign((decimal)afterChange.TaxAmount - (sumRate - (baseAmount / 2))) == Math.Sign(baseAmount))
                        {
                            afterChange.TaxAmount -= (sumRate - (baseAmount / 2));
                            sumRate = (baseAmount / 2); 
                        }  
                        else
                        {
                            return null;
                        }
                    }

                    
                }

                if (basedOnAmount == 0) // Net Amount
                {
                    difAmount = baseAmount;
                }
                else
                {
                    // With total as the base, the net part is the base minus all tax, so a rate is
                    // amount over net. Example: total 125, tax 25 gives net 100 and a rate of
                    // 0.25.
                    difAmount = baseAmount - sumRate;
                }

                if (difAmount != 0)
                {
                    // The edited entry's rate is stored as a positive fraction, while the other
                    // entries' rates below keep the sign of amount over net.
                    afterChange.TaxRate = Math.Abs((decimal)afterChange.TaxAmount / difAmount);
                }
                else
                {
                    afterChange.TaxRate = 0;
                }

                foreach (var entry in entries)
                {
                    if (entry.Id == afterChange.Id)
                    {
                        entry.TaxAmount = afterChange.TaxAmount;
                    }

                    if (difAmount != 0)
                    {
                        entry.TaxRate = (entry.TaxAmount ?? 0) / difAmount;
                    }
                    else
                    {
                        entry.TaxRate = 0;
                    }
                }
            }
            else if (afterChange.TaxRate != null && afterChange.TaxRate != beforeValues.TaxRate)
            {
                // Share left for the other entries when the combined rate would pass 100 percent;
                // it is used to rescale them proportionally.
                decimal maxRateValue = 1 - (decimal)afterChange.TaxRate;

                foreach (var entry in entries)
                {
                    // Entries are matched by TaxReferenceId here, not by Id, so every entry
                    // sharing the edited entry's tax reference gets the new rate.
                    if (entry.TaxReferenceId == afterChange.TaxReferenceId)
                    {
                        entry.TaxRate = (decimal)afterChange.TaxRate;
                    }

                    totalRate += entry.TaxRate ?? 0;

                    if (afterChange.TaxReferenceId != entry.TaxReferenceId)
                    {
                        sumOtherRates += entry.TaxRate ?? 0;
                    }
                }

                if (basedOnAmount == 0) // Net Amount
                {
                    difAmount = baseAmount; // Net Amount
                }
                else if (totalRate >= 1) // Total Rate is over or equal 100%
                {
                    difAmount = baseAmount / 2; // Half of the amount
                }
                else if (1 + totalRate == 0)
                {
                    difAmount = baseAmount;
                }
                else
                {
                    // Net part of a total-based amount. Example: total 110 with a combined rate of
                    // 0.10 gives 110 / 1.10 = 100.
                    difAmount = baseAmount / (1 + totalRate);
                }
                foreach (var entry in entries)
                {
                    if (afterChange.TaxReferenceId != entry.TaxReferenceId)
                    {
                        if (totalRate == 0)
                        {
                            entry.TaxRate = 0;
                        }
                        else if (totalRate > 1)
                        {
                            entry.TaxRate = (entry.TaxRate / sumOtherRates) * maxRateValue;
                        }
                    }
                }

                if (basedOnAmount == 0) // Net Amount
                {
                    // Net-based branch: tax is the rounded base times the capped rate, and
                    // difAmount ends up as the net base again. Example: net 100 at 0.25 gives tax
                    // 25, gross 125 and difAmount 100.
                    baseCalcAmount = Math.Round(baseAmount * Math.Min(totalRate, 1), 2, MidpointRounding.AwayFromZero);
                    baseAmount = Math.Round(baseAmount + baseCalcAmount, 2, MidpointRounding.AwayFromZero);
                    difAmount = baseAmount - baseCalcAmount;
                }
                else
                {
                    difAmount = Math.Round(baseAmount / (1 + Math.Min(totalRate, 1)), 2, MidpointRounding.AwayFromZero);
                }

                // Every entry's amount is recomputed from its rate and rounded to two decimals, so
                // the individual amounts may not add up exactly to the rounded total.
                foreach (var entry in entries)
                {
                    entry.TaxAmount = Math.Round(difAmount * (entry.TaxRate ?? 0), 2, MidpointRounding.AwayFromZero);
                }
            }

            // A deductible change is applied by Id and is independent of the amount or rate
            // branches above, so it is handled even when one of those ran.
            if (afterChange.Deductable != null && afterChange.Deductable != beforeValues.Deductable)
            {
                foreach (var entry in entries)
                {
                    if (entry.Id == afterChange.Id)
                    {
                        entry.Deductable = afterChange.Deductable;
                    }
                }
            }

            return entries;
        }

        public async Task<CreditorInvoiceSalesTax> Patch(VendorInvoiceSaleTaxPatchRequest request)
        {
            var salesTaxId = 0;

            // The patch targets one sales tax row; its Id must parse as an integer so the matching
            // row can be picked from the batch result.
            if(int.TryParse(request.Patch["Id"], out salesTaxId))
            {
                return (await Patch(new[] { request }))
                    .FirstOrDefault(x => x.Id == salesTaxId);
            }
            else
            {
                throw new WorkBookServerException("Provided patch id is not an integer!");
            }
        }

        public async Task<List<CreditorInvoiceSalesTax>> Post(VendorInvoiceSaleTaxResetRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request), $"Request is null");
            }

            CreditorInvoiceDetail line = await OrmLiteReadApiAsync.SingleByIdAsync<CreditorInvoiceDetail>(Db, request.Id);

            if (line == null)
            {
                throw new WorkBookServerException("Line does not exist");
            }

            // The invoice is matched by voucher number and company, not by its own Id.
            var invoice = await OrmLiteReadExpressionsApiAsync.SingleAsync<CreditorInvoice>(Db, x => x.VoucherNumber == line.VoucherNumber && x.CompanyId == line.CompanyId);

            // Check if CreditorInvoice exist 
            if (invoice == null)
            {
                throw new WorkBookServerException("Creditor Invoice does not exist");
            }

            await ResetSalesTax(invoice, line);

            return await Get(new VendorInvoiceSalesTaxesRequest()
            {
                Id = invoice.Id,
                LineId = line.Id
            });
        }

        // Check Country Id with county id 
        async Task CheckCountyId(int SalesTaxMethodId, int CountyId)
        {
            // The country is taken from the first row with this sales tax method; the county must
            // belong to that country.
            var selectCountry = OrmLiteReadExpressionsApi.From<CountryDTO>(Db).Where(x => x.SalestaxMethod == SalesTaxMethodId).Select(x => x.Id); ;
            var CountryId = await Db.ScalarAsync<int>(selectCountry);

            if (!await Db.ExistsAsync(OrmLiteReadExpressionsApi.From<CountyDTO>(Db).Where(x => x.Id == CountyId && x.CountryId == CountryId)))
            {
                throw new WorkBookServerException("CountyId does not exist for Country with this SalesTaxMethod");
            }
        }

        async Task ResetSalesTax(CreditorInvoice invoice, CreditorInvoiceDetail line)
        {
            // Taxes are reset only while the invoice status is below 50 and the line has no
            // journal number.
            if (invoice.VoucherStatusId < 50 && line.JournalNumber == 0)
            {
                // Notifications are held back during the recalculation so that one update message
                // is sent at the end instead of one per change.
                SuppressNotificationChannels(new List<string>() { "VendorInvoiceDetailNotification" });
                await CreateTransactionAsync(() => Task.CompletedTask);
                // Passing a null UseSp header selects the true value for the last argument.
                await _creditorInvoiceDetailSetVatExecutor.Execute(
                                                  line.Id,
                                                  invoice.CompanyId,
                                                  invoice.VoucherNumber,
                                                  CreditorInvoicesBasedOnField.Rate,
                                                  TaxCodeUse.Creditors,
                                                  true,
                                                  true,
                                                  Request.Headers["UseSp"] == null);
                UnSuppressNotificationChannels(new List<string>() { "VendorInvoiceDetailNotification" });

                SendToChannel("VendorInvoiceDetailNotification", new { line.Id, line.VoucherNumber, line.CompanyId, Action = "Update" });
            }
        }
        async Task<SqlExpression<SalesTaxCodeDTO>> getFilteredExpression(SalesTaxCodesFilterParams request)
        {
            var condition = OrmLiteReadExpressionsApi.From<SalesTaxCodeDTO>(Db);

            if (request.Active.HasValue)
            {
                condition.Where(x => x.Active == request.Active.Value);
            }

            if (request.CompanyId.HasValue)
            {
                var company = await Db.SingleByIdAsync<Company>(request.CompanyId.Value);
                if (company is null)
                {
                    throw new WorkBookMessageException("Company " + request.CompanyId.Value + " not found");
                }

                // A company filter overrides any tax method given in the request with the
                // company's own method.
                request.TaxMethod = company.SalesTaxMethodID;
            }

            if (request.TaxMethod.HasValue)
            {
                condition.Where(x => x.SalesTaxMethodId == request.TaxMethod);
            }

            if (request.CountyId.HasValue)
            {
                condition.Where(x => x.CountyId == request.CountyId);
            }

            if (request.LevelNumber.HasValue)
            {
                condition.Where(x => x.LevelNumber == request.LevelNumber);
            }

            if (request.ParentTaxCodeId.HasValue)
            {
                condition.Where(x => x.ParentTaxCodeId == request.ParentTaxCodeId);
            }

            if (request.HasRates.HasValue)
            {
                condition.Where(x => x.HasRates == request.HasRates);
            }

            // params for state taxes related tax codes
            if (request.StateId.HasValue)
            {
                var taxCodeQuery = OrmLiteReadExpressionsApi.From<SalesTaxCodeDTO>(Db)
                    .Where(x => x.StateId == request.StateId)
                    .Select(x => x.Id);

                // Ids found by state are appended to any ids already in the request, so the filter
                // below keeps only codes in the combined list.
                if (request.TaxCodeIds is not null)
                {
                    request.TaxCodeIds.AddRange(await Db.SelectAsync<int>(taxCodeQuery));
                }
                else
                {
                    request.TaxCodeIds = await Db.SelectAsync<int>(taxCodeQuery);
                }
            }

            // Get tax codes which are related to state tax by tax code
            if (request.StateTaxId.HasValue)
            {
                // Recursive query collecting the state tax code and every code beneath it through
                // ParentTaxCodeId.
                string sql = $$"""
                    ;with snot as (
                        select {{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from {{condition.Table<SalesTaxCodeDTO>()}} where {{condition.Column<SalesTaxCodeDTO>(x => x.Id, true)}} = @StateTaxId
                        union all
                        select s.{{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from {{condition.Table<SalesTaxCodeDTO>()}} s inner join snot on s.{{condition.Column<SalesTaxCodeDTO>(x => x.ParentTaxCodeId, false)}} = snot.{{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}})
                    select {{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from snot
                    """;
                var stateTaxRelatedTaxCodes = await Db.SqlListAsync<int>(
                    sql, 
                    (IDbCommand dbCmd) => dbCmd.Parameters.Add(CreateSqlParameter("StateTaxId", SqlDbType.Int, request.StateTaxId, ParameterDirection.Input, 0, 0, 0)));

                if (request.TaxCodeIds is not null)
                {
                    request.TaxCodeIds.AddRange(stateTaxRelatedTaxCodes);
                }
                else
                {
                    request.TaxCodeIds = stateTaxRelatedTaxCodes;
                }
            }

            // An empty id list still filters, so a state with no matching codes yields no results.
            if (request.TaxCodeIds is not null)
            {
                condition.WBIn(x => x.Id, request.TaxCodeIds);
            }

            return condition;
        }

    }
}
