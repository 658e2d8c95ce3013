/*
 * Serves job settings over OrmLite: template listings joined to their job detail, price or plan,
 * price template CRUD, setup checklist, final billing methods, the job statuses a user may set,
 * and job folder setups. Read handlers start from a query, add a filter for each request value
 * that is present, then select. Write handlers carry the role "2" attribute and call
 * CheckAccessToSettings before patching or deleting. Single deletes and Post forward to the batch
 * delete and Patch handlers, so that check sits in one place.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.Module.Services.Jobs;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;

namespace WorkBook.Settings.Module.Services.Jobs;

/// <summary>
/// The class-level attribute makes every handler below require an authenticated session.
/// </summary>
[Authenticate]
internal class JobSettingsService : WorkBookService
{
    public async Task<List<TemplateCollectionVisualization>> Get(JobSettingsTemplatesCollectedRequest request)
    {
        var sql = Db.From<Template>();

        // Each left join also tests the template Type, so a template matches only the table its
        // type names; a JobPrice template with ReferenceId 7 joins JobPrice row 7, while the
        // JobDetail and JobPlan columns stay null.
        sql.LeftJoin<Template, JobDetail>((pt, jd) => pt.Type == (int)TemplateTypeEnum.JobDetails && jd.Id == pt.ReferenceId);
        sql.LeftJoin<Template, JobPrice>((pt, jp) => pt.Type == (int)TemplateTypeEnum.JobPrice && jp.Id == pt.ReferenceId);
        sql.LeftJoin<Template, JobPlan>((pt, jpl) => pt.Type == (int)TemplateTypeEnum.JobPlan && jpl.Id == pt.ReferenceId);
        // Raw SQL is used because the join key spans three tables: COALESCE takes the JobId from
        // whichever joined row matched. Because this is an inner join, templates whose reference
        // matched no row are dropped from the result.
        sql.CustomJoin("INNER JOIN {0} ON {1} = COALESCE({2},{3},{4})".Fmt(sql.Table<Job>(), sql.Column<Job>(x => x.Id, true), sql.Column<JobDetail>(x => x.JobId, true), sql.Column<JobPlan>(x => x.JobId, true), sql.Column<JobPrice>(x => x.JobId, true)));

        if (request.Type is not null)
            sql.Where(x => x.Type == request.Type);

        // Each placeholder is replaced with a table-qualified column name. The COALESCE calls pick
        // JobId and Title from the single matched source, using PriceTitle for price templates;
        // PriceId and AllowMultiResource are null unless the template is a price template.
        sql.Select("{Id}, {ReferenceId}, {Type}, {Name}, {UpdateResourceId}, COALESCE({JobDetail.JobId}, {JobPlan.JobId}, {JobPrice.JobId}) AS JobId, COALESCE({JobDetail.Title}, {JobPlan.Title}, {JobPrice.PriceTitle}) AS Title, {JobBriefingTemplateId}, {AllowOnOtherCompanies}, {CompanyId}, {JobPrice.PriceId} AS PriceId, {JobPrice.AllowMultiResource} AS AllowMultiResource"
            .Replace("{Id}", sql.Column<Template>(x => x.Id, true))
            .Replace("{ReferenceId}", sql.Column<Template>(x => x.ReferenceId, true))
            .Replace("{Type}", sql.Column<Template>(x => x.Type, true))
            .Replace("{Name}", sql.Column<Template>(x => x.Name, true))
            .Replace("{UpdateResourceId}", sql.Column<Template>(x => x.UpdateResourceId, true))
            .Replace("{JobDetail.JobId}", sql.Column<JobDetail>(x => x.JobId, true))
            .Replace("{JobPlan.JobId}", sql.Column<JobPlan>(x => x.JobId, true))
            .Replace("{JobPrice.JobId}", sql.Column<JobPrice>(x => x.JobId, true))
            .Replace("{JobDetail.Title}", sql.Column<JobDetail>(x => x.Title, true))
            .Replace("{JobPlan.Title}", sql.Column<JobPlan>(x => x.Title, true))
            .Replace("{JobPrice.PriceTitle}", sql.Column<JobPrice>(x => x.PriceTitle, true))
            .Replace("{JobBriefingTemplateId}", sql.Column<Template>(x => x.JobBriefingTemplateId, true))
            .Replace("{AllowOnOtherCompanies}", sql.Column<Template>(x => x.AllowOnOtherCompanies, true))
            .Replace("{CompanyId}", sql.Column<Job>(x => x.CompanyId, true))
            .Replace("{JobPrice.PriceId}", sql.Column<JobPrice>(x => x.Id, true))
            .Replace("{JobPrice.AllowMultiResource}", sql.Column<JobPrice>(x => x.AllowMultiResource, true)));

        // Keeps templates belonging to that company's jobs, plus any template flagged
        // AllowOnOtherCompanies.
        if (request.CompanyId is not null)
            sql.Where<Template, Job>((x, y) => y.CompanyId == request.CompanyId || x.AllowOnOtherCompanies == true);

        sql.OrderBy(x => x.Type).ThenBy(x => x.Name);

        return await Db.SelectAsync<TemplateCollectionVisualization>(sql);
    }

    #region Price Templates

    /// <summary>
    /// Used to get all templates or all price templates or all detail templates
    /// </summary>
    /// <param name="request"><see cref="JobSettingsPriceTemplatesRequest"/></param>
    /// <returns>List of all templates or Price Templates in case Type parameter is 2</returns>
    public async Task<List<Template>> Get(JobSettingsPriceTemplatesRequest request)
    {
        // Without a Type filter every template is returned.
        var queryable = Db.From<Template>();

        if (request.Type is not null)
            queryable = queryable.Where(x => x.Type == request.Type);

        return await Db.SelectAsync(queryable);
    }

    public async Task<Template> Get(JobSettingsPriceTemplateRequest request)
    {
        // Returns null when no template has that id.
        return await Db.SingleByIdAsync<Template>(request.Id);
    }

    [System.Obsolete($"Deprecated as of version 13.0. Use {nameof(JobSettingsPriceTemplateDeleteRequest)} instead")]
    [RequiredRole("2")]
    public async Task<bool> Delete(JobSettingsPriceTemplateRequest request)
    {
        // Kept for old callers; it only repackages the id into the newer delete request.
        return await Delete(new JobSettingsPriceTemplateDeleteRequest { Id = request.Id });
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(JobSettingsPriceTemplateDeleteRequest request)
    {
        // Wraps the single request in an array so that the access check and delete logic live only
        // in the batch handler.
        return await Delete(new[] { request });
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(JobSettingsPriceTemplateDeleteRequest[] requests)
    {
        // Returns true whatever the number of rows removed, including when none of the ids exist.
        await CheckAccessToSettings();

        await Db.DeleteByIdsAsync<Template>(requests.Map(x => x.Id));

        return true;
    }

    [RequiredRole("2")]
    public async Task<Template> Patch(JobTemplatePatchRequest request)
    {
        await CheckAccessToSettings();

        // Building the patch object is awaited first, then its Execute is awaited to apply and
        // return the template.
        return await (await this.PatchObject<Template>(_userSessionProvider, request.Patch)).Execute();
    }

    #endregion

    public async Task<List<SetupCheckList>> Get(JobSetupCheckListRequest request)
    {
        // Only checklist entries marked Active are returned.
        return await Db.SelectAsync<SetupCheckList>(x => x.Active);
    }

    public async Task<JobFinalBillingMethod> Get(JobFinalBillingMethodRequest request)
    {
        return await Db.SingleAsync<JobFinalBillingMethod>(x => x.Id == request.Id);
    }

    public async Task<List<JobFinalBillingMethod>> Get(JobFinalBillingMethodsRequest request)
    {
        return await Db.SelectAsync<JobFinalBillingMethod>();
    }

    [RequiredRole("2")]
    public async Task<JobFinalBillingMethod> Post(JobFinalBillingMethod request)
    {
        // Turns the full DTO into a patch dictionary so that create and update share the access
        // check and the empty-string handling in Patch.
        return await Patch(new JobFinalBillingMethodPatchRequest
        {
            Patch = CreatePatchDictionary(request)
        });
    }

    [RequiredRole("2")]
    public async Task<JobFinalBillingMethod> Patch(JobFinalBillingMethodPatchRequest request)
    {
        await CheckAccessToSettings();

        var patchObject = await this.PatchObject<JobFinalBillingMethod>(_userSessionProvider, request.Patch);

        //Empty string that was assigned to property by patch library, will be null
        if (patchObject.Changed(x => x.VersioningTranslation) && string.IsNullOrEmpty(patchObject.Current.VersioningTranslation))
            patchObject.Current.VersioningTranslation = null;

        return await patchObject.Execute();
    }

    public async Task<List<int>> Get(JobstatusAllowedRequest request)
    {
        // Fails before any status logic when the company id is unknown.
        if (!await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId))
            throw new WorkBookServerException("Provided company does not exist");

        // When CreateJob is absent it defaults to true, so a request with neither flag set takes
        // the creation branch below.
        var create = request.CreateJob ?? true;

        var sql = Db.From<EmployeeCompany>();

        // Restricted to the caller's own rows for this company; only the first row found is used.
        sql.Where(x => x.CompanyId == request.CompanyId && x.EmployeeId == UserSession.UserId);

        var empComps = await Db.SelectAsync(sql);

        var empComp = empComps.FirstOrDefault();

        //Initialize list with other possible job statuses
        var statuses = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.Jobstatus }))
            .Select(x => x.Value).ToWBHashSet();

        //If new job is being created or job is being duplicated
        if (create || request.DuplicateJob == true)
        {
            //Get statuses from system variable
            var listOfStatuses = GetSystemVariable<string>(SystemVariableEnum.JobstatusAllowToSetWhenDuplicated);
            // Default used when the system variable is unset: only status 0 is allowed.
            var allowedStatuses = new HashSet<int> { 0 };

            //If system variable just doesnt have value set, application will only allow status 0 to be assigned when Job is being duplicated
            if (listOfStatuses is not null)
            {
                //If system variable actually exists, the string that is returned, contains string of ints, that are allowed to be set
                allowedStatuses = listOfStatuses.Split(",").Select(x => x.ToInt()).ToWBHashSet();
            }

            // Keeps only the enum statuses that the variable also lists; for example, a value of
            // "0,2,9" with enum statuses 0–5 yields {0, 2}.
            statuses = statuses.Intersect(allowedStatuses).ToWBHashSet();
        }
        else if (empComp is null)
        {
            // Without an employee-company row the user holds no status permissions in this company
            return new List<int>();
        }
        else
        {
            // Remove job statuses from the set based on user permission
            if (!empComp.AllowJobStatus0)
                statuses.Remove(0);

            // The permission flags cover statuses 0 through 5 only; any other status value from
            // the enum list stays in the set.
            if (!empComp.AllowJobStatus1)
                statuses.Remove(1);

            if (!empComp.AllowJobStatus2)
                statuses.Remove(2);

            if (!empComp.AllowJobStatus3)
                statuses.Remove(3);

            if (!empComp.AllowJobStatus4)
                statuses.Remove(4);

            if (!empComp.AllowJobStatus5)
                statuses.Remove(5);
        }

        return statuses.ToList();
    }

    public async Task<List<JobFolderSetup>> Get(JobFolderSetupsRequest request)
    {
        var sql = Db.From<JobFolderSetup>();

        // Each filter is applied only when its request value is present; with none set, every
        // folder setup is returned.
        if (request.Active is not null)
            sql = sql.Where(x => x.Active == request.Active.Value);

        if (request.Optional is not null)
            sql = sql.Where(x => x.Optional == request.Optional.Value);

        if (request.FolderType is not null)
            sql = sql.Where(x => x.FolderType == request.FolderType.Value);

        // Rows with a null DepartmentId or CompanyId match any requested department or company, so
        // shared setups are returned alongside specific ones.
        if (request.DepartmentId is not null)
            sql = sql.Where(x => x.DepartmentId == request.DepartmentId.Value || x.DepartmentId == null);

        if (request.CompanyId is not null)
            sql = sql.Where(x => x.CompanyId == request.CompanyId.Value || x.CompanyId == null);

        return await Db.SelectAsync(sql);
    }
}
