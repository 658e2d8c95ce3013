/*
 * Handles three employee settings operations through OrmLite: patching an employee's creditor
 * mapping, patching an hourly price, and deactivating a price group. Each method checks the
 * caller's access to the row before writing, then applies its business rules, then saves. The two
 * patch methods share one pattern: PatchObject yields an object holding original and current
 * values, field-change checks run against it, and Execute writes it. Deactivation also touches the
 * user module database, clearing the group from logins before the group row is marked inactive.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;

namespace WorkBook.Settings.Module.Services.Employees;

public partial class EmployeeSettingsService : WorkBookService
{
    #region Creditor Mapping

    public async Task<EmployeeCreditorMapping> PatchAsync(EmployeeCreditorMappingPatchRequest request)
    {
        if (request is null) throw new ArgumentNullException(nameof(request));

        var entity = await PatchObject<EmployeeCreditorMapping>(_userSessionProvider, request.Patch);

        entity.CheckForAllowedChanges(x => new
        {
            x.DisplayInPersonalOutlays,
            x.OnlyImportedExpenseEntry,
            x.PrivateWithdrawalAccountId,
            x.UseExpenseEntry,
            x.UseMileage,
            x.UseSubsistenceAllowance
        });

        // The creditor is found by the original AccountId, so access is judged on the account
        // stored before the patch; a missing creditor passes a null company id to the access
        // check.
        var creditor = await ResolveAsync<FinancialPartner>(new CreditorRequest { Id = entity.Original.AccountId });
        await CheckAccessToSettings(creditor?.CompanyId);

        // While OnlyImportedExpenseEntry is on, a change to UseExpenseEntry is forced back to true
        // and changes to mileage or subsistence allowance are forced to false. Example: a patch
        // setting UseMileage true ends with UseMileage false.
        if (entity.Changed(x => x.UseExpenseEntry) && entity.Current.OnlyImportedExpenseEntry)
            entity.Current.UseExpenseEntry = true;

        if (entity.Changed(x => x.UseMileage) && entity.Current.OnlyImportedExpenseEntry)
            entity.Current.UseMileage = false;

        if (entity.Changed(x => x.UseSubsistenceAllowance) && entity.Current.OnlyImportedExpenseEntry)
            entity.Current.UseSubsistenceAllowance = false;

        // Switching OnlyImportedExpenseEntry on in this patch applies the same flag combination
        // even when the other flags were not part of the patch.
        if (entity.Changed(x => x.OnlyImportedExpenseEntry) && entity.Current.OnlyImportedExpenseEntry)
        {
            entity.Current.UseExpenseEntry = true;
            if (entity.Current.UseSubsistenceAllowance)
                entity.Current.UseSubsistenceAllowance = false;
            if (entity.Current.UseMileage)
                entity.Current.UseMileage = false;
        }

        await entity.Execute(false);

        // Returns the row as read back from the database after the write, not the in-memory
        // current object.
        return await Db.SingleByIdAsync<EmployeeCreditorMapping>(entity.Current.Id);
    }

    #endregion Creditor Mapping

    #region Hours Pricing

    public async Task<EmployeeHoursPrice> PatchAsync(EmployeePriceHourPatchRequest request)
    {
        var entity = await PatchObject<EmployeeHoursPrice>(_userSessionProvider, request.Patch);

        // The access-check query narrowed to this id; no matching row means the price lies outside
        // what the caller may change.
        var entitiesQ = GetAccessCheckExpression();
        entitiesQ.Where(x => x.Id == entity.Original.Id);
        if (!await Db.ExistsAsync(entitiesQ))
        {
            // We tried to change an entity on another company

            var employeesQ = Db.From<Employee>();
            // Joins the employee to its company only to name the owning company in the error; if
            // no company is found, the generic access-denied message is used instead.
            employeesQ.Join<Employee, Company>((e, c) => e.CompanyId == c.Id);
            employeesQ.Where<Employee>(x => x.Id == entity.Original.EmployeeId);
            employeesQ.Select<Company>(x => new { x.Name });
            var company = await Db.SingleAsync<Company>(employeesQ);

            throw company is not null
                ? new WorkBookMessageException(GetMessage(MessageEnum.ItemModificationNotAllowedCompany, company.Name),
                    MessageEnum.ItemModificationNotAllowedCompany)
                : new WorkBookMessageException(GetMessage(MessageEnum.AccessDeniedNoCompany),
                    MessageEnum.AccessDeniedNoCompany);
        }

        entity.CheckForDisallowedChanges(x => new { x.Id });

        // EmployeeId gets its own exception so the caller is told to create a new item rather than
        // move one.
        entity.CheckForDisallowedChanges(x => new { x.EmployeeId }, new WorkBookServerException("You are not allowed to change the employee. Create a new item for the specified employee instead."));

        var q2 = Db.From<EmployeeHoursPrice>();
        q2.Where(x => x.EmployeeId == entity.Current.EmployeeId &&
                  x.ValidFrom == entity.Current.ValidFrom);
        // Example: moving ValidFrom to a date another price of the same employee already uses
        // throws. When ValidFrom is unchanged, the row found may be this one, so no error.
        if (await Db.ExistsAsync(q2))
        {
            if (entity.Changed(x => x.ValidFrom))
                throw new WorkBookMessageException(GetMessage(MessageEnum.HourlyRateExistAlreadyFromSameDate), MessageEnum.HourlyRateExistAlreadyFromSameDate);
        }

        await entity.Execute(true);

        // Sent only after the write succeeds, carrying the price id and employee id.
        SendToChannel($"EmployeeHoursPriceUpdated",
            new
            {
                entity.Current.Id,
                Action = "Update",
                entity.Current.EmployeeId
            });

        return entity.Current;
    }

    #endregion Hours Pricing

    #region Price Group

    public async Task<bool> DeleteAsync(EmployeePriceGroupDeactivateRequest request)
    {
        var q = GetAccessCheckExpression();
        q.Where(x => x.Id == request.Id);
        if (!await Db.ExistsAsync(q))
            throw new WorkBookMessageException(GetMessage(MessageEnum.OnlyCompanyItemDeleetionAllowed), MessageEnum.OnlyCompanyItemDeleetionAllowed);

        // Deactivation is refused while any of these four tables still references the group.
        if (await ExistsEmployees<EmployeeGroupMembership>(request.Id) ||
            await ExistsEmployees<EmployeeHoursPrice>(request.Id) ||
            await ExistsEmployees<EmployeeKilometerPrice>(request.Id) ||
            await ExistsEmployees<EmployeeSubsistenceAllowancePrice>(request.Id))
            throw new WorkBookMessageException(GetMessage(MessageEnum.ItemCanNotBeDeactivatedBecauseItIsUsed), MessageEnum.ItemCanNotBeDeactivatedBecauseItIsUsed);

        var loginsQ = GetModuleDb<UserDb>().From<ModuleUserDbLogin>();
        loginsQ.Where<ModuleUserDbLogin>(x => x.PriceGroupId == request.Id);
        loginsQ.Select(x => new { x.Id, x.UserId, x.PriceGroupId });

        // Logins are loaded with only Id, UserId and PriceGroupId, and each update writes only
        // PriceGroupId, so no other login column is overwritten.
        var hasLogins = await GetModuleDb<UserDb>().LoadSelectAsync(loginsQ);
        foreach (var login in hasLogins)
        {
            login.PriceGroupId = null;
            await GetModuleDb<UserDb>().UpdateOnlyAsync(login, x => x.PriceGroupId, x => x.Id == login.Id);
        }

        var isEmployeePayrollUsed = await Db.ExistsAsync<EmployeePayroll>(x => x.PayRateGroupId == request.Id);
        if (isEmployeePayrollUsed)
            throw new WorkBookMessageException(GetMessage(MessageEnum.ItemCanNotBeDeactivatedBecauseItIsUsed), MessageEnum.ItemCanNotBeDeactivatedBecauseItIsUsed);

        // A soft delete: only IsActive is set to false and the row stays. Every failure throws, so
        // the method returns true on success.
        await Db.UpdateOnlyAsync(new EmployeePriceGroup { IsActive = false }, x => x.IsActive, x => x.Id == request.Id);

        return true;
    }

    #endregion Price Group
}
