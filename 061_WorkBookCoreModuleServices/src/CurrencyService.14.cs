/*
 * Keeps currency rates and runs currency revaluations for the partial CurrencyService. A rate edit
 * goes through a patch object: it is validated, written inside a transaction and then checked
 * against the currency's decimal count. Calculate, finalize and cancel each load the revaluation,
 * check finance access, run one stored procedure and reload the revaluation. Calculate and
 * finalize also refuse to run while a newer revaluation of the same company still has a
 * RevaluationDate of 1900-01-01. Rate import turns each code pair into one or two CurrencyRate
 * rows, posts them in order and refreshes rates after each row flagged current.
 */
using ServiceStack;
using System;
using System.Data;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.DAL;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.KeyedMatch.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using System.Linq.Expressions;
using WorkBook.Shared.Media;
using WorkBook.Shared.Media.Internal;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using System.Data.Common;
using ServiceStack.Text;
using WorkBook.RestEngine.Shared.Dialects;
using WorkBook.Resources.Logic;
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Core.Internal;
using WorkBook.Shared.Constants.Format;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.KeyedMatch;

namespace WorkBook.Core.Module.Services;

public partial class CurrencyService : WorkBookService
{
    /// <summary>
    /// Returns the updated rate and a flag that is true when Rate or StartDate changed;
    /// insertJobIsDirty is only passed on to runInsertJob after the update and the decimal check.
    /// </summary>
    public async Task<(CurrencyRate, bool)> InsertOrUpdate(CurrencyRatesPatchRequest request, bool insertJobIsDirty)
    { var pod = (await this.PatchObject<CurrencyRate>(_userSessionProvider, request.Patch));
        bool rebuild = false;
        // CurrencyId and CurrencyTableId cannot change once a rate exists, so a patch touching
        // them is rejected before any other validation.
        pod.CheckForDisallowedChanges(x => new { x.CurrencyId, x.CurrencyTableId });
        // The test reads Original, so a StartDate stored as 1900-01-01 cannot be changed by a
        // patch, whatever new value it sets.
        if (pod.Changed(x => x.StartDate) && pod.Original.StartDate == new DateTime(1900, 1, 1)) throw MessageException(MessageEnum.DateUsedBeforeSet);
        if (pod.Current.Rate == 0) throw MessageException(MessageEnum.NoCurrencyRateGiven);
        if (pod.Current.Rate < 0) throw MessageException(MessageEnum.CurrencyRateCantBeNegative);

        // Computed before the transaction, so the flag reflects the patch alone and not anything
        // written during the update.
        rebuild = pod.AnyChanged(x => new { x.Rate, x.StartDate });
        pod.DisableTriggers = true;

        await CreateTransactionAsync(async () =>
        {
            await pod.UpdateAsync();

            var cr = pod.Current;
            // Decimals is read as a string and converted to an int; Single() throws when the
            // currency id matches no row or more than one.
            var currDecimals = await Db.SqlListAsync<string>("SELECT C.Decimals AS [String] FROM [Currency] C WHERE C.Id = @currencyId", new { currencyId = cr.CurrencyId });
            var decimalsAmount = currDecimals.Single().ToInt();
            var rateAfterRounding = cr.Rate.DecimalRounding(decimalsAmount);
            // A rate with more fractional digits than the currency's Decimals fails here. The
            // message carries the decimal count and the rounded value. The throw happens inside
            // the transaction callback, after UpdateAsync and before runInsertJob.
            if (rateAfterRounding != cr.Rate) throw MessageException(MessageEnum.CurencyRateNeedSmallerNumber, decimalsAmount.ToString(), rateAfterRounding.ToString());

            await runInsertJob(insertJobIsDirty);
        });

        return new(pod.Current, rebuild);
    }

