using ServiceStack;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.RxMessaging; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Translation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
// using WorkBook.Shared.ServiceModel.Responses.Settings.Report; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Settings.Report; (namespace held by no part)
// using WorkBook.Utility.Extensions; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.ReportConverter.Converter; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.ReportConverter.Model; (namespace held by no part)
using System.Numerics;
using ServiceStack.OrmLite;
// using WorkBook.Settings.BusinessModel.Reporting; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Reporting.Const; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Reporting.Error; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Reporting.Extension; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Reporting.Provider; (namespace held by no part)
// using WorkBook.Shared.Media.Interface; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Setup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Setup; (namespace held by no part)
using WorkBook.Utility.Helpers;
using WorkBook.Shared.DataAccess;
using Array = System.Array;

namespace WorkBook.Settings.Module.Services.Report;

internal partial class ReportAndWatermarkService : WorkBookService
{
    public async Task<bool> Any(ReportDefaultLayoutPutRequest request)
    {
        // A company assignment is checked against that company's settings access; every other
        // reference type uses the general settings check.
        if (request.RefType == BaseReferenceEnum.Company)
            await CheckAccessToSettings(request.ReferenceId);
        else
            await CheckAccessToSettings();

        // The priority is validated before the duplicate lookup, so an invalid priority fails
        // before any query runs.
        CheckPriority(request.Priority);

        // Only active rows are counted, so an inactive setup never causes a double-assignment
        // rejection.
        var defaultLayoutSetupExists = await Db.CountAsync<ReportDefaultLayoutSetup>(x =>
            x.ReportId == request.ReportId && x.Active == true &&
            ((x.ReferenceTypeId == request.RefType && x.ReferenceId == request.ReferenceId && x.Priority == request.Priority) ||
            (x.ReferenceTypeId != request.RefType && x.Priority == request.Priority)));
        // Any active setup for this report at the same priority blocks the add: either the exact
        // same reference, or any reference of a different type. A setup of the same type but
        // another reference at that priority does not count.
        if (defaultLayoutSetupExists > 0)
            throw new WorkBookMessageException(GetMessage(MessageEnum.ObjectDoubleAssignment), MessageEnum.ObjectDoubleAssignment);

        using var cmd = Db.SqlProc("RepDefaultLayoutAdd", new
        {
            UserId = UserSession.UserId,
            request.ReportId,
            request.LayoutId,
            RefTypeId = request.RefType,
            RefId = request.ReferenceId,
            request.Priority,
            InvoiceType = (int?)request.InvoiceType
        });

        await cmd.ExecuteNonQueryAsync();

        // Reaching this line means no exception was thrown, so the result is always true.
        return true;
    }

    public async Task Any(ReportDefaultWatermarkPutRequest request)
    {
        // Access is checked as for layouts, but watermark assignments have no duplicate check
        // here, so repeats go straight to the procedure.
        if (request.RefType == BaseReferenceEnum.Company)
            await CheckAccessToSettings(request.ReferenceId);
        else
            await CheckAccessToSettings();

        CheckPriority(request.Priority);

        using var cmd = Db.SqlProc("RepDefaultWatermarkAdd", new
        {
            UserId = UserSession.UserId,
            request.ReportId,
            request.WatermarkId,
            RefTypeId = request.RefType,
            RefId = request.ReferenceId,
            request.Priority,
            InvoiceType = (int?)request.InvoiceType
        });

        await cmd.ExecuteNonQueryAsync();
    }
}
