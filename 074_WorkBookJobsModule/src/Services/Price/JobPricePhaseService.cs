/*
 * Serves the phases of a job price, which are rows linked to a price by PriceId and ordered by
 * PhaseNumber, a number that price activity lines also carry. It reads phases by job or price,
 * creates, patches and deletes them, swaps a phase with its neighbour, and removes phases that no
 * activity line uses. Most writes first resolve CanEditJobPriceRequest for the affected price
 * before touching data, and multi-step writes run inside CreateTransactionAsync. After a change, a
 * PricePhaseUpdateNotification carrying the phase, price and job ids is sent to the channel.
 * Pruning unused phases calls Put and Get from this same class to recreate a phase and return the
 * result.
 */
using System.Data;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.RestEngine.Patching;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;

namespace WorkBook.Jobs.Module.Services.Price;
#nullable enable

[Authenticate]
internal class JobPricePhaseService : WorkBookService
{
    #region Jobs

    [RequiredRole(Roles.Employee)]
    [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. It is now located in JobPriceQuotePhasesService instead, and is called JobPriceQuotePhaseRequest.")]
    public async Task<JobPricePhase> Get(JobPricePhaseRequest request)
    {
        // The query starts from the job expression that JobSqlExpressionRequest resolves, then
        // joins to prices and phases. A phase is returned only if its job is among the rows that
        // expression selects.
        var query = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
        query.Join<Shared.ServiceModel.DTO.Job.Job, JobPrice>((j, jp) => (j.Id == jp.JobId));
        query.Join<JobPrice, JobPricePhase>((jp, jpa) => jp.Id == jpa.PriceId);
        query.Where<JobPricePhase>(x => x.Id == request.Id);

        return await this.Db.SingleAsync<JobPricePhase>(query);
    }

    [RequiredRole(Roles.Employee)]
    public async Task<List<JobPricePhase>> Get(JobAllPricePhasesRequest request)
    {
        // Returns every phase of every price whose JobId equals request.Id, not only the phases of
        // a single price.
        var query = Db.From<JobPricePhase>();
        query.Join<JobPrice>((t1, t2) => t2.Id == t1.PriceId);
        query.Where<JobPrice>(x => x.JobId == request.Id);
        return await this.Db.SelectAsync(query);
    }

    [RequiredRole(Roles.Employee)]
    public async Task<List<JobPricePhaseVisualization>> Get(JobPricePhasesRequest request)
    {
        // When PriceId and JobId are both 0, no filter is added, so phases of all prices are
        // selected.
        var query = Db.From<JobPrice>();
        // PriceId takes precedence over JobId. With only a JobId, the quotes of that job are used.
        if (request.PriceId != 0)
            query.Where(x => x.Id == request.PriceId);
        else if (request.JobId != 0)
            query.Where(x => x.JobId == request.JobId);

        query.Join<JobPricePhase>((o, l) => l.PriceId == o.Id);
        // Rows are made distinct on the phase Id and then mapped onto JobPricePhaseVisualization.
        query.SelectDistinct<JobPricePhase>(x => x.Id);

        return await this.Db.SelectAsync<JobPricePhaseVisualization>(query);
    }

    [RequiredRole("2")]
    public async Task<JobPricePhase> Put(JobPricePhase request)
    {

        // The price must exist before the edit check runs, so an unknown PriceId gives
        // PriceDoesNotExist rather than an edit-permission error.
        var jobPrice = await this.Db.SingleByIdAsync<JobPrice>(request.PriceId);
        if (jobPrice is null)
        {
            throw this.MessageException(MessageEnum.Error_Price_PriceDoesNotExist);
        }
        await ResolveAsync(new CanEditJobPriceRequest()
        {
            Id = request.PriceId,
        });

        // PhaseNumber 0 means no number was requested, so the stored procedure's own number is
        // kept. A nonzero number must not already exist on the same price.
        if (request.PhaseNumber != 0 && await this.Db.ExistsAsync<JobPricePhase>(jpp => jpp.PriceId == request.PriceId && jpp.PhaseNumber == request.PhaseNumber))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Error_JobPricePhase_PhaseAlreadyExists).Replace("¤T1¤", request.PhaseNumber.ToString()), MessageEnum.Error_JobPricePhase_PhaseAlreadyExists);
        }

        return await this.CreateTransactionAsync(async () =>
        {
            // The procedure inserts the phase and returns its numbers through the PhaseNum and
            // RecId output parameters added below. Only RecId is read afterwards.
            using var storedProc = Db.SqlProc("JobPricePhaseAdd", new { UserId = UserSession.UserId, PriceId = request.PriceId, Name = request.Name });
            storedProc.AddParam("PhaseNum", null, direction: ParameterDirection.Output, DbType.Int32);
            var RecId = storedProc.AddParam("RecId", null, direction: ParameterDirection.Output, DbType.Int32);
            // SQL Server error 2627 is a unique-key violation. Tracing the loop: failures one and
            // two raise retries to 1 and 2 and wait one second each time, and a third failure
            // reaches 3 and throws PhaseAlreadyExists. Any other SqlException propagates at once.
            int retries = 0;
            while (retries < 3)
            {
                try
                {
                    await storedProc.ExecuteNonQueryAsync();
                    break;
                }
                catch (SqlException ex) when (ex.Number == 2627)
                {
                    retries += 1;
                    if (retries >= 3)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Error_JobPricePhase_PhaseAlreadyExists).Replace("¤T1¤", request.PhaseNumber.ToString()), MessageEnum.Error_JobPricePhase_PhaseAlreadyExists);
                    }
                    await Task.Delay(1000);
                }
            }
            // A null RecId, or an id whose row cannot be read back, ends in FailedToAddPhase,
            // which is thrown inside the transaction.
            var newId = RecId.ParseDbParameter((int?)null);
            var newPhase = newId.HasValue ? await this.Db.SingleByIdAsync<JobPricePhase>(newId) : null;

            if (newPhase is null)
            {
                throw this.MessageException(MessageEnum.Error_JobPricePhase_FailedToAddPhase);
            }
            // The requested number replaces the one the procedure assigned. It was checked for
            // duplicates before the transaction started.
            if (request.PhaseNumber != 0)
            {
                newPhase.PhaseNumber = request.PhaseNumber;
            }
            newPhase.Description = request.Description;
            // The requested page break is kept only when EnumValueCheck returns true. Otherwise
            // it is stored as 0.
            if (this.EnumValueCheck(WBEnumsEnum.PricePhasePageBreak, request.PageBreak))
            {
                newPhase.PageBreak = request.PageBreak;
            }
            else
            {
                newPhase.PageBreak = 0;
            }

            newPhase.ColorId = request.ColorId;

            // One update writes the number, description, page break and colour that were set after
            // the insert.
            await this.Db.UpdateAsync(newPhase);

            var pp = new PricePhaseUpdateNotification()
            {
                Id = newId.Value,
                PriceQuoteId = jobPrice.Id,
                JobId = jobPrice.JobId,
                Type = NotificationType.Create
            };
            this.SendToChannel(pp);

            return newPhase;
        });
    }
    [RequiredRole("2")]
    public async Task<bool> Post(PriceOrderPhasesRequest request)
    {
        // The price is looked up through JobPriceRequest. Unlike Put, this method reports a
        // missing price with Validate_PriceDoesNotExist.
        var jobPrice = await ResolveAsync<JobPrice>(new JobPriceRequest() { Id = request.PriceId });

        if (jobPrice is null)
        {
            throw this.MessageException(MessageEnum.Validate_PriceDoesNotExist);
        }

        using var storedProc = Db.SqlProc("JobPricePhaseChangeNum", new { UserId = UserSession.UserId, PriceId = request.PriceId, NewPhaseNum = 3 });

        // The method returns true whenever the procedure completes without throwing.
        await storedProc.ExecuteNonQueryAsync();
        return true;
    }

    [RequiredRole("2")]
    [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. It is now located in JobPriceQuotePhasesService instead, and is called JobPriceQuotePhasePatchRequest.")]
    public async Task<JobPricePhase> Patch(JobPricePhaseRequest request)
    {
        // PatchObject yields the stored row as Original and the row with the patch applied as
        // Current. Execute below writes Current.
        var po = await this.PatchObject<JobPricePhase>(_userSessionProvider, request.Patch);

        // Edit permission is checked on the phase's current price and, if the patch moves the
        // phase, on the target price as well.
        await ResolveAsync(new CanEditJobPriceRequest()
        {
            Id = po.Original.PriceId,
        });

        if (po.Changed(x => x.PriceId))
        {
            await ResolveAsync(new CanEditJobPriceRequest()
            {
                Id = po.Current.PriceId,
            });
        }

        // A changed number must be positive and not used by another phase. The Id comparison stops
        // the phase from matching itself.
        if (po.Changed(x => x.PhaseNumber))
        {
            if (po.Current.PhaseNumber <= 0)
                throw this.MessageException(MessageEnum.Error_JobPricePhase_InvalidPhaseNumber);
            if (await this.Db.ExistsAsync<JobPricePhase>(jpp => jpp.PriceId == request.PriceId && jpp.PhaseNumber == po.Current.PhaseNumber && jpp.Id != po.Current.Id))
            {
                throw this.MessageException(MessageEnum.Error_JobPricePhase_PhaseAlreadyExists, request.PhaseNumber.ToString());
            }
        }

        // A PageBreak change that EnumValueCheck rejects is not stored as sent. It becomes the
        // original value when that value is also rejected, and 0 when the original value passes.
        if (po.Changed(x => x.PageBreak) && !EnumValueCheck(WBEnumsEnum.PricePhasePageBreak, po.Current.PageBreak))
        {
            if (!EnumValueCheck(WBEnumsEnum.PricePhasePageBreak, po.Original.PageBreak))
            {
                po.Current.PageBreak = po.Original.PageBreak;
            }
            else
            {
                po.Current.PageBreak = 0;
            }
        }
        var updatedRecord = await po.Execute();
        // The price is read after Execute so that the notification uses the JobId of the price the
        // phase now belongs to.
        var jobPrice = await this.Db.SingleByIdAsync<JobPrice>(updatedRecord.PriceId);

        var pp = new PricePhaseUpdateNotification()
        {
            Id = updatedRecord.Id,
            PriceQuoteId = updatedRecord.PriceId,
            JobId = jobPrice!.JobId,
            Type = NotificationType.Update
        };
        this.SendToChannel(pp);

        return updatedRecord;
    }

    [RequiredRole("2")]
    [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. It is now located in JobPriceQuotePhasesService instead, and is called JobPriceQuotePhaseDeleteRequest.")]
    public async Task<bool> Delete(JobPricePhaseRequest request)
    {
        // Deleting a phase that does not exist returns true, so repeating a delete does not fail.
        var phase = await this.Db.SingleByIdAsync<JobPricePhase>(request.Id);
        if (phase is null)
            return true;
        await ResolveAsync(new CanEditJobPriceRequest()
        {
            Id = phase.PriceId,
        });
        // A phase is refused for deletion while any activity line of the same price still uses its
        // number.
        if (await this.Db.CountAsync<JobPriceActivity>(x => x.PriceId == phase.PriceId && x.PhaseNumber == phase.PhaseNumber) > 0)
            throw this.MessageException(MessageEnum.Valid_JobPricePhase_Remove);

        await this.CreateTransactionAsync(async () =>
        {
            // The update lock is held until the transaction ends. This keeps the "another phase
            // remains" check and the delete together, so two concurrent deletes cannot both remove
            // the last two phases.
            var query = Db.WBFrom<JobPricePhase>(WBSqlServerTableHint.UpdateLock);
            query.Where<JobPricePhase>(x => x.PriceId == phase.PriceId && x.Id != phase.Id);
            if (!await Db.ExistsAsync(query))
                throw this.MessageException(MessageEnum.Error_JobPricePhase_CanNotDeleteLastPhase);
            await this.Db.DeleteByIdAsync<JobPricePhase>(phase.Id);
        });

        // The notification is built after the transaction has committed, using the phase values
        // read before the delete.
        var jobPrice = await this.Db.SingleByIdAsync<JobPrice>(phase.PriceId);
        var pp = new PricePhaseUpdateNotification()
        {
            Id = phase.Id,
            PriceQuoteId = phase.PriceId,
            JobId = jobPrice!.JobId,
            Type = NotificationType.Delete
        };
        this.SendToChannel(pp);

        return true;
    }

    [RequiredRole("2")]
    public async Task<JobPricePhase> Post(PriceMovePhaseRequest request)
    {
        this.ReuseConnection();
        // The phase is resolved through JobPriceQuotePhaseRequest and then checked for edit
        // permission on its price.
        var oldPhase = await base.ResolveAsync<JobPricePhase>(new JobPriceQuotePhaseRequest() { Id = request.Id });
        if (oldPhase is null)
        {
            throw this.MessageException(MessageEnum.Error_JobPricePhase_PhaseDoesNotExist);
        }

        await ResolveAsync(new CanEditJobPriceRequest()
        {
            Id = oldPhase.PriceId,
        });

        var oldPhaseNumber = oldPhase.PhaseNumber;
        // Direction true moves the phase to the next number, and false moves it to the previous
        // one. Moving phase 1 down returns it unchanged.
        if ((oldPhaseNumber == 1 && request.Direction == false))
        {
            return oldPhase;
        }

        int newPhaseNumber;
        if (request.Direction)
        {
            newPhaseNumber = oldPhaseNumber + 1;
        }
        else
        {
            newPhaseNumber = oldPhaseNumber - 1;
        }
        if (newPhaseNumber == 0)
        {
            throw new ArgumentOutOfRangeException(nameof(JobPricePhase.PhaseNumber), newPhaseNumber, "Phase number must be larger then 0");
        }
        // If no phase holds the target number, the phase is returned unchanged and nothing is
        // written.
        var newPhase = await Db.SingleAsync<JobPricePhase>(x => x.PriceId == oldPhase.PriceId && x.PhaseNumber == newPhaseNumber);
        if (newPhase is null)
        {
            return oldPhase;
        }
        var newPhaseId = newPhase.Id;

        // The swap runs in three steps so the two phases never share a number. For example, moving
        // phase 2 up sets phase 3 to 0, then phase 2 to 3, then the former phase 3 to 2.
        var newPhaseDic = new Dictionary<string, string>();
        var oldPhaseDic = new Dictionary<string, string>();

        newPhaseDic.Add(nameof(JobPricePhase.Id), newPhaseId.ToString());
        newPhaseDic.Add(nameof(JobPricePhase.PhaseNumber), "0");

        oldPhaseDic.Add(nameof(JobPricePhase.Id), request.Id.ToString());
        oldPhaseDic.Add(nameof(JobPricePhase.PhaseNumber), newPhaseNumber.ToString());

        // Both sets of activity lines are loaded before any update. Lines are therefore moved by
        // the ids captured here and cannot be swapped twice.
        var oldLines = await Db.SelectAsync<JobPriceActivity>(x => x.PriceId == oldPhase.PriceId && x.PhaseNumber == oldPhaseNumber);
        var newLines = await Db.SelectAsync<JobPriceActivity>(x => x.PriceId == oldPhase.PriceId && x.PhaseNumber == newPhaseNumber);

        await this.CreateTransactionAsync(async () =>
        {
            foreach (var jpa in oldLines)
            {
                var updateActivity = new Dictionary<string, string>();
                updateActivity.Add(nameof(JobPriceActivity.Id), jpa.Id.ToString());
                updateActivity.Add(nameof(JobPriceActivity.PhaseNumber), newPhaseNumber.ToString());
                // Each line is patched to the other phase's number. The old lines get
                // newPhaseNumber and the neighbour's lines get oldPhaseNumber.
                await(await this.PatchObject<JobPriceActivity>(_userSessionProvider, updateActivity)).Execute(false);
            }

            foreach (var jpa in newLines)
            {
                var updateActivity = new Dictionary<string, string>();
                updateActivity.Add(nameof(JobPriceActivity.Id), jpa.Id.ToString());
                updateActivity.Add(nameof(JobPriceActivity.PhaseNumber), oldPhaseNumber.ToString());
                await(await this.PatchObject<JobPriceActivity>(_userSessionProvider, updateActivity)).Execute(false);
            }

            await (await this.PatchObject<JobPricePhase>(_userSessionProvider, newPhaseDic)).Execute(false);
            await (await this.PatchObject<JobPricePhase>(_userSessionProvider, oldPhaseDic)).Execute(false);

            // The neighbour's patch dictionary is reused for the third step, now with the
            // neighbour id and the old number.
            newPhaseDic.Remove(nameof(JobPricePhase.Id));
            newPhaseDic.Remove(nameof(JobPricePhase.PhaseNumber));

            newPhaseDic.Add(nameof(JobPricePhase.Id), newPhaseId.ToString());
            newPhaseDic.Add(nameof(JobPricePhase.PhaseNumber), oldPhaseNumber.ToString());

            await (await this.PatchObject<JobPricePhase>(_userSessionProvider, newPhaseDic)).Execute(false);
        });

        // The phase is re-read after commit so that the return value and the notification reflect
        // the swapped number.
        oldPhase = await this.Db.SingleByIdAsync<JobPricePhase>(request.Id);
        var updatedPhase = oldPhase;
        // The JobId comes from a single-column projection. FirstOrDefault gives 0 if the price row
        // is not found.
        var jobId = (await Db.SelectAsync<int>(Db.From<JobPrice>().Where(jp => jp.Id == updatedPhase.PriceId).Select(jp => jp.JobId))).FirstOrDefault();
        var pp = new PricePhaseUpdateNotification()
        {
            Id = updatedPhase.Id,
            PriceQuoteId = updatedPhase.PriceId,
            JobId = jobId,
            Type = NotificationType.Update
        };
        this.SendToChannel(pp);

        return updatedPhase;
    }

    [RequiredRole("2")]
    public async Task<List<JobPricePhaseVisualization>> Post(PricePhasesDeleteUnused request)
    {
        this.ReuseConnection();
        await ResolveAsync(new CanEditJobPriceRequest()
        {
            Id = request.PriceId,
        });
        // The used numbers are the distinct non-null PhaseNumber values of this price's activity
        // lines.
        var subQuery = Db.From<JobPriceActivity>()
                            .Where(jpa => jpa.PriceId == request.PriceId && jpa.PhaseNumber != null)
                            .SelectDistinct(jpa => jpa.PhaseNumber);
        var usedPhases = (await Db.WBSelectAsync<JobPriceActivity, int>(subQuery)).ToWBHashSet();
        var query = Db.From<JobPricePhase>()
                        .Where(jpp => jpp.PriceId == request.PriceId);
        // The exclusion filter is added only when the set is non-empty. With no used numbers,
        // every phase of the price is selected for deletion.
        if (usedPhases.Any())
            query = query.Where(jpp => !usedPhases.Contains(jpp.PhaseNumber));
        query.SelectDistinct(x => x.Id);

        await this.CreateTransactionAsync(async () =>
        {
            // If deleting leaves the price with no phases, Put adds one with PhaseNumber 0, so the
            // stored procedure chooses its number.
            await Db.WBDeleteByIdsAsync<JobPricePhase>(await Db.ColumnAsync<int>(query));
            if (!await Db.ExistsAsync<JobPricePhase>(jpp => jpp.PriceId == request.PriceId))
                await Put(new JobPricePhase() { PriceId = request.PriceId });
        });
        var jobPrice = await Db.SingleByIdAsync<JobPrice>(request.PriceId);
        // The result is the visualization list from Get. PriceId takes precedence there, so the
        // result holds only this price's phases.
        return await Get(new JobPricePhasesRequest() { PriceId = request.PriceId, JobId = jobPrice!.JobId });
    }
    #endregion
}
#nullable restore