    public async Task<CurrencyRevaluation> Calculate(CurrencyRevaluationCalculateRequest request)
    {
        // A missing revaluation id fails here, before the access check or any procedure call.
        var currencyRev = await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
        if (currencyRev == null) throw MessageException(MessageEnum.NoCurrencyRevaluationOnID);

        // The returned value is discarded; the call is used only for its access check.
        _ = await CheckAccessToFinance(currencyRev.CompanyId, byPassDeny: true); 
        await checkOpenCurrencyRevaluations(currencyRev);


        // The calculation itself happens in the stored procedure. The revaluation is fetched again
        // afterwards so the caller sees the values the procedure wrote.
        using (var sp = Db.SqlProc("CurrencyRevaluationCalculate", new { UserId = UserSession.UserId, CurrencyRevaluationId = request.RevaluationId }))
        {
            await sp.ExecuteNonQueryAsync();
        }
          
        return await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
    }

    public async Task<CurrencyRevaluation> Finalize(CurrencyRevaluationFinalizeRequest request)
    {
        var currencyRev = await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
        if (currencyRev == null) throw MessageException(MessageEnum.NoCurrencyRevaluationOnID);

        _ = await CheckAccessToFinance(currencyRev.CompanyId, byPassDeny: true); 
        await checkOpenCurrencyRevaluations(currencyRev);

        // Finalize passes Reversed as 0 together with the user id and the revaluation id.
        using (var sp = Db.SqlProc("CurrencyRevaluationFinalize", new { UserId = UserSession.UserId, CurrencyRevaluationId = request.RevaluationId, Reversed = 0 }))
        {
            await sp.ExecuteNonQueryAsync();
        }

        return await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
    }

    public async Task<CurrencyRevaluation> Cancel(CurrencyRevaluationsCancelRequest request)
    {
        var currencyRev = await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
        if (currencyRev == null) throw MessageException(MessageEnum.NoCurrencyRevaluationOnID);

        // Cancel does not call checkOpenCurrencyRevaluations, so it also runs when newer open
        // revaluations exist for the company.
        _ = await CheckAccessToFinance(currencyRev.CompanyId, byPassDeny: true); 

        using (var sp = Db.SqlProc("CurrencyRevaluationCancelOrRevert", new { UserId = UserSession.UserId, CurrencyRevaluationId = request.RevaluationId }))
        {
            await sp.ExecuteNonQueryAsync();
        }

        return await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
    }

    /// <summary>
    /// Blocks work on a revaluation when the same company has any revaluation created later whose
    /// RevaluationDate is still 1900-01-01. The message lists those ids joined by ", ", for example
    /// "14, 15".
    /// </summary>
    private async Task checkOpenCurrencyRevaluations(CurrencyRevaluation currentRevaluation)
    {
        var ids = await Db.SqlListAsync<int>("SELECT Id FROM [CurrencyRevaluation] WHERE CompanyId = @companyId AND CreatedDate > @createdDate AND RevaluationDate = '1900-01-01'", new { companyId = currentRevaluation.CompanyId, createdDate = currentRevaluation.CreatedDate });
        if (ids.Count != 0) throw MessageException(MessageEnum.CanNotModifyClosedCurrencyRevaluation, string.Join(", ", ids));
    }

