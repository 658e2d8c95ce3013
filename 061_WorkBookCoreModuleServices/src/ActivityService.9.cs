using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;

namespace WorkBook.Core.Module.Services;

[Authenticate]
public partial class ActivityService : WorkBookService
{
    public async Task<List<ActivityPhase>> Get(ActivityPhasesRequest request)
        => await Db.SelectAsync<ActivityPhase>();

    public async Task<ActivityPhase> Get(ActivityPhaseRequest request)
        => await Db.SingleByIdAsync<ActivityPhase>(request.Id);

    public async Task<Activity> Get(ActivityRequest request)
        => await Db.SingleByIdAsync<Activity>(request.Id);

    public async Task<List<ActivityPhaseLanguage>> Get(ActivityPhaseLanguagesRequest request)
    {
        var query = Db.From<ActivityPhaseLanguage>();
        
        // The inner join limits results to activated languages, so a phase translated only into
        // disabled languages yields an empty list.
        query.Join<ActivatedLanguage>((phase, activate) => phase.LanguageInterfaceId == activate.Id);
        query.Where(x => x.PhaseId == request.PhaseId);
        
        return await Db.SelectAsync(query);
    }

    public async Task<ActivityPhaseLanguage> Get(ActivityPhaseLanguageRequest request)
    {
        var query = Db.From<ActivityPhaseLanguage>();

        query.Join<ActivatedLanguage>((phase, activate) => phase.LanguageInterfaceId == activate.Id);
        query.Where(x => x.PhaseId == request.PhaseId && x.LanguageInterfaceId == request.LanguageId);
        
        // If more than one row matches, only the first is returned.
        return await Db.SingleAsync(query);
    }

    public async Task<List<ActivityLanguage>> Get(ActivityLanguagesRequest request)
    {
        var query = Db.From<ActivityLanguage>();

        if (request.LanguageId is not null)
            query.Where(x => x.LanguageId == request.LanguageId.Value);

        // The inner join drops translations whose language is not activated; without this flag
        // every language's rows are returned.
        if (request.ActivatedLanguages)
            query.Join<ActivatedLanguage>((x, y) => x.LanguageId == y.Id);

        // The join with the Activity filter keeps only translations of active activities.
        if (request.Activity)
        {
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
        return await Db.SingleAsync(query);
    }
}
