/*
 * Serves the read and write endpoints for activity phases, their per-language names, activity
 * language rows and company-activity links, mostly as direct OrmLite queries on Db. Every handler
 * that writes (Put, Patch, Post) requires role "2". Patch handlers build a patch object through
 * PatchObject, reject any change to key columns, and only then execute it. Replacing a phase runs
 * a stored procedure and then publishes an ActivityDeleted notification. The time-entry
 * visualization endpoint loads the job and resolves other requests in-process with ResolveAsync,
 * optionally narrowing the result through the job's price list.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Exceptions.Common;
using WorkBook.Shared.ServiceModel;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Core.Module.Services;

[Authenticate]
public partial class ActivityService : WorkBookService
{
    public async Task<List<ActivityPhase>> Get(ActivityPhasesRequest request)
        => await Db.SelectAsync<ActivityPhase>();

    public async Task<ActivityPhase> Get(ActivityPhaseRequest request)
        => await Db.SingleByIdAsync<ActivityPhase>(request.Id);

    [RequiredRole("2")]
    public async Task<ActivityPhase> Put(ActivityPhase request)
    {
        // Collects the names already stored for this phase, so incoming names can be checked
        // against them and against each other.
        var existingActivityNames = Db.Column<string>(Db.From<ActivityPhaseLanguage>()
                                                          .Where(ll => ll.PhaseId == request.Id)
                                                          .Select(ll => ll.Name)).ToList();
        // Adds the keys of incoming language entries that are not being deleted. Elements that do
        // not implement IMerge are skipped, and a null list adds nothing.
        existingActivityNames.AddRange(request.ActivityPhaseLanguages?.OfType<IMerge>()
                                              .Where(x => x.MergeState != MergeState.Delete)
                                              .Select(x => (string)x.Key) ?? Enumerable.Empty<string>());

        //Ensure names do not already exist
        if (request.ActivityPhaseLanguages != null)
        {
            // Any name that appears more than once counts as a duplicate. For example, stored
            // {"Design","Build"} plus an incoming non-deleted key "Build" gives "Build" twice, so
            // the exception lists "Build".
            var commonNames = existingActivityNames.GroupBy(x => x)
                                                   .Where(g => g.Count() > 1)
                                                   .Select(y => y.Key)
                                                   .ToList();

            if (commonNames.Any())
                throw new DuplicateException($"The following named activities already exist {string.Join(",", commonNames)}");
        }

        // Runs only after the duplicate check passes. Save inserts or updates by primary key, and
        // the same request object is returned.
        await Db.SaveAsync(request);
        return request;
    }

    public async Task<Activity> Get(ActivityRequest request)
        => await Db.SingleByIdAsync<Activity>(request.Id);

    public async Task<List<ActivityPhaseLanguage>> Get(ActivityPhaseLanguagesRequest request)
    {
        var query = Db.From<ActivityPhaseLanguage>();
        
        // The inner join keeps only rows whose language interface is an activated language.
        query.Join<ActivatedLanguage>((phase, activate) => phase.LanguageInterfaceId == activate.Id);
        query.Where(x => x.PhaseId == request.PhaseId);
        
        return await Db.SelectAsync(query);
    }

    public async Task<ActivityPhaseLanguage> Get(ActivityPhaseLanguageRequest request)
    {
        var query = Db.From<ActivityPhaseLanguage>();

        query.Join<ActivatedLanguage>((phase, activate) => phase.LanguageInterfaceId == activate.Id);
        query.Where(x => x.PhaseId == request.PhaseId && x.LanguageInterfaceId == request.LanguageId);
        
        // Returns null when no activated row matches the phase and language pair.
        return await Db.SingleAsync(query);
    }

    public async Task<List<ActivityLanguage>> Get(ActivityLanguagesRequest request)
    {
        var query = Db.From<ActivityLanguage>();

        // Every filter is optional, so a request with none of them returns every ActivityLanguage
        // row.
        if (request.LanguageId is not null)
            query.Where(x => x.LanguageId == request.LanguageId.Value);

        if (request.ActivatedLanguages)
            query.Join<ActivatedLanguage>((x, y) => x.LanguageId == y.Id);

        if (request.Activity)
        {
            // With the Activity flag set, rows are limited to those joined to an active activity.
            query.Join<Activity>((x, y) => x.ActivityId == y.Id);
            query.Where<Activity>(x => x.Active == true);
        }

        return await Db.SelectAsync(query);
    }

    public async Task<ActivityLanguage> Get(ActivityLanguageRequest request)
        => await Db.SingleByIdAsync<ActivityLanguage>(request.Id);

    public async Task<CompanyActivity> Get(CompanyActivityRequest request)
    {
        var query = Db.From<CompanyActivity>();
        query.Where(x => x.CompanyId == request.CompanyId && x.ActivityId == request.ActivityId);
        // Matches on both company and activity, and returns null when there is no link.
        return await Db.SingleAsync(query);
    }

    [RequiredRole("2")]
    public async Task<ActivityPhase?> Patch(ActivityPhasePatchRequest request)
    {
        var patch = await this.PatchObject<ActivityPhase>(_userSessionProvider, request.Patch);

        // The id check runs before Execute, so an id change is rejected and nothing is written.
        if (patch.Changed(x => x.Id))
            throw new WorkBookServerException("You cannot change the id");

        return await patch.Execute(true);
    }

    [RequiredRole("2")]
    public async Task<bool> Post(ActivityPhaseReplaceRequest request)
    {
        // The stored procedure receives the acting user, the phase to remove and the phase that
        // replaces it. The using block disposes the command once it has run.
        using (var proc = Db.SqlProc("ActPhaseDelete", new
                                                       {
                                                           UserId        = UserSession.UserId,
                                                           Id            = request.Id,
                                                           ReplacementId = request.ReplacementId
                                                       }))
        {
            await proc.ExecuteNonQueryAsync();
        }

        // The notification is sent only after the procedure completes. If the procedure throws, no
        // notification goes out.
        SendToChannel(new ActivityDeleted(request.Id, request.ReplacementId));

        return true;
    }

    [RequiredRole("2")]
    public async Task<ActivityPhaseLanguage?> Patch(ActivityPhaseLanguagePatchRequest request)
    {
        var patch = await this.PatchObject<ActivityPhaseLanguage>(_userSessionProvider, request.Patch);

        if (patch.Changed(x => x.PhaseId))
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityImmutablePhaseId));

        if (patch.Changed(x => x.LanguageInterfaceId))
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityImmutableLanguageId));

        return await patch.Execute(true);
    }

    [RequiredRole("2")]
    public async Task<ActivityLanguage?> Patch(ActivityLanguagePatchRequest request)
    {
        var patch = await this.PatchObject<ActivityLanguage>(_userSessionProvider, request.Patch);

        if (patch.Changed(x => x.ActivityId))
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityImmutableActivityId));

        if (patch.Changed(x => x.LanguageId))
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityImmutableLanguageId));

        return await patch.Execute(true);
    }

    [RequiredRole("2")]
    public async Task<List<ActivityLanguage>> Patch(ActivityLanguagePatchRequest[] requests)
    {
        List<ActivityLanguage> items = new List<ActivityLanguage>();
        // Patches run one at a time in array order. If one throws, the loop stops, and the patches
        // before it have already executed.
        foreach (var i in requests)
            items.Add(await Patch(i));

        return items;
    }

    public async Task<List<CompanyActivity>> Get(CompanyActivitiesRequest request)
    {
        var q = Db.From<CompanyActivity>();

        // With neither id given, no filter is added and all company-activity rows are returned.
        if (request.CompanyId.HasValue)
            q.Where(x => x.CompanyId == request.CompanyId.Value);

        if (request.ActivityId.HasValue)
            q.Where(x => x.ActivityId == request.ActivityId.Value);

        return await Db.SelectAsync(q);
    }

    public async Task<List<ActivityVisualization>> Get(ActivityPriceListTimeEntryVisualizationRequest request)
    {
      List<ActivityVisualization> activities = new List<ActivityVisualization>();
      // If no job matches the id, job is null and the property access on the next line throws.
      Job job= await Db.SingleByIdAsync<Job>(request.JobId);

      // Get PriceList time entry visualization when activated
      if (GetCompanyVariable<bool>(job.CompanyId,  CompanyVariableEnum.UsePricelistTimeEntry) && request.TaskId == null)
      {
    
          activities = await ResolveAsync<List<ActivityVisualization>>(new ActivityVisualizationsRequest { CompanyId = job.CompanyId, JobId=request.JobId, AllowTimeEntry = true, Active = true,PriceListId = job.PricelistID });

          List<PriceListData> priceListSetUp = await ResolveAsync<List<PriceListData>>(new PriceListDatasRequest {PriceListId= job.PricelistID });
          // A null or zero sequence number skips the date filtering, so every price-list row of
          // the job's list stays eligible.
          if (request.SequenceNumber != null && request.SequenceNumber != 0)
          {
            // If there are registered time entry anywhere from time entry date forward, 
            // only non closed price list rows can be selected in the coming categories, meaning that
            // already selected prices can be used as prices are closed.
            SqlExpression<TimeRegDTO> timeEntryDatesSqlExpression = Db.From<TimeRegDTO>();
            timeEntryDatesSqlExpression.Where(tr => tr.SequenceNumber == request.SequenceNumber.Value);
            timeEntryDatesSqlExpression.Select(tr => tr.RegistrationDate);
            List<DateTime> timeEntryDates = await Db.ColumnAsync<DateTime>(timeEntryDatesSqlExpression);
            // A price-list row survives only if some time entry with this sequence number was
            // registered on a later day than the row's FromDate, with times ignored. For example,
            // a row from day 10 with entries on days 10 and 12 is kept, but with only a day-10
            // entry it is dropped. With no entries at all, every row is dropped.
            priceListSetUp = priceListSetUp.Where(x => timeEntryDates.Any(y => y.Date > x.FromDate.Date)).ToList();
          }
     
          // An activity is kept only if an active remaining price-list row references its Id.
          activities = activities.Where(x => priceListSetUp.Any(y => y.ActivityId == x.Id && y.Active == true)).ToList();

      }
      else
      {
        // The fallback returns all active time-entry activities of the job's company, without job
        // or price-list filtering.
        activities = await ResolveAsync<List<ActivityVisualization>>(new ActivityVisualizationsRequest { CompanyId = job.CompanyId, Active = true, AllowTimeEntry = true });

      }


      return activities;
    }


    public async Task<List<ActivityVisualization>> Get(ActivityRequest[] request)
    {

      // An empty array returns an empty list without any query.
      if (request.Length == 0)
      {
        return new List<ActivityVisualization>();
      }
      // Only the ids are forwarded, so no Active or AllowTimeEntry filter is set on this lookup.
      return await this.Get(
        new ActivityVisualizationsRequest
        {
          Ids = request.Select(x => x.Id).ToArray()

        }
        );
    }
}
