/*
 * Applies a partial update to one employee's access record for a company and returns the refreshed
 * view of that record. The patch is built by PatchObject, which exposes the stored values as
 * Original and the patched values as Current. The record's key fields may not change, and the
 * caller needs settings access to the company plus a higher setup access level than the target
 * employee. Each group of changed fields then gets its own checks, all of which run before
 * Execute, so a failed check throws before the patch is applied. After Execute, a change to
 * AllowFinance removes the cached company-access entry, and the result is re-read through Get.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using FennoRel.Shared.ServiceModel.RequestMappings; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.Constants;
// using FennoRel.Shared.DataAccess.Reports; (namespace held by no part)
// using FennoRel.Shared.DataAccess.Reports.Dapper; (namespace held by no part)
// using FennoRel.Shared.Discovery; (namespace held by no part)
// using FennoRel.Shared.DataAccess.Utility; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
// using FennoRel.Shared.Emails; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
// using FennoRel.Shared.ServiceModel.DTO.Finance.Constants; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.JobCosting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using FennoRel.Shared.ServiceModel.DTO.Settings.Components; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.General; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Integration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
// using FennoRel.Shared.ServiceModel.Requests.Jobs.BlackBook; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using FennoRel.Shared.ServiceModel.Requests.Resources.CalendarEvents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
// using FennoRel.Shared.ServiceModel.Requests.Settings.Services.Administration.Import; (namespace held by no part)
using WorkBook.Shared.ServiceModel.ShouldSerialize;
// using EmployeeList = FennoRel.Shared.ServiceModel.DTO.Settings.Resource.EmployeeList; (namespace held by no part)
// using FinancialPartner = FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Employees
{
    [Authenticate]
    public partial class EmployeeSettingsService : WorkBookService
    {
        public async Task<EmployeeCompanyVisualization> Patch(EmployeeCrossCompanyAccessPatchRequest request)
        {
            var patchResource = await this.PatchObject<EmployeeCompany>(_userSessionProvider, request.Patch);

            // EmployeeId and CompanyId identify which employee and company the record links, so a
            // patch that alters either is rejected here.
            patchResource.CheckForDisallowedChanges(x => new {x.EmployeeId, x.CompanyId});

            // Original.CompanyId is the stored company; Current would hold the same value, since
            // the line above forbids changing it.
            await CheckAccessToSettings(patchResource.Original.CompanyId, true);
            // Check to check if current user has highter setup access level
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest {Id = patchResource.Current.EmployeeId});
            // Only a Supervisor caller may toggle AllowSettingAccess. The target must also be an
            // employee-type resource with the Administrator account type, or MSG66989 is thrown.
            if (patchResource.Changed(x => x.AllowSettingAccess))
            {
                if (UserSession.UserAccountType != (int)ResourceUserAccountTypeEnum.Supervisor)
                    throw MessageException(MessageEnum.MSG66988);
                if (!await this.Db.ExistsAsync(this.Db.From<Resource>().Where(x =>
                    x.Id == patchResource.Original.EmployeeId && x.TypeId == (int)ResourceType.Employees && x.UserAccountType == (int)ResourceUserAccountTypeEnum.Administrator)))
                    throw MessageException(MessageEnum.MSG66989);
            }

            // Changing any voucher amount, approver or adjustment amount also requires finance
            // access to the company, which is a stricter check than settings access alone.
            if (patchResource.AnyChanged(x => new
                    { x.VoucherJobAmount, x.VoucherJobApproverId, x.VoucherNonJobAmount, x.VoucherNonJobApproverId, x.MoveJobVoucherAmount, x.TALRATORAdjustmentAmount }))
            {
                await CheckAccessToFinance(patchResource.Original.CompanyId, true);

                if (patchResource.Changed(x => x.VoucherJobApproverId))
                {
                    var approver = await this.ResolveAsync<Resource>(new ResourceRequest { Id = (int)patchResource.Current.VoucherJobApproverId });
                    // An approver passes only if it resolves, is active, has UserAccountType of 3
                    // or less and has TypeId 2. For example, an active approver with account type
                    // 4 fails with MSG11000074.
                    if (approver == null || !approver.Active || approver.UserAccountType > 3 || approver.TypeId != 2)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSG11000074), MessageEnum.MSG11000074);
                }

                if (patchResource.Changed(x => x.VoucherNonJobApproverId))
                {
                    var approver = await this.ResolveAsync<Resource>(new ResourceRequest { Id = (int)patchResource.Current.VoucherNonJobApproverId });
                    if (approver == null || !approver.Active || approver.UserAccountType > 3 || approver.TypeId != 2)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSG11000074), MessageEnum.MSG11000074);
                }

                // All four amounts are checked on their Current values, including ones the patch
                // left unchanged. For example, patching only VoucherJobAmount to 100 still throws
                // MSG65572 if the stored MoveJobVoucherAmount is -1.
                if (patchResource.Current.VoucherJobAmount < 0 || patchResource.Current.VoucherNonJobAmount < 0 || patchResource.Current.MoveJobVoucherAmount < 0 ||
                    patchResource.Current.TALRATORAdjustmentAmount < 0)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MSG65572), MessageEnum.MSG65572);
            }

            // This runs only when AllowEmployeeSetup is being switched off. Another active
            // Supervisor in the same company must still have AllowEmployeeSetup on, so the company
            // cannot lose its last such employee.
            if (patchResource.Changed(x => x.AllowEmployeeSetup) && !patchResource.Current.AllowEmployeeSetup)
            {
                var hasEmployee = await this.Db.ExistsAsync(this.Db.From<EmployeeCompany>().Join<EmployeeCompany, Resource>((ec, r) => ec.EmployeeId == r.Id).Where(x =>
                    x.AllowEmployeeSetup == true && x.CompanyId == patchResource.Current.CompanyId && x.EmployeeId != patchResource.Current.EmployeeId)
                    .Where<Resource>(x => x.UserAccountType == (int)ResourceUserAccountTypeEnum.Supervisor && x.Active == true));
                if (!hasEmployee)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MSG66248), MessageEnum.MSG66248);
                }
            }

            // The audit stamp uses the caller's id and UTC time, and it is set only when the patch
            // changed at least one field.
            if (patchResource.GetChangedFields().Count > 0)
            {
                patchResource.Current.UpdatedResourceId = UserSession.UserId;
                patchResource.Current.UpdateDate = DateTime.UtcNow;
            }
            // All validation has passed by this point; any earlier throw leaves Execute uncalled.
            await patchResource.Execute();

            if (patchResource.Changed(x => x.AllowFinance))
            {
                var infoCache = HostContext.TryResolve<MemoryAccessCache>();
                string key = ShouldSerializeCompanyAccess.GetCacheKey(patchResource.Current.EmployeeId, patchResource.Current.CompanyId);
                // The cache key combines employee and company, so only this pair's entry is
                // removed. If no MemoryAccessCache is registered, the null-conditional call skips
                // the removal.
                infoCache?.Remove(key);
            }

            // The response is reloaded by record Id through Get rather than built from the patched
            // object.
            return await Get(new EmployeeCrossCompanyAccessSingleRequest { Id = patchResource.Current.Id });
        }

    }
}
