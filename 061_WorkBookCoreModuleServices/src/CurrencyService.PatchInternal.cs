using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Core.Module.Services;

/// <summary>
/// The rate update that Patch(CurrencyRatesPatchRequest) and the rate import (CurrencyService.RatesAndTables.cs, CurrencyService.RateImport.cs) call, and the
/// per-rate dirty marking that Post(InsertJobIsDirtyCurrencyRequest) sends: written from those callers and from
/// PutInternal beside them (same checks, the same dirty marking and lookup rebuild in the transaction of the write).
/// </summary>
public partial class CurrencyService : WorkBookService
{
    /// <summary>
    /// Patches one rate. The second value tells whether its rate or start date changed; only then are the jobs marked
    /// (unless <paramref name="insertJobIsDirty"/> is false: the import marks them itself afterwards) and the lookup
    /// rebuilt, from the earlier of the old and the new start date.
    /// </summary>
    private async Task<(CurrencyRate, bool)> PatchInternal(CurrencyRatesPatchRequest request, bool insertJobIsDirty = true)
    {
        IPatchDataObject<CurrencyRate> po = await this.PatchObject<CurrencyRate>(_userSessionProvider, request.Patch);

        // The currency and the table of a stored rate are fixed; a patch may change its rate and start date.
        po.CheckForDisallowedChanges(x => new { x.CurrencyId, x.CurrencyTableId });

        if (po.Current.Rate == 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_CurrencyRate_RateCannotBeZero));
        }

        var changedRate = po.AnyChanged(x => new { x.Rate, x.StartDate });

        await CreateTransactionAsync(async () =>
        {
            await po.Execute(false);

            if (changedRate)
            {
                var fromDate = po.Original.StartDate < po.Current.StartDate ? po.Original.StartDate : po.Current.StartDate;

                if (insertJobIsDirty)
                {
                    await Post(new InsertJobIsDirtyCurrencyRequest
                    {
                        CurrencyIds = new List<int>(1) { po.Current.CurrencyId },
                        CurrencyTableIds = new List<int>(1) { po.Current.CurrencyTableId },
                        FromDate = fromDate
                    });
                }

                await Any(new CurrencyRateLookupTableRebuildRequest
                {
                    CurrencyTableId = po.Current.CurrencyTableId,
                    CurrencyId = po.Current.CurrencyId,
                    FromDate = fromDate
                });
            }
        });

        SendToChannel("CurrencyRateUpdated", new { Id = po.Current.Id, Status = "Update" });
        return (await Get(new CurrencyRateRequest { Id = po.Current.Id }), changedRate);
    }

    /// <summary>
    /// Marks every job of the companies that use the currency table as needing recalculation from the rate's date
    /// (JobIsDirty rows, as 018's InsertJobIsDirtyHandler writes them); the currency is the row's reference.
    /// </summary>
    public async Task Post(InsertJobIsDirtyRateRequest request)
    {
        var query = Db.From<Job>()
            .Join<Job, Company>((j, c) => j.CompanyId == c.Id)
            .Where<Company>(c => c.CurrencyTableID == request.CurrencyTableId)
            .Select<Job>(j => j.Id);

        var jobIds = await Db.ColumnAsync<int>(query);
        if (jobIds.Count == 0)
        {
            return;
        }

        await Db.InsertAllAsync(jobIds.Select(jobId => new JobIsDirtyModel
        {
            JobId = jobId,
            RefId = request.CurrencyId,
            FromDate = request.FromDate,
            UpdateDate = DateTime.UtcNow
        }));
    }
}
