/*
 * Reads, creates, copies, patches and deletes report setups and their child rows, and stores the
 * file name layout of a report's file settings. A report setup owns finance posting data rows and
 * groups, and each group owns detail rows. Copying and deleting walk that tree inside a single
 * transaction. A copy inserts each group first so its new id can be mapped onto the copied detail
 * rows. A delete removes children before their parents. Handlers check settings access against the
 * company of the setup they touch.
 */
using WorkBook.Shared.Constants;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.Shared.SmartQuery; (namespace held by no part)
// using WorkBook.Settings.Logic.MenuServices; (namespace held by no part)
using WorkBook.Shared.DataAccess.Enums;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
// using WorkBook.Shared.ServiceModel.DTO.Media; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Core.Translation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Accounting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
// using WorkBook.Shared.ServiceModel.Responses.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Report; (namespace held by no part)
// using WorkBook.Settings.DataAccess.ServiceModel.Responses.Report; (namespace held by no part)

using ELanguageLayerObjectType = WorkBook.Shared.ServiceModel.Static.LanguageLayerObjectType;
using EWebDevelopmentStatus = WorkBook.Shared.Constants.ReportDevelopmentStatus;

namespace WorkBook.Settings.Module.Services.Report;


internal partial class ReportAndWatermarkService : WorkBookService
{

    /// <summary>
    /// Builds, but does not run, a query of file settings whose Id equals a report Id. The
    /// session's release state decides which active reports are visible.
    /// </summary>
    private SqlExpression<ReportFileSettings> GetReportFileSettingsSqlExpression()
    {
        var query = Db.From<ReportFileSettings>();

        query.Join<WorkBook.Shared.ServiceModel.DTO.Report.Report>(
            (x, y) => x.Id == y.Id);

        // Left joins keep reports that have no live language layer, or no lookup row for the
        // session's reporting language.
        query.LeftJoin<Shared.ServiceModel.DTO.Report.Report, LanguageLayer>(
            (x, y) => x.Id == y.ObjectId && y.ObjectType == (int)ELanguageLayerObjectType.Report && !y.Expired);

        query.LeftJoin<LanguageLayer, LanguageLayerLookup>(
            (x, y) => x.Id == y.LanguageLayerId && y.InterfaceId == UserSession.ReportingLCID);

        switch (UserSession.ReleaseState)
        {
            // Release state 1 sees only reports released for sales, and no subreports.
            case 1:
                query.Where<WorkBook.Shared.ServiceModel.DTO.Report.Report>(
                    x => x.Active && x.DevelopmentStatus == (int)EWebDevelopmentStatus.ReleasedForSales
                    && !x.Subreport);
                break;
            // Release state 2 also sees reports released for production or for custom validation,
            // and subreports are allowed.
            case 2:
                query.Where<WorkBook.Shared.ServiceModel.DTO.Report.Report>(x => x.Active &&
                    (
                        x.DevelopmentStatus == (int)EWebDevelopmentStatus.ReleasedForSales
                        || x.DevelopmentStatus == (int)EWebDevelopmentStatus.ReleasedForProduction
                        || x.DevelopmentStatus == (int)EWebDevelopmentStatus.ReleasedForCustomValidation
                    ));
                break;
            // Any other release state sees every active report whose status ranks below
            // ReleasedForDist.
            default:
                query.Where<WorkBook.Shared.ServiceModel.DTO.Report.Report>(x => x.Active && x.DevelopmentStatus < (int)EWebDevelopmentStatus.ReleasedForDist);
                break;
        }
        return query;
    }

    public async Task<ReportFileSettings> Post(ReportFileNameLayoutPostRequest request)
    {
        await CheckAccessToSettings();
        // An empty or null layout is stored as null. Only the FileNameLayout column of the
        // matching row is written.
        await Db.UpdateOnlyFieldsAsync(new ReportFileSettings { FileNameLayout = request.FileNameLayout.IsNullOrEmpty() ? null : request.FileNameLayout }, x => x.FileNameLayout, x => x.Id == request.Id);
        // The row is read back after the update, so the caller gets the stored value.
        var record = await Db.SingleByIdAsync<ReportFileSettings>(request.Id);
        return record;

    }

    [RequiredRole("2")]
    public async Task<List<ReportSetup>> Get(
        ReportSetupsRequest request)
    {
        var query = Db.From<ReportSetup>();

        // The report filter always applies. The company filter is added only when a company id is
        // given, so without one the setups of every company for that report are returned.
        query.Where(x => request.ReportId == x.ReportId);
        if (request.CompanyId.HasValue)
        {
            query.Where(x => x.CompanyId == request.CompanyId);
        }

        return await Db.SelectAsync(query);
    }