    public async Task<List<CurrencyRate>> ImportRates(CurrencyRatesImportRequest request)
    {
        var all = new List<CurrencyRate>() { };
        var existing = new HashSet<string>() { };


        // Builds one key per stored rate in the form table-currency-date. CAST AS DATE converts to
        // text as yyyy-MM-dd in SQL Server, which is the invariant format the loop uses, so keys
        // from the database and from the import compare equal.
        var existingRates = await Db.SqlListAsync<string>($@"WITH CTE AS ( SELECT CONCAT(CR.CurrencyTableId, '-', CR.CurrencyId, '-', CAST(CR.StartDate AS DATE)) AS [ID] FROM {Currency<CurrencyRate>.Table} AS CR GROUP BY CR.CurrencyTableId, CR.CurrencyId, CAST(CR.StartDate AS DATE) ) SELECT CTE.ID FROM CTE");

        existing.AddRange(existingRates);

        var curSqlExp = Db.From<CurrencyDTO>();
        // Only active currencies of the session's company group can be matched by code.
        curSqlExp.Where(x => x.CompanyGroupId == UserSession.CompanyGroupId && x.IsActive == (byte)1);
        var curList = await Db.SelectAsync(curSqlExp);

        var currTableList = await Db.SelectAsync<CurrencyTable>();

        foreach (var req in request.Rates)
        {
            // Codes are upper-cased before lookup; SingleOrDefault throws if two active currencies
            // in the list share a code.
            var fromCode = req.FromCurrencyCode.ToUpper();
            var toCode = req.ToCurrencyCode.ToUpper();
            var startDate = req.StartDate;
            var currFrom = curList.SingleOrDefault(p => p.Code == fromCode);
            if(currFrom == null) throw MessageException(MessageEnum.NoCurrencyWithCode, fromCode);

            var currTo = curList.SingleOrDefault(p => p.Code == toCode);
            if (currTo == null) throw MessageException(MessageEnum.NoCurrencyWithCode, toCode);

            var currTableFrom = currTableList.SingleOrDefault(p => p.Id == currFrom.CurrencyTableId);
            var currTableTo = currTableList.SingleOrDefault(p => p.Id == currTo.CurrencyTableId);        
            // Example: a Rate of 7.45 with currTo.Amount 100 gives 7.45 / 100 = 0.0745.
            var newRateFrom = decimal.Round(req.Rate / currTo.Amount, 12);

            // A row is flagged current only the first time its key is seen, either in the database
            // or earlier in this import. Later rows with the same key are stored with
            // IsCurrentRate 0.
            var isCurrent = true;
            if (existing.Contains($"{currTableFrom.Id}-{currFrom.Id}-{startDate.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}"))
            {
                isCurrent = false;
            }
            else
            {
                existing.Add($"{currTableFrom.Id}-{currFrom.Id}-{startDate.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}");
            }

            var currRateFrom = new CurrencyRate
            {
                CurrencyId = currFrom.Id,
                CurrencyTableId = currTableFrom.Id,
                Rate = newRateFrom,
                StartDate = startDate,
                IsCurrentRate = (byte)(isCurrent ? 1 : 0),
            };
            all.Add(currRateFrom);

            // With currFrom.Amount 1, Rate 7.45 and newRateFrom 0.0745, this is 1 / 7.45 * 0.0745
            // = 0.01. In effect it is currFrom.Amount / currTo.Amount, rounded to 12 places.
            var newRateTo = decimal.Round(currFrom.Amount / req.Rate * newRateFrom, 12);
            // When the two currencies use different tables, a second row is added for the
            // to-currency in its own table. isCurrent is not reset first, so that row is current
            // only if the from row was current and its own key is new.
            if(currTableFrom.Id != currTableTo.Id)
            {
                if (existing.Contains($"{currTableTo.Id}-{currTo.Id}-{startDate.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}"))
                {
                    isCurrent = false;
                }
                else
                {
                    existing.Add($"{currTableTo.Id}-{currTo.Id}-{startDate.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}");
                }

                var currRateTo = new CurrencyRate
                {
                    CurrencyId = currTo.Id,
                    CurrencyTableId = currTableTo.Id,
                    Rate = newRateTo,
                    StartDate = startDate,
                    IsCurrentRate = (byte)(isCurrent ? 1 : 0),
                };
                all.Add(currRateTo);
            }
            else
            {
                // When both currencies share one table, only one row is kept. The from row is
                // rewritten to the to-currency with newRateTo, but its current flag was decided by
                // the from-currency's key.
                currRateFrom.Rate = newRateTo;
                currRateFrom.CurrencyId = currTo.Id;
            }
        }

        if (request.Rates.Count() > 0)
        {
            // Rows are posted in the order they were built. Each row flagged current triggers
            // CurrencyUpdateRatesRequest right after its own post.
            foreach (var rate in all)
            {
                await Post(
                    new CurrencyRatePutRequest
                    {
                        CurrencyId = rate.CurrencyId,
                        CurrencyTableId = rate.CurrencyTableId,
                        Rate = rate.Rate,
                        StartDate = rate.StartDate,
                        IsCurrentRate = rate.IsCurrentRate  
                    });

                if (rate.IsCurrentRate > 0)
                await Exec<CurrencyUpdateRatesRequest>();
            }
        }

        // Returns the rows as built, including any from rows rewritten for a shared table.
        return all;
    }
}
