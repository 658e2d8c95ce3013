using Microsoft.Extensions.Logging;
using ServiceStack;
// using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.RequestMappings; (namespace held by no part)
// using FennoRel.RestEngine; (namespace held by no part)
// using FennoRel.RestEngine.Patching; (namespace held by no part)
// using FennoRel.RestEngine.Shared.Authentication; (namespace held by no part)
// using FennoRel.Settings.BusinessModel; (namespace held by no part)
// using FennoRel.Shared.Constants; (namespace held by no part)
// using FennoRel.Shared.DataAccess.Reports; (namespace held by no part)
// using FennoRel.Shared.DataAccess.Reports.Dapper; (namespace held by no part)
// using FennoRel.Shared.Discovery; (namespace held by no part)
// using FennoRel.Shared.DataAccess.Utility; (namespace held by no part)
using FennoRel.Shared.DataAccess;
// using FennoRel.Shared.DataAccess.Helpers; (namespace held by no part)
// using FennoRel.Shared.Emails; (namespace held by no part)
using FennoRel.Shared.Media;
// using FennoRel.Shared.ServiceModel; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Core; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Core.Visualization; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Finance.Constants; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.JobCosting; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Resources; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Components; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.General; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Integration; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Resource; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Enums; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Exceptions; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Jobs.BlackBook; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Resources; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Resources.CalendarEvents; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Resources.Employee; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Settings.Resource; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Settings.Services.Administration.Import; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.ShouldSerialize; (namespace held by no part)
// using EmployeeList = FennoRel.Shared.ServiceModel.DTO.Settings.Resource.EmployeeList; (namespace held by no part)
// using FinancialPartner = FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner; (namespace held by no part)

namespace FennoRel.Settings.Module.Services.Employees
{
    [Authenticate]
    public partial class EmployeeSettingsService : FennoRelService
    {
        public async Task<EmployeeCompanyVisualization> Patch(EmployeeCrossCompanyAccessPatchRequest request)
        {
            var patchResource = await this.PatchObject(_userSessionProvider, request.Patch);

            // EmployeeId and CompanyId identify the access row, and the later checks rely on them
            // staying fixed.
            patchResource.CheckForDisallowedChanges(x => new {x.EmployeeId, x.CompanyId});

            await CheckAccessToSettings(patchResource.Original.CompanyId, true);
            // Check to check if current user has highter setup access level
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest {Id = patchResource.Current.EmployeeId});
            if (patchResource.Changed(x => x.AllowSettingAccess))
            {
                // Only a supervisor may toggle settings access, and only for an employee whose
                // account type is Administrator.
                if (UserSession.UserAccountType != (int)ResourceUserAccountTypeEnum.Supervisor)
                    throw MessageException(MessageEnum.MSG66988);
                if (!await this.Db.ExistsAsync(this.Db.From<Resource>().Where(x =>
                    x.Id == patchResource.Original.EmployeeId && x.TypeId == (int)ResourceTypeEnum.Employee && x.UserAccountType == (int)ResourceUserAccountTypeEnum.Administrator)))
                    throw MessageException(MessageEnum.MSG66989);
            }

            if (patchResource.AnyChanged(x => new
                    { x.VoucherJobAmount, x.VoucherJobApproverId, x.VoucherNonJobAmount, x.VoucherNonJobApproverId, x.MoveJobVoucherAmount, x.TALRATORAdjustmentAmount }))
            {
                // Finance fields need finance access on top of settings access. The check uses the
                // original company because changing CompanyId is rejected earlier.
                await CheckAccessToFinance(patchResource.Original.CompanyId, true);

                if (patchResource.Changed(x => x.VoucherJobApproverId))
                {
                    // This only runs when the approver id changed. The cast throws if the new
                    // value is null, so a job approver cannot be cleared through this path.
                    var approver = await this.ResolveAsync<Resource>(new ResourceRequest { Id = (int)patchResource.Current.VoucherJobApproverId });
                    // An approver must be an active employee-type resource (TypeId 2) with an
                    // account type of 3 or lower. A missing resource gets the same message as an
                    // ineligible one.
                    if (approver == null || !approver.Active || approver.UserAccountType > 3 || approver.TypeId != 2)
                        throw new FennoRelMessageException(GetMessage(MessageEnum.MSG11000074), MessageEnum.MSG11000074);
                }

                if (patchResource.Changed(x => x.VoucherNonJobApproverId))
                {
                    // Same rule as the job approver. The cast throws if the non-job approver id
                    // was set to null.
                    var approver = await this.ResolveAsync<Resource>(new ResourceRequest { Id = (int)patchResource.Current.VoucherNonJobApproverId });
                    if (approver == null || !approver.Active || approver.UserAccountType > 3 || approver.TypeId != 2)
                        throw new FennoRelMessageException(GetMessage(MessageEnum.MSG11000074), MessageEnum.MSG11000074);
                }

                // All four amounts are checked against their current values, not only the changed
                // ones, so an amount that was already negative blocks any finance change until it
                // is corrected.
                if (patchResource.Current.VoucherJobAmount < 0 || patchResource.Current.VoucherNonJobAmount < 0 || patchResource.Current.MoveJobVoucherAmount < 0 ||
                    patchResource.Current.TALRATORAdjustmentAmount < 0)
                    throw new FennoRelMessageException(GetMessage(MessageEnum.MSG65572), MessageEnum.MSG65572);
            }

