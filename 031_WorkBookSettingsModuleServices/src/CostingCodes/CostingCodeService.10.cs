/*
 * Answers costing code lookups, change-log requests and task permission checks for authenticated
 * callers. List queries build an OrmLite expression from optional filters, narrow it with client
 * and company joins, then read distinct rows through WBSelectAsync. The task lookup derives its
 * filters from the job's data and returns rows only when a group access row exists for the job's
 * first value. Change-log handlers get costing code ids from Logic or the request and turn them
 * into TableChangeLog entries.
 */
namespace WorkBook.Settings.Module.Services.CostingCodes;

using ServiceStack;
// using Shared.ServiceModel.Defaults; (namespace held by no part)
using Shared.ServiceModel.DTO.Settings.CostingCodes;
using Shared.ServiceModel.Requests.Settings.CostingCodes;
// using Shared.ServiceModel.Responses.Settings.CostingCodes; (namespace held by no part)
using RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Constants.Core.CostingCodes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;
using ServiceStack.OrmLite;

[Authenticate]
public partial class CostingCodeService : WorkBookService
{
    #region CostingCodes
    public async Task<IList<CostingCode>> AnyAsync(CostingCodesRequest request)
    {
        var query = Db.From<CostingCode>();
        // Prefixing columns with the table name keeps the filters unambiguous once the client and
        // company joins add tables that may share column names.
        query.PrefixFieldWithTableName = true;

        if (request.Active != null) query.Where(x => x.Active == request.Active);
        if (request.Level != null) query.Where(x => x.Level == request.Level);
        if (request.AllowTaskUse != null) {
            // With AllowTaskUse true, a level 2 code passes even if its flag is false; with false,
            // only level 1 codes with the flag off pass, so level 2 codes are always excluded.
            if (request.AllowTaskUse.GetValueOrDefault()) {
                query.Where(x => x.Level == 2 || x.AllowTaskUse == true);
            } else {
                query.Where(x => x.Level == 1 && x.AllowTaskUse == false);
            }
        }
        
        // An empty id list is treated like null, so no join is added and that filter is skipped.
        if (request.ClientIds != null && request.ClientIds.Any()) { AddClientJoin(query, request.ClientIds); }
        if (request.CompanyIds != null && request.CompanyIds.Any()) { AddCompanyJoin(query, request.CompanyIds); }
        
        // The joins can match one costing code several times, so distinct selection keeps one row
        // per code.
        query.SelectDistinct();
        
        return await Db.WBSelectAsync(query);
    }
    #endregion
    
    #region Changelogs

    public async Task<List<InfrastructureDTO.TableChangeLog>> PostAsync(CostingCodeChangeLogCompanyRequest request)
    {
        // The ids for the company range come from Logic and are mapped to change-log entries
        // through CostingCodeDataAccessLogic.
        var response = await RunInProcessAsync(async () => await Db
            .WBResultsFromIdsAsync<int, CostingCode, InfrastructureDTO.TableChangeLog,
                CostingCodeDataAccessLogic>(
                Logic.GetCostingCodeIdForCompanyChangeLog(request.CompanyIdFrom, request.CompanyIdTo))); 
        return response;
    }
    public async Task<List<InfrastructureDTO.TableChangeLog>> PostAsync(CostingCodeChangeLogClientRequest request)
    {
        var response = await RunInProcessAsync(async () => await Db
            .WBResultsFromIdsAsync<int, CostingCode, InfrastructureDTO.TableChangeLog,
                CostingCodeDataAccessLogic>( 
                Logic.GetCostingCodeIdForClientChangeLog(request.ClientIdFrom, request.ClientIdTo))); 
        return response;
    }
    public async Task<List<InfrastructureDTO.TableChangeLog>> PostAsync(CostingCodeChangeLogInternalRequest request)
    {
        var response = await RunInProcessAsync(async () => await Db
            .WBResultsFromIdsAsync<int, CostingCode, InfrastructureDTO.TableChangeLog,
                CostingCodeDataAccessLogic>(Logic.GetCostingCodeIdForChangeLog(request.DefaultFrom,
                    request.DefaultTo)));
        return response;
    }
    public async Task<List<InfrastructureDTO.TableChangeLog>> PostAsync(CostingCodeChangeLogCodeRequest request)
    {
        // The code request carries the id directly, so no Logic lookup is needed.
        var response = await RunInProcessAsync(async () => await Db
            .WBResultsFromIdsAsync<int, CostingCode, InfrastructureDTO.TableChangeLog,
                CostingCodeDataAccessLogic>(request.FoundId));
        return response;
    }
    #endregion
    
    public async Task<IList<CostingCode>> AnyAsync(CostingCodesTasksRequest request)
    {
        var query = Db.From<CostingCode>();
        query.PrefixFieldWithTableName = true;
        // These are the same rules as the AllowTaskUse true filter above, limited to active codes.
        query.Where(x => x.Active == true && (x.Level == 2 || x.AllowTaskUse == true));

        var jobData = await GetJobData(request.JobId);
        
        if (jobData.Item3.HasValue)
        {
            // The lambda overwrites this flag, and it is read only after the awaited call returns.
            var hasParentAccess = true;
            // without re-using connection, initial query result is lost
            ReuseConnection();
            await RunInProcessAsync(async () => 
            {
                List<GroupAccessCompanyBusiness> _client;
                using (Db.OpenDbConnection())
                {
                    _client = await Db.WBSelectAsync<GroupAccessCompanyBusiness>(x =>
                        x.GroupId == GlobalWorkUnitOfWork.GetGroupId() && x.ParentId == jobData.Item1);
                }
                
                // The select already filters on ParentId equal to the job's Item1, so this only
                // tests whether any matching access row exists.
                hasParentAccess = _client.Any();
            });

            if (hasParentAccess)
            {
                // Matches the job's costing code and any code whose parent it is, for example
                // Item3 = 5 keeps code 5 and its child codes.
                query.Where(x => x.Id == jobData.Item3 || x.ParentId == jobData.Item3);
            }
            else
            {
                return new List<CostingCode>();
            }
        }
        else
        {
            // When the job has no costing code value, the method returns an empty list without
            // running the query.
            return new List<CostingCode>();
        }
        
        // The job's Item1 and Item2 are passed as one-element lists, so the results are limited to
        // that one client and company.
        AddClientJoin(query, new List<int> { jobData.Item1 });
        AddCompanyJoin(query, new List<int> { jobData.Item2 });
        
        query.SelectDistinct();
        
        return await Db.WBSelectAsync(query);
    }
    
    public async Task<bool> GetAllowedForTask(CostingCodeAllowedTaskCheckRequest[] requests)
    {
        // Requests are checked in order and the loop returns false at the first refusal; an empty
        // array returns true.
        foreach (var request in requests)
        {
            var result = await CheckAllowedForTask(await GetJobData(request.JobId), request.CostingCodeId);
            if (!result) return false;
        }
        
        return true;
    }
}
