/*
 * Request handlers for practice areas, quality levels, profit centers and consulting centers, each
 * picked by its request DTO type and HTTP verb. Reads go straight to the database through OrmLite,
 * so no state is shared between calls. Deletes first check settings access; a profit center that
 * is still in use is deactivated rather than removed.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

namespace WorkBook.Settings.Module.Services;

[Authenticate]
internal partial class SettingsDimentionService : WorkBookService
{
    /// <summary>
    /// A null or empty array returns an empty list without querying. Otherwise the Id of each
    /// request goes into a single WBSelectByIdsAsync call.
    /// </summary>
    public async Task<List<PracticeArea>> Any(PracticeAreaRequest[] requests)
        => requests?.Length > 0
            ? await Db.WBSelectByIdsAsync<PracticeArea>(requests.Select(q => q.Id))
            : new List<PracticeArea>();

    public async Task<PracticeArea> Post(PracticeAreaRequest request)
        => await Db.PostAsyncAndResolve(request);

    public async Task<PracticeArea> Patch(PracticeAreaRequest request)
        => await Db.PatchAsyncAndResolve<PracticeArea>(request);

    /// <summary>
    /// Lists every practice area, ordered by Name. The request's fields are not used.
    /// </summary>
    public async Task<List<PracticeArea>> Get(PracticeAreaGetRequest request)
        => await Db
            .From<PracticeArea>()
            .OrderBy(x => x.Name)
            .SelectAsync();

    public async Task<PracticeArea> Get(PracticeAreaRequest request)
        => await Db.SingleByIdAsync<PracticeArea>(request.Id);


    public async Task<List<QualityLevel>> Any(QualityLevelRequest[] requests)
        => requests?.Length > 0
            ? await Db.WBSelectByIdsAsync<QualityLevel>(requests.Select(q => q.Id))
            : new List<QualityLevel>();

    public async Task<QualityLevel> Post(QualityLevelRequest request)
        => await Db.PostAsyncAndResolve(request);

    public async Task<QualityLevel> Patch(QualityLevelRequest request)
        => await Db.PatchAsyncAndResolve<QualityLevel>(request);

    public async Task<List<QualityLevel>> Get(QualityLevelGetRequest request)
        => await Db
            .From<QualityLevel>()
            .OrderBy(x => x.Name)
            .SelectAsync();

    public async Task<QualityLevel> Get(QualityLevelRequest request)
        => await Db.SingleByIdAsync<QualityLevel>(request.Id);


    public async Task<List<ProfitCenter>> Get(ProfitCenterGetRequest request)
        => await Db.From<ProfitCenter>().OrderBy(x => x.Name).SelectAsync();

    public async Task<ProfitCenter> Get(ProfitCenterRequest request)
        => await Db.SingleByIdAsync<ProfitCenter>(request.Id);

    /// <summary>
    /// Returns true only when the row is actually deleted. If checkIfUsed reports the profit center
    /// as in use, Active is set to false, the request is sent as a patch through the
    /// ProfitCenterPatchRequest overload, and false is returned.
    /// </summary>
    public async Task<bool> Delete(ProfitCenterDeleteRequest request)
    {
        await CheckAccessToSettings();
        if (await checkIfUsed(request.Id))
        {
            request.Active = false;
            await Patch(new ProfitCenterPatchRequest { Patch = CreatePatchDictionary(request) });
            return false;
        }

        await Db.DeleteAsync<ProfitCenter>(x => x.Id == request.Id);
        return true;
    }

    /// <summary>
    /// Unlike profit centers, a consulting center is deleted without any usage check, so this
    /// always returns true once the access check passes.
    /// </summary>
    public async Task<bool> Delete(ConsultingCenterDeleteRequest request)
    {
        await CheckAccessToSettings();
        await Db.DeleteAsync<ConsultingCenter>(x => x.Id == request.Id);
        return true;
    }
}