            if (patchResource.Changed(x => x.AllowEmployeeSetup) && !patchResource.Current.AllowEmployeeSetup)
            {
                // Removing setup rights is refused unless another active supervisor in the same
                // company still holds them, so a company always keeps at least one setup
                // supervisor. The current employee is excluded from the count.
                var hasEmployee = await this.Db.ExistsAsync(this.Db.From<EmployeeCompany>().Join<EmployeeCompany, Resource>((ec, r) => ec.EmployeeId == r.Id).Where(x =>
                    x.AllowEmployeeSetup == true && x.CompanyId == patchResource.Current.CompanyId && x.EmployeeId != patchResource.Current.EmployeeId)
                    .Where<Resource>(x => x.UserAccountType == (int)ResourceUserAccountTypeEnum.Supervisor && x.Active == true));
                if (!hasEmployee)
                {
                    throw new FennoRelMessageException(GetMessage(MessageEnum.MSG66248), MessageEnum.MSG66248);
                }
            }

            // The audit fields are stamped only when something changed, so an empty patch leaves
            // UpdateDate untouched.
            if (patchResource.GetChangedFields().Count > 0)
            {
                patchResource.Current.UpdatedResourceId = UserSession.UserId;
                patchResource.Current.UpdateDate = DateTime.UtcNow;
            }
            await patchResource.Execute();

            // The cache entry for this employee and company is evicted after the save so that the
            // next read rebuilds it. Doing this before Execute could let a read cache the old
            // value again.
            if (patchResource.Changed(x => x.AllowFinance))
            {
                var infoCache = HostContext.TryResolve<MemoryAccessCache>();
                string key = ShouldSerializeCompanyAccess.GetCacheKey(patchResource.Current.EmployeeId, patchResource.Current.CompanyId);
                infoCache?.Remove(key);
            }

            return await Get(new EmployeeCrossCompanyAccessSingleRequest { Id = patchResource.Current.Id });
        }

        public async Task<EmployeeCreditorMapping> Patch(EmployeeCreditorMappingPatchRequest request)
        {
            var patchResource = await this.PatchObject(_userSessionProvider, request.Patch);

            // The partner is looked up with the current company and partner id, and this happens
            // before the access checks. Mapping to an employee-type partner is rejected.
            var financialPartner = await ResolveAsync<FinancialPartner>(FinancePartnerRequestMapping.Map(patchResource.Current.CompanyId,patchResource.Current.FinancialPartnerId));
            if (financialPartner.Type == (int) FinancialPartnerType.Employee)
                throw MessageException(MessageEnum.MSG67380);

            await CheckAccessToSettings(patchResource.Original.CompanyId, true);
            // Check to check if current user has highter setup access level
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest { Id = patchResource.Current.EmployeeId });
            await patchResource.Execute();

            // The response is reloaded from the request's own ids, not from the patched object.
            return await Get(new EmployeeCreditorMappingRequest(request.CompanyId, request.Id, request.EmployeeId, request.FinancialPartnerId));
        }

        public async Task<EmployeeShaCalculationGroup> Patch(EmployeeShaCalculationGroupPatchRequest request)
        {
            var patchResource = await this.PatchObject(_userSessionProvider, request.Patch);
            // Key fields are locked. The access checks below are therefore made against the
            // company and employee that are actually stored.
            patchResource.CheckForDisallowedChanges(x => new { x.Id, x.CompanyId, x.EmployeeId });
            await CheckAccessToSettings(patchResource.Original.CompanyId, true);
            // Check to check if current user has highter setup access level
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest { Id = patchResource.Current.EmployeeId });
            await patchResource.Execute();
            
            return await Get(new EmployeeShaCalculationGroupRequest(request.CompanyId, request.Id, request.EmployeeId)); ;
        }
    }
}