    [RequiredRole("2")]
    public async Task<ReportSetup> Put(
        ReportSetupPutRequest request)
    {
        // When Duplicate is set, the request becomes a copy of that setup and the other fields are
        // ignored. Only the id is passed, so the copy takes the template's title plus " Copy".
        // Access is then checked by the duplicate handler, not here.
        if (request.Duplicate != null)
        {
            return await Put(new ReportSetupDuplicateRequest { Id = (int)request.Duplicate });
        }

        await CheckAccessToSettings(request.CompanyId);

        var side = Db.From<WorkBook.Shared.ServiceModel.DTO.Report.Report>();
        side.Where(x => x.Id == request.ReportId);

        // An unknown report id is rejected before any title lookup or insert.
        if (!(await Db.ExistsAsync(side)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ReportNotFound), WorkBook.Shared.Constants.MessageEnum.ReportNotFound);
        }
        var sec = Db.From<WorkBook.Shared.ServiceModel.DTO.Report.Report>();
        // This reads the translation in the session's reporting language. It finds one only for an
        // active report whose development status does not exceed the session's release state.
        sec.LeftJoin<LanguageLayer>((x, y) => x.Id == y.ObjectId && y.ObjectType == (int)ELanguageLayerObjectType.Report && !y.Expired);
        sec.Join<LanguageLayer, LanguageLayerBasic>((x, y) => x.Id == y.LanguageLayerId && y.LCID == UserSession.ReportingLCID);
        sec.Where(x => x.Active && x.DevelopmentStatus <= UserSession.ReleaseState && x.Id == request.ReportId);
        sec.Select<LanguageLayerBasic>(x => x.Translation);
        string? temp;
        // A caller-supplied title is used only for report 308, and only when it is not blank. For
        // any other report it is ignored.
        if (!string.IsNullOrWhiteSpace(request.Title) && request.ReportId == 308) // CustomReport
        {
            temp = request.Title;
        }
        else
        {
            temp = await Db.ScalarAsync<string?>(sec);
        }
        var thi2 = Db.From<WorkBook.Shared.ServiceModel.DTO.Report.Report>();
        thi2.Where(x => x.Id == request.ReportId);
        thi2.Select(x => x.DisplayName);
        var translation = await Db.ScalarAsync<string?>(thi2);
        // The title falls back from the chosen text, to the report's DisplayName, to an empty
        // string. For example, a report with no translation and DisplayName "Invoice" gets the
        // title "Invoice". If both are null, the title is empty.
        var title = temp ?? translation ?? "";
        // The identity comes back from the insert and is used to return the stored row, including
        // any values set by the database.
        var newId = (int)await Db.InsertAsync<ReportSetup>(new ReportSetup
        {
            ReportId = request.ReportId,
            CompanyId = request.CompanyId,
            Title = title,
            UpdateResourceId = UserSession.UserId,
            UpdateDate = DateTime.UtcNow,
            UpdateType = (int)EUpdateType.Insert
        }, selectIdentity: true);
        return await Db.SingleByIdAsync<ReportSetup>(newId);
    }

    [RequiredRole("2")]
    public async Task<ReportSetup> Put(
        ReportSetupDuplicateRequest request)
    {

        var template = await Db.SingleByIdAsync<ReportSetup>(request.Id);
        if (template == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ReportNotFound), WorkBook.Shared.Constants.MessageEnum.ReportNotFound);
        }

        // Access is checked against the template's company, so the copy stays in the same company.
        await CheckAccess(template.CompanyId, WorkBook.Shared.Constants.CompanyEmployeeAccess.FilterSettingsCompany);

        int? newId = null;

        await CreateTransactionAsync(async () =>
        {

            // A non-empty request title replaces the default. Otherwise a template titled "Sales"
            // gives a copy titled "Sales Copy".
            long newIdLong = await Db.InsertAsync<ReportSetup>(new ReportSetup
            {
                ReportId = template.ReportId,
                CompanyId = template.CompanyId,
                Title = !string.IsNullOrEmpty(request.Title) ? request.Title : template.Title + " Copy",
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow,
                UpdateType = (int)EUpdateType.Insert
            }, selectIdentity: true);

            newId = (int)newIdLong;
            if (!newId.HasValue)
            {
                throw new WorkBookServerException("NewId is null");
            }

            var specQuery = Db.From<FinancePostingReportSetupData>();
            specQuery.Where(x => x.ReportSetupId == request.Id);
            var dataElements = await Db.SelectAsync(specQuery);

            // The finance posting rows are repointed to the new setup in memory. They are inserted
            // later, inside the same transaction.
            foreach (var dataElement in dataElements)
            {
                dataElement.ReportSetupId = newId.Value;
            }


            var reportSetupGroupQuery = Db.From<ReportSetupGroup>().Where(x => x.ReportingSetupId == request.Id);

            var reportSetupGroup = await Db.SelectAsync(reportSetupGroupQuery);

            Dictionary<int, int> lookup = new Dictionary<int, int>();
            // Each group is inserted one at a time so its new identity can be recorded. The lookup
            // maps the old group id to the new one; for example, group 10 copied as 25 gives 10 →
            // 25.
            foreach (var dataItem in reportSetupGroup)
            {

                dataItem.ReportingSetupId = newId.Value;
                var newGroupId = (int)await Db.InsertAsync<ReportSetupGroup>(dataItem, selectIdentity: true);
                lookup.Add(dataItem.Id, newGroupId);

            }

            await Db.InsertAllAsync(dataElements);

            // Detail rows are selected by the template's group ids. Each row's GroupId is then
            // switched to the new group through the lookup, so a detail of group 10 is stored
            // under group 25.
            var reportSetupGroupCount = Db.From<ReportSetupGroupDetail>().WBIn(x => x.GroupId, reportSetupGroup.Select(x => x.Id));
            var ets = await Db.SelectAsync(reportSetupGroupCount);

            foreach (var item in ets.Where(x => lookup.Keys.Contains(x.GroupId)))
            {
                item.GroupId = lookup[item.GroupId];
            }

            await Db.InsertAllAsync(ets);

        });
        // The copy is read after the transaction has finished, so a failure inside it leaves no
        // partial copy behind.
        return await Db.SingleByIdAsync<ReportSetup>(newId);

    }

    [RequiredRole("2")]
    public async Task<bool> Delete(
    ReportSetupDeleteRequest request)
    {
        var rec = await Db.SingleByIdAsync<ReportSetup>(request.Id);
        // Deleting a setup that does not exist counts as success, so repeating a delete does not
        // fail.
        if (rec == null)
        {
            return true;
        }
        await CheckAccessToSettings(rec.CompanyId);
        var reportId = rec.ReportId;

        var countQuery = Db.From<ReportSetup>();
        countQuery.Where(x => x.ReportId == reportId);
        var count = await Db.WBCountAsync(countQuery);

        // The last setup of a report cannot be deleted, so each report always keeps at least one
        // setup.
        if (count <= 1)
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.WBMayNotBeEmpty),
                WorkBook.Shared.Constants.MessageEnum.WBMayNotBeEmpty);
        }

        await CreateTransactionAsync(async () =>
            {

                // Rows are deleted children first: posting data, then group details, then groups,
                // then the setup itself, all in one transaction.
                var specQuery = Db.From<FinancePostingReportSetupData>();
                specQuery.Where(x => x.ReportSetupId == request.Id);
                await Db.DeleteAsync(specQuery);

                var reportSetupGroupQuery = Db.From<ReportSetupGroup>().Where(x => x.ReportingSetupId == request.Id);

                // The query is cloned for this select because the original is reused below to
                // delete the groups.
                var reportSetupGroup = await Db.SelectAsync(reportSetupGroupQuery.Clone());

                // The detail delete runs only when groups were found, so it never gets an empty
                // list of group ids.
                if (reportSetupGroup.Count > 0)
                {
                    var reportSetupGroupCount = Db.From<ReportSetupGroupDetail>();
                    reportSetupGroupCount.WBIn(x => x.GroupId, reportSetupGroup.Select(x => x.Id));
                    await Db.ParameterizeDeleteAsync(reportSetupGroupCount);
                }

                await Db.DeleteAsync(reportSetupGroupQuery);

                var deleteModel = Db.From<ReportSetup>();
                deleteModel.Where(x => x.Id == request.Id);
                await Db.DeleteAsync(deleteModel);
            });
        return true;
    }

    [RequiredRole("2")]
    public async Task<ReportSetup> Patch(
    ReportSetupPatchRequest request)
    {

        var patchObject = await this.PatchObject<ReportSetup>(_userSessionProvider, request.Patch);

        // Access is checked against the company the setup had before the patch. Audit fields are
        // then stamped on every patch.
        await CheckAccessToSettings(patchObject.Original.CompanyId);

        patchObject.Current.UpdateResourceId = UserSession.UserId;
        patchObject.Current.UpdateDate = DateTime.UtcNow;
        patchObject.Current.UpdateType = (int)EUpdateType.Update;


        // A setup cannot be moved to another report, so a changed ReportId is rejected.
        if (patchObject.Changed(x => x.ReportId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ReportSetupChangedReport), WorkBook.Shared.Constants.MessageEnum.ReportSetupChangedReport);
        }

        // When the patch moves the setup to another company, access to that new company is checked
        // as well.
        if (patchObject.Changed(x => x.CompanyId))
        {
            await CheckAccessToSettings(patchObject.Current.CompanyId);
        }

        return await patchObject.Execute();
    }

    [RequiredRole("2")]
    public async Task<List<FinancePostingReportSetupData>> Get(
        FinancialPostingsReportDataRequest request)
    {
        // Both the setup id and the specification number must match, so rows with other
        // specification numbers under the same setup are left out.
        var query = Db.From<FinancePostingReportSetupData>();
        query.Where(x => x.ReportSetupId == request.ReportSetupId && x.SpecificationNumber == request.SpecificationNumber);
        return await Db.SelectAsync(query);
    }

}
