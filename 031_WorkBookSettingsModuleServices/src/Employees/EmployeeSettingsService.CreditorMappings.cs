/*
 * Settings endpoints for employee company access flags, employee creditor mappings and monthly
 * targets, each checking settings access before it writes. The bulk access call finds the
 * companies where the caller may set up employees and checks access to them. It then builds one
 * update query whose joins, filter, target fields and written value depend on the method number,
 * and runs it as a single update. The creditor mapping patch checks access through the mapped
 * account's company and reconciles the expense entry flags before saving and re-reading the row.
 * Monthly target patch and delete check settings access and the employee setup access of the
 * target's employee before writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.DataAccess;
// using WorkBook.Settings.DataAccess.Utility; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;

namespace WorkBook.Settings.Module.Services.Employees;
#pragma warning disable CA1707 
[Authenticate]
public partial class EmployeeSettingsService : WorkBookService
{
    /// <summary>
    /// Sets or clears AllowJobAccess, or clears every listed access flag, across the company links
    /// of employees whose home company the caller may set up, all in one update; it throws when no
    /// row changes.
    /// </summary>
    [RequiredRole("2")]
    public async Task Post(EmployeeCrossCompanyAccessSetMultiRequest request)
    {
        if (request is null) 
            throw new ArgumentNullException(nameof(request));

        // A request without a method returns before any query or access check runs.
        if (!request.MethodId.HasValue)
            return;

        // The caller's own company links that have AllowEmployeeSetup give the companies this call
        // may touch; with none, the call throws before any update.
        var companies = Db.From<EmployeeCompany>();
        companies.Where(x => x.EmployeeId == UserSession.UserId && x.AllowEmployeeSetup == true);
        companies.Select(x => x.CompanyId);
        var companyIds = await Db.SelectAsync<int>(companies);
        if (companyIds.Count == 0)
            throw new WorkBookMessageException(GetMessage(MessageEnum.UserNotAllowedToManageTheseCompanies), MessageEnum.UserNotAllowedToManageTheseCompanies);

        await CheckAccessToSettings(companyIds);
        var sql = Db.From<EmployeeCompany>();
        bool value;
        Expression<Func<EmployeeCompany, object>> fields;
        // Each case sets the joins and filter, the single value written and the fields it goes to;
        // filtering on the opposite current value keeps rows already at that value out of the
        // update count.
        switch (request.MethodId.Value)
        {
            // Method 1 turns on job access only on each employee's link to their home company,
            // because the join requires the link company to equal the employee's company.
            case 1:
                sql.Join<EmployeeCompany, Employee>(
                    (ec, e) =>
                        ec.EmployeeId == e.Id && ec.CompanyId == e.CompanyId
                );
                sql.WBIn<EmployeeCompany, Employee>(e => e.CompanyId, companyIds);
                sql.Where(
                    ec =>
                        ec.AllowJobAccess == false
                );

                value = true;
                fields = x => new { x.AllowJobAccess };
                break;
            // Method 2 drops the home company condition, so job access is turned on for every link
            // of employees whose home company is in the list.
            case 2:
                sql.Join<EmployeeCompany, Employee>(
                    (ec, e) =>
                        ec.EmployeeId == e.Id
                );
                sql.WBIn<EmployeeCompany, Employee>(e => e.CompanyId, companyIds);
                sql.Where(
                    ec =>
                        ec.AllowJobAccess == false
                );

                value = true;
                fields = x => new { x.AllowJobAccess };
                break;
            // Method 3 turns job access off on links to companies other than the employee's home
            // company.
            case 3:
                sql.Join<EmployeeCompany, Employee>(
                    (ec, e) =>
                        ec.EmployeeId == e.Id && ec.CompanyId != e.CompanyId
                );
                sql.WBIn<EmployeeCompany, Employee>(e => e.CompanyId, companyIds);
                sql.Where(
                    ec =>
                        ec.AllowJobAccess == true
                );
                value = false;
                fields = x => new {
                    x.AllowJobAccess
                };
                break;
            // Method 4 clears all the listed flags on links to inactive companies, for resources
            // whose UserAccountType is not 1, where at least one flag is still on.
            case 4:
                sql.Join<EmployeeCompany, Resource>(
                    (ec, r) =>
                        ec.EmployeeId == r.Id
                );
                sql.Join<EmployeeCompany, Company>(
                    (ec, c) =>
                        ec.CompanyId == c.Id
                );
                sql.Join<EmployeeCompany, Employee>(
                    (ec, e) =>
                        ec.EmployeeId == e.Id
                );
                sql.WBIn<EmployeeCompany, Employee>(e => e.CompanyId, companyIds);
                sql.Where(
                    ec =>
                        ec.AllowLogin == true ||
                        ec.AllowTime == true ||
                        ec.AllowMileage == true ||
                        ec.AllowMaterial == true ||
                        ec.AllowSubsistence == true ||
                        ec.AllowExpense == true ||
                        ec.AllowVoucherRegistration == true ||
                        ec.AllowJobAccess == true ||
                        ec.AllowJobCreate == true ||
                        ec.AllowJobStatus0 == true ||
                        ec.AllowJobStatus1 == true ||
                        ec.AllowJobStatus2 == true ||
                        ec.AllowJobStatus3 == true ||
                        ec.AllowJobStatus4 == true ||
                        ec.AllowJobStatus5 == true ||
                        ec.AllowEmployeeSetup == true ||
                        ec.AllowFinance == true ||
                        ec.AllowEmployee == true ||
                        ec.AllowTaskBooking == true ||
                        ec.AllowPipelineAccess == true
                );
                sql.Where<Resource>(
                    r => r.UserAccountType != 1
                );
                sql.Where<Company>(
                    c => c.Active == false
                );
                value = false;
                fields = x => new {
                    x.AllowLogin,
                    x.AllowTime,
                    x.AllowMileage,
                    x.AllowMaterial,
                    x.AllowSubsistence,
                    x.AllowExpense,
                    x.AllowVoucherRegistration,
                    x.AllowJobAccess,
                    x.AllowJobCreate,
                    x.AllowJobStatus0,
                    x.AllowJobStatus1,
                    x.AllowJobStatus2,
                    x.AllowJobStatus3,
                    x.AllowJobStatus4,
                    x.AllowJobStatus5,
                    x.AllowEmployeeSetup,
                    x.AllowFinance,
                    x.AllowEmployee,
                    x.AllowTaskBooking,
                    x.AllowPipelineAccess
                };
                break;
            default:
                // An unknown method number throws before any update runs.
                throw new WorkBookServerException($"Method {request.MethodId.Value} is not supported");
        }

        var updated = await Db.WBUpdateOnlyValueAsync(
            value,
            fields,
            sql
        );
        // Zero updated rows is reported as a message error, so a repeated call with nothing left
        // to change fails instead of succeeding quietly.
        if (updated == 0)
            throw new WorkBookMessageException(GetMessage(MessageEnum.UserAccessAlreadyPopulated), MessageEnum.UserAccessAlreadyPopulated);
    }

    /// <summary>
    /// Each filter is optional; with none given, every mapping row is returned in the sort order
    /// below.
    /// </summary>
    public async Task<List<EmployeeCreditorMappingVisualization>> Get(EmployeeCreditorMappingVisualizationRequest request)
    {
        var query = Db.From<EmployeeCreditorMappingVisualization>();
        // Prefixing columns with table names keeps them unambiguous once the FinancialPartner join
        // below is added.
        query.PrefixFieldWithTableName = true;
        query.OrderBy(x => x.SortIndex).ThenBy(x => x.EmployeeName).ThenBy(x => x.CompanyInitial).ThenBy(x => x.AccountName);
        if (request.EmployeeId.HasValue)
        {
            query.Where(x => x.EmployeeId == request.EmployeeId);
        }
        if (request.CompanyId.HasValue)
        {
            query.Where(ecm => ecm.CompanyId == request.CompanyId.Value);
        }
        // The join is added only for this filter; when it is given, mappings without a matching
        // partner drop out of the result.
        if (request.EmployeeCreditor.HasValue)
        {
            query.Join<EmployeeCreditorMappingVisualization, FinancialPartner>((ecm, fp) => ecm.AccountId == fp.Id);
            query.Where<FinancialPartner>(fp => fp.EmployeeCreditor == request.EmployeeCreditor.Value);
        }

        var result = await Db.SelectAsync(query);
        return result;
    }
    [RequiredRole("2")]
    public async Task<EmployeeCreditorMapping> Patch(EmployeeCreditorMappingPatchRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        var po = await this.PatchObject<EmployeeCreditorMapping>(_userSessionProvider, request.Patch);

        po.CheckForAllowedChanges(
            x => new {
                x.DisplayInPersonalOutlays,
                x.OnlyImportedExpenseEntry,
                x.PrivateWithdrawalAccountId,
                x.UseExpenseEntry,
                x.UseMileage,
                x.UseSubsistenceAllowance
            }
        );

        // Access check through Company Id in Account
        var account = await ResolveAsync(new CreditorRequest {
            Id = po.Original.AccountId
        });
        // Access is checked against the company of the account read from the original row, so a
        // patched AccountId cannot change which company is checked.
        await CheckAccessToSettings(account?.CompanyId);

        // While OnlyImportedExpenseEntry is on, these rules hold expense entry on and mileage and
        // subsistence off: a patch turning UseMileage on while OnlyImportedExpenseEntry is already
        // true is reset to false.
        if (po.Changed(x => x.UseExpenseEntry) && po.Current.OnlyImportedExpenseEntry == true)
        {
            po.Current.UseExpenseEntry = true;
        }
        if (po.Changed(x => x.UseMileage) && po.Current.OnlyImportedExpenseEntry == true)
        {
            po.Current.UseMileage = false;
        }
        if (po.Changed(x => x.UseSubsistenceAllowance) && po.Current.OnlyImportedExpenseEntry == true)
        {
            po.Current.UseSubsistenceAllowance = false;
        }
        // Turning OnlyImportedExpenseEntry on applies the same three values, even when the patch
        // did not touch the other flags.
        if (po.Changed(x => x.OnlyImportedExpenseEntry) && po.Current.OnlyImportedExpenseEntry == true)
        {
            po.Current.UseExpenseEntry = true;
            if (po.Current.UseSubsistenceAllowance) po.Current.UseSubsistenceAllowance = false;
            if (po.Current.UseMileage) po.Current.UseMileage = false;
        }

        await po.Execute();
        // The row is read back by id, so the response holds the stored values after Execute.
        return await Db.SingleByIdAsync<EmployeeCreditorMapping>(po.Current.Id);
    }
    [RequiredRole("2")]
    public async Task<bool> Delete(EmployeeCreditorMappingDeleteRequest request)
    {
        // A missing mapping returns false before any access check or procedure call.
        var mapping = await Db.SingleByIdAsync<EmployeeCreditorMapping>(request.Id);
        if (mapping != null)
        {
            var account = await ResolveAsync(new CreditorRequest { Id = mapping.AccountId });
            await CheckAccessToSettings(account?.CompanyId);
        }
        else
        {
            return false;
        }

        // The procedure receives the current user, the mapping id and RemoveExisting; the method
        // returns true whenever it completes, whatever it removed.
        using (var sp = Db.SqlProc("EmpArpAccountDelete", new { ActiveUser = UserSession.UserId, ArpAccountId = request.Id, request.RemoveExisting }))
        {
#pragma warning disable 8602
            await sp.ExecuteNonQueryAsync();
#pragma warning restore 8602
        }
        return true;
    }

    public async Task<IEnumerable<FinancialPartner>> Get(EmployeeCreditorsRequest request)
    {

        // Only creditors flagged as employee creditors and not blocked are returned, limited to
        // the requested company.
        return await ResolveAsync(new CreditorsRequest { EmployeeCreditor = true, CompanyId = request.CompanyId, Blocked = false });

    }

    [RequiredRole("2")]
    public async Task<List<EmployeeMonthlyTarget>> Get(EmployeeMonthlyTargetsRequest request)
    {
        // Each filter is applied only when given, so an empty request returns every target.
        var query = Db.From<EmployeeMonthlyTarget>();
        if (request.EmployeeId != null)
        {
            query.Where(x => x.EmployeeId == request.EmployeeId.Value);
        }

        if (request.ValueType != null)
        {
            query.Where(x => x.ValueType == request.ValueType.Value);
        }

        var result = await Db.SelectAsync(query);
        return result;
    }

    [RequiredRole("2")]
    public async Task<EmployeeMonthlyTarget> Get(EmployeeMonthlyTargetRequest request)
    {
        var result = await Db.SingleByIdAsync<EmployeeMonthlyTarget>(request.Id);
        return result;
    }

    [RequiredRole("2")]
    public async Task<EmployeeMonthlyTarget> Patch(EmployeeMonthlyTargetPatchRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        // Settings access is checked before the patch is loaded; the employee setup access of the
        // target's employee is checked after it.
        await CheckAccessToSettings();

        var po = await this.PatchObject<EmployeeMonthlyTarget>(_userSessionProvider, request.Patch);

        // The employee id comes from the patched object, so it is checked before the field check
        // below rejects any change to it.
        var employeeSetupAccessCheckRequest = new EmployeeSetupAccessCheckRequest { Id = po.Current.EmployeeId };
        await ResolveAsync(employeeSetupAccessCheckRequest);

        // Every changed field other than the currency and the twelve month values is collected;
        // any such field throws before Execute, so nothing is saved, and the message lists the
        // blocked names.
        var blockedChanges = po.GetChangedFields().Except(GetFieldNames<EmployeeMonthlyTarget>(x => new
        {
            x.CurrencyId,
            x.Month1,
            x.Month2,
            x.Month3,
            x.Month4,
            x.Month5,
            x.Month6,
            x.Month7,
            x.Month8,
            x.Month9,
            x.Month10,
            x.Month11,
            x.Month12
        }));


        if (blockedChanges.Any())
            throw new InvalidOperationException("The following fields cannot be modified directly:" + Environment.NewLine + blockedChanges.Join(","));

        await po.Execute();

        // The result is re-read through the single target Get, which carries its own role
        // requirement.
        var result = await Get(new EmployeeMonthlyTargetRequest() { Id = po.Current.Id });
        return result;
    }

    [RequiredRole("2")]
    public async Task Delete(EmployeeMonthlyTargetDeleteRequest request)
    {
        await CheckAccessToSettings();

        // A missing target throws a message error instead of returning quietly, unlike the
        // creditor mapping delete.
        var target = await Db.SingleByIdAsync<EmployeeMonthlyTarget>(request.Id, CancellationToken.None);
        if (target == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.MonthlyTargetNotFound), MessageEnum.MonthlyTargetNotFound);

        // The employee setup check uses the stored target's employee and runs before the row is
        // deleted.
        var employeeSetupAccessCheckRequest = new EmployeeSetupAccessCheckRequest { Id = target.EmployeeId };
        await ResolveAsync(employeeSetupAccessCheckRequest);

        await Db.DeleteByIdAsync<EmployeeMonthlyTarget>(request.Id);
    }
}
#pragma warning restore CA1707
