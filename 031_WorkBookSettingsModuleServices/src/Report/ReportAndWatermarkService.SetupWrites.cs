/*
 * Writes report setup data. It deletes a report setup along with its finance posting rows, groups
 * and group details. It stamps the setup's update fields before applying a finance posting patch,
 * and it inserts, patches or deletes report setup groups. Group insert and patch set DetailType to
 * 1 and check three things: the group name is not blank, the referenced report setup exists, and a
 * given background colour passes the ARGB check. A failed check throws a message exception.
 */
#nullable enable
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Settings.Module.Services.Report;

[Authenticate]
internal partial class ReportAndWatermarkService : WorkBookService
{
    /// <summary>
    /// Deletes children before parents: finance posting rows, then the details of the setup's
    /// groups, then the groups, then the setup row itself.
    /// </summary>
    private async Task DeleteReportSetup(int id)
    {
        var financePostingSql = Db.From<FinancePostingReportSetupData>();
        financePostingSql.Where(x => x.ReportSetupId == id);

        await Db.DeleteAsync(financePostingSql);
        
        //delete ditails data
        var groupsSql = Db.From<ReportSetupGroup>();
        groupsSql.Where(x => x.ReportingSetupId == id);

        // Selects through a clone, so groupsSql can still be used for the group delete further
        // down.
        var groups = await Db.SelectAsync(groupsSql.Clone());
        
        // With no groups there are no detail ids to filter on, so the detail delete is skipped.
        if(groups.Count > 0)
        {
            var groupDetailsSql = Db.From<ReportSetupGroupDetail>();
            groupDetailsSql.WBIn(x => x.GroupId, groups.Select(x => x.Id));

            await Db.ParameterizeDeleteAsync(groupDetailsSql, false);
        }

        //delete groups
        await Db.DeleteAsync(groupsSql);

        //delete main detail
        var sql = Db.From<ReportSetup>();
        sql.Where(x => x.Id == id);

        await Db.DeleteAsync(sql);
    }
    /// <summary>
    /// Marks the parent setup as updated with the UTC time, the session user and UpdateType 2
    /// before the patch runs. Returns the object produced by the patch.
    /// </summary>
    private async Task<FinancePostingReportSetupData> UpdateReportSetup(IPatchDataObject<FinancePostingReportSetupData> patch)
    {
        await Db.UpdateOnlyFieldsAsync(new ReportSetup
        {
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = this.UserSession.UserId,
            UpdateType = 2
        },
            x => new
            {
                x.UpdateDate,
                x.UpdateResourceId,
                x.UpdateType
            },
            x => x.Id == patch.Current.ReportSetupId);

        var newObj = await patch.Execute(true);

        return newObj;
    }

    private async Task<int?> InsertExportSetup(ReportSetupGroup request)
    {
        request.DetailType = 1;

        // Overwrites any AmountFormat supplied by the caller with the first value under the
        // amount-format enum header, or the default when there is none.
        request.AmountFormat = (await Db.SelectAsync(Db.From<wbEnum>()
            .Where(x => (int)x.HeaderId == (int)WBEnumsEnum.ReportsGroupAmountFormat))).Select(x => x.Value).FirstOrDefault();

        if (string.IsNullOrWhiteSpace(request.GroupName))
        { 
            throw MessageException(MessageEnum.GroupNameNotSupplied);   
        }

        if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<ReportSetup>().Where(x => x.Id == request.ReportingSetupId)))
        {
            throw MessageException(MessageEnum.InvalidReportIdSpecified);
        }

        if (request.BackgroundColor != null)
        {
            // BackgroundColor is optional; only a non-null value has to pass the ARGB check.
            if (!ColorConversion.ValidateIfArgb((long)request.BackgroundColor))
            {
                throw MessageException(MessageEnum.InvalidArgb);
            }
        }

        // Inserting with the identity flag set returns the new row id, which is cast to int.
        var id = await Db.InsertAsync(request, true);

        return (int)id;
    }

    private async Task UpdateExportSetup(IPatchDataObject<ReportSetupGroup> patch)
    {
        patch.Current.DetailType = 1;

        // Validation runs only on fields the patch changes. Value 2 is refused even when the enum
        // check would accept it.
        if (patch.Changed(x => x.AmountFormat))
        {
            if (patch.Current.AmountFormat == 2 || !this.EnumValueCheck(WBEnumsEnum.ReportsGroupAmountFormat, patch.Current.AmountFormat))
            {
                throw new WorkBookServerException("Invalid enum value - see enum 829 (except value 2");
            }
        }

        if(patch.Changed(x=>x.GroupName) && string.IsNullOrWhiteSpace(patch.Current.GroupName))
        { 
            throw MessageException(MessageEnum.GroupNameNotSupplied);
        }

        if (patch.Changed(x => x.ReportingSetupId) && !await ServiceStackHacks.ExistsAsync(Db, Db.From<ReportSetup>().Where(x => x.Id == patch.Current.ReportingSetupId)))
        {
            throw MessageException(MessageEnum.InvalidReportIdSpecified);
        }

        if (patch.Changed(x => x.BackgroundColor) && patch.Current.BackgroundColor != null)
        {
            if (!ColorConversion.ValidateIfArgb((long)patch.Current.BackgroundColor))
            {
                throw MessageException(MessageEnum.InvalidArgb);
            }
        }

        // Reached only after every check on the changed fields has passed.
        await patch.Execute(true);
    }

    private async Task DeleteReportSetupGroup(ReportSetupGroupDeleteRequest request)
    {
        // Removes the group row with the request's id.
        await Db.DeleteByIdAsync<ReportSetupGroup>(request.Id);
    }
}
