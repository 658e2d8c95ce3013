/*
 * Applies a partial update to a report default layout and returns the updated record. A patch
 * object is built from the request and limited to a fixed set of fields, then settings access is
 * checked. Each changed field is validated in turn, and the patch is executed last. Any exception
 * thrown by these checks stops the method before Execute is called.
 */
#nullable enable

using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;

namespace WorkBook.Settings.Module.Services.Report;

internal partial class ReportAndWatermarkService : WorkBookService
{
    public async Task<ReportDefaultLayouts> Patch(ReportLayoutPatchUpdateRequest request)
    {
        var patchObject = await this.PatchObject<ReportDefaultLayouts>(_userSessionProvider, request.Patch);
        patchObject.CheckForAllowedChanges(x => new { x.Priority, x.Active, x.InvoiceTypeId, x.LayoutId });

        // Only reference type 100 is checked against the record's own ReferenceId; every other
        // type uses the general settings access check.
        if (patchObject.Current.ReferenceTypeId == 100)
        {
            await this.CheckAccessToSettings(patchObject.Current.ReferenceId);
        }
        else
        {
            await this.CheckAccessToSettings();
        }

        if (patchObject is not null)
        {
            var changedFields = patchObject.GetChangedFields();

            foreach (string field in changedFields)
            {
                switch (field)
                {
                    case "Priority":

                        this.CheckPriority(patchObject.Current.Priority);

                        // Counts active setups of the same report that already hold the new
                        // priority, either for the same reference type and id or for any other
                        // reference type. For example, with type 100, id 7 and priority 2, a setup
                        // with type 100, id 8 and priority 2 does not conflict, but one with
                        // another type at priority 2 does.
                        if (await this.Db.CountAsync<ReportDefaultLayoutSetup>(x => x.ReportId == patchObject.Current.ReportId && x.Active == true && ((x.ReferenceTypeId == patchObject.Current.ReferenceTypeId && x.ReferenceId == patchObject.Current.ReferenceId && x.Priority == patchObject.Current.Priority) || (x.ReferenceTypeId != patchObject.Current.ReferenceTypeId && x.Priority == patchObject.Current.Priority))) > 0)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.LayoutForReportPrintAlreadyExists), MessageEnum.LayoutForReportPrintAlreadyExists);
                        }

                        break;
                    case "InvoiceTypeId":
                        // A changed InvoiceTypeId is accepted only on report 351 with value 1 or
                        // 2; every other combination throws.
                        if (patchObject.Current.ReportId == 351 && (patchObject.Current.InvoiceTypeId == 1 || patchObject.Current.InvoiceTypeId == 2))
                        {

                        }
                        else
                        {
                            throw new WorkBookServerException("Invalid InvoiceTypeId.");
                        }
                        break;
                    case "ReportId":
                        // A ReportId with no matching report row is rejected.
                        var SingleReport = await this.Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Report.Report>(patchObject.Current.ReportId);
                        if (SingleReport is null)
                        {
                            throw new WorkBookServerException("Invalid ReportId.");
                        }
                        break;
                }
            }
        }
        else
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.TheLayoutIsNotFound), MessageEnum.TheLayoutIsNotFound);
        }

        // Runs only after every changed field has passed its check; its result is the method's
        // return value.
        return await patchObject.Execute(true);
    }
}
