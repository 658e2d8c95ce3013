/*
 * Deletes gross profit forecast methods and manages their finance account pairs and responsible
 * roles, and reads a forecast's own responsible roles and finance accounts. Most writes go through
 * an account-type gate (checkUserAccountType), then existence and validation checks, then a
 * CheckAccess call with AccountingGroup, and only then the database write. A method has no company
 * of its own, so GetMethodCompanyIds derives its companies from its finance account rows; both
 * method deletion and role deletion use it for access checks. Role inserts, deletes and updates
 * each publish ProfitForecastMethodResponsibleRoleUpdated through SendToChannel, with Action set
 * to Insert, Delete or Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Logistic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

[Authenticate]
[RequiredRole("2")]
public partial class ProfitForecastService : WorkBookService
{
    /// <summary>
    /// A method can only be deleted while no forecast references it; otherwise it throws a message
    /// listing those forecasts. The access check and the removal of child rows and the method run
    /// inside CreateTransactionAsync.
    /// </summary>
    public async Task<bool> Delete(ProfitForecastMethodDeleteRequest request)
    {
        checkUserAccountType((int)UserAccountType.Admin);
        
        // Only titles are read, because they are all the error message needs.
        var linkedProfitForecasts = await Db.ColumnAsync<string>(
            Db.From<ProfitForecast>()
                .Where(x => x.MethodId == request.Id)
                .Select(x => x.Title));
        
        // The null-conditional makes a null list count as no linked forecasts, since null > 0 is
        // false.
        if (linkedProfitForecasts?.Count > 0)
        {
            var arguments = new List<string>();
            
            // The message arguments are positional: the count first, then the titles joined by
            // Environment.NewLine. For example, forecasts "A" and "B" give ["2", "A" + NewLine +
            // "B"].
            var count = linkedProfitForecasts.Count.ToString();
            arguments.Add(count);
            
            var titles = string.Join(Environment.NewLine, linkedProfitForecasts.Select(x => x).ToArray());
            arguments.Add(titles);

            throw MessageException(MessageEnum.GrossProfitForecastMethodDeleteNotAllowed, arguments.ToArray());
        }
        
        await CreateTransactionAsync(async () =>
        {
            var linkedCompanyIds = await GetMethodCompanyIds(request.Id);

            // With no linked companies there is nothing to pass to CheckAccess. Instead the user
            // must have at least one company link with AllowFinance.
            if (linkedCompanyIds.Any())
            {
                await CheckAccess(linkedCompanyIds, CompanyEmployeeAccess.AccountingGroup);
            }
            else
            {
                var query = Db.From<EmployeeCompany>().Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance);
                if (UserSession.UserAccountType != (int)UserAccountType.SuperAdmin)
                {
                    // Where on an existing OrmLite expression appends an AND condition, so users
                    // who are not super admins also need AllowSettingAccess on that same link.
                    query.Where(x => x.AllowSettingAccess);
                }

                if (!await Db.ExistsAsync(query))
                {
                    throw MessageException(MessageEnum.GrossProfitForecastMethodNoLinkedCompaniesNoAdmin);
                }
            }

            // The account and role rows that point at the method are deleted before the method row
            // itself.
            await Db.DeleteAsync<ProfitForecastMethodFinanceAccount>(x => x.ProfitForecastMethodId == request.Id);
            
            await Db.DeleteAsync<ProfitForecastMethodResponsibleRole>(x => x.ProfitForecastMethodId == request.Id);
            
            await Db.DeleteByIdAsync<ProfitForecastMethod>(request.Id);
        });
        
        return true;
    }
    
    /// <summary>
    /// Returns the method's account rows for every company. Only the admin gate applies, with no
    /// per-company access check.
    /// </summary>
    public async Task<List<ProfitForecastMethodFinanceAccount>> Get(ProfitForecastMethodFinanceAccountRequest request) 
    {
        checkUserAccountType((int)UserAccountType.Admin);
        
        return await Db.SelectAsync(Db.From<ProfitForecastMethodFinanceAccount>()
            .Where(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId));
    }

    /// <summary>
    /// Validates the ids, checks that the method exists and checks company access. It then inserts
    /// the incoming object itself and returns it with its new Id.
    /// </summary>
    public async Task<ProfitForecastMethodFinanceAccount> Put(ProfitForecastMethodFinanceAccount request) {
        checkUserAccountType((int)UserAccountType.Admin);
        
        // Ids of zero or less are rejected before any database call.
        if (request.CompanyId <= 0)
        {
            throw MessageException(MessageEnum.CompanyEmployeeCreateRequestInvalidCompanyId);
        }
        if (request.ProfitForecastMethodId <= 0)
        {
            throw new WorkBookServerException(nameof(request.ProfitForecastMethodId));
        }

        if (!await Db.ExistsAsync<ProfitForecastMethod>(x => x.Id == request.ProfitForecastMethodId))
        {
            throw MessageException(MessageEnum.GrossProfitForecastMethodNotExist);
        }
        
        await CheckAccess(request.CompanyId, CompanyEmployeeAccess.AccountingGroup);

        // The duplicate check only runs when both account ids are set. A row with a null from or
        // to account is never checked against existing rows.
        if (request.FromAccountId != null && request.ToAccountId != null && 
            await Db.ExistsAsync<ProfitForecastMethodFinanceAccount>(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId && 
            x.FromAccountId       == request.FromAccountId &&
            x.ToAccountId         == request.ToAccountId &&
            x.CompanyId           == request.CompanyId))
        {
            throw MessageException(MessageEnum.GrossProfitForecastMethodAccountAlreadyExists);
        }
        
        // With selectIdentity, InsertAsync returns the new identity instead of a row count.
        // Convert.ToInt32 turns it into the int Id.
        var response = await Db.InsertAsync(request, selectIdentity:true);
        request.Id = Convert.ToInt32(response);

        return request;
    }


    /// <summary>
    /// A missing row returns false instead of throwing. Access is checked against the stored row's
    /// company, not against anything in the request.
    /// </summary>
    public async Task<bool> Delete(ProfitForecastMethodFinanceAccountDeleteRequest request)
    {
        checkUserAccountType((int)UserAccountType.Admin);
        
        if (request.Id <= 0)
        {
            throw new WorkBookServerException(nameof(request.Id));
        }
        
        var profitForecastMethodAccount = await Db.SingleByIdAsync<ProfitForecastMethodFinanceAccount>(request.Id);
        
        if (profitForecastMethodAccount == null)
        {
            return false;
        }

        await CheckAccess(profitForecastMethodAccount.CompanyId, CompanyEmployeeAccess.AccountingGroup);
        
        await Db.DeleteByIdAsync<ProfitForecastMethodFinanceAccount>(request.Id);
        
        return true;
    }

    public async Task<ProfitForecastMethodFinanceAccount> Patch(ProfitForecastMethodFinanceAccountPatchRequest request)
    {
        checkUserAccountType((int)UserAccountType.Admin);
        
        var patchObject = await this.PatchObject<ProfitForecastMethodFinanceAccount>(_userSessionProvider, request.Patch);
        
        // Access is checked before the changed-field rules run, so the patch needs AccountingGroup
        // access to Current.CompanyId.
        await CheckAccess(patchObject.Current.CompanyId, CompanyEmployeeAccess.AccountingGroup);
        
        if (patchObject.GetChangedFields().Any())
        {
            // Any patch that changes CompanyId is refused, so a patch that reaches Execute keeps
            // the row in the company it was checked against.
            if (patchObject.Changed(x => x.CompanyId)) 
            {
                throw new WorkBookServerException("You can't change the companyId.");
            }
            if (patchObject.Changed(x => x.FromAccountId))
            {
                // Setting an account id to null passes without a lookup. A non-null id must be an
                // unblocked operating account of the row's company.
                if (patchObject.Current.FromAccountId != null)
                {
                    if (!await Db.ExistsAsync<FinanceAccount>(x => x.CompanyId == patchObject.Current.CompanyId && x.Id == patchObject.Current.FromAccountId && x.AccountType == (int)FinanceAccountType.OperatingAccount && x.Blocked == false))
                    {
                        throw new WorkBookServerException("From account is not an operating account, is blocked or doesn't belong to the same company.");
                    }
                }
            }
            if (patchObject.Changed(x => x.ToAccountId))
            {
                if (patchObject.Current.ToAccountId !=  null)
                {
                    if (!await Db.ExistsAsync<FinanceAccount>(x => x.CompanyId == patchObject.Current.CompanyId && x.Id == patchObject.Current.ToAccountId && x.AccountType == (int)FinanceAccountType.OperatingAccount && x.Blocked == false))
                    {
                        throw new WorkBookServerException("To account is not an operating account, is blocked or doesn't belong to the same company.");
                    }
                }
            }
        }
 
        return await patchObject.Execute(true);
    }
        
    /// <summary>
    /// Adds a role to a method for job or pipeline references. A null result from the method lookup
    /// is reported as not found.
    /// </summary>
    public async Task<ProfitForecastMethodResponsibleRole> Put(ProfitForecastMethodResponsibleRoleCreateRequest request)
    {
        var profitForecastMethod = await Get(new ProfitForecastMethodRequest { Id = request.ProfitForecastMethodId });
        
        if (profitForecastMethod == null)
        {
            throw MessageException(MessageEnum.GrossProfitForecastMethodNotFound);
        }
        
        // Any reference type other than Job or Pipeline is rejected before the role check.
        if (!new HashSet<int> { (int)ReferenceType.Job, (int)ReferenceType.Pipeline }.Contains(request.ReferenceTypeId))
        {
            throw new WorkBookServerException("{0} must be 1 (job) or 2 (pipeline).".Fmt(nameof(request.ReferenceTypeId)));
        }
        
        // Which role check runs depends on the reference type, so the same RoleId can be valid for
        // one type and not for the other.
        if (request.ReferenceTypeId == (int)ReferenceType.Job)
        {
            checkJobResponsibleRole(request.RoleId);
        }
        else if (request.ReferenceTypeId == (int)ReferenceType.Pipeline)
        {
            checkPipelineResponsibleRole(request.RoleId);
        }
        
        // Duplicates are matched on method, reference type and role together. The same role can
        // therefore be added once for jobs and once for pipelines.
        var profitForecastMethodResponsibleRole = Db.From<ProfitForecastMethodResponsibleRole>()
            .Where(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId && x.ReferenceTypeId == request.ReferenceTypeId && x.RoleId == request.RoleId);

        if (await Db.ExistsAsync(profitForecastMethodResponsibleRole))
        {
            throw MessageException(MessageEnum.GrossProfitForecastMethodResponsibleRoleAlreadyExists);
        }

        var newItem = new ProfitForecastMethodResponsibleRole
        {
            ProfitForecastMethodId = request.ProfitForecastMethodId,
            ReferenceTypeId        = request.ReferenceTypeId,
            RoleId                 = request.RoleId,
            ReviewAccess           = request.ReviewAccess,
            PublishViewAccess      = request.PublishViewAccess
        };

        var response = await Db.InsertAsync(newItem, selectIdentity:true);
        newItem.Id = (int)response;
        
        // Insert events carry the method and reference type. Delete and Update events carry only
        // the Id and Action.
        SendToChannel("ProfitForecastMethodResponsibleRoleUpdated", new { Id = newItem.Id, ProfitForecastMethodId = newItem.ProfitForecastMethodId, ReferenceTypeId = newItem.ReferenceTypeId, Action = "Insert" });
        
        return newItem;
    }
    
    public async Task<List<ProfitForecastMethodResponsibleRole>> Get(ProfitForecastMethodResponsibleRolesRequest request)
    {
        var query = Db.From<ProfitForecastMethodResponsibleRole>()
            .Where(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId);

        // A null ReferenceTypeId returns the roles for both reference types.
        if (request.ReferenceTypeId != null)
        {
            query.Where(x => x.ReferenceTypeId == request.ReferenceTypeId.Value);
        }
        
        return await Db.SelectAsync(query);
    }
    
    // A method's companies are those of its finance accounts.
    private async Task<HashSet<int>> GetMethodCompanyIds(int methodId) =>
        await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecastMethodFinanceAccount>()
            .Where(x => x.ProfitForecastMethodId == methodId)
            .Select(x => x.CompanyId));

    /// <summary>
    /// The role row is loaded only to find its method's companies. A missing row skips the access
    /// check but still reaches the delete and the broadcast, and the response is true in both
    /// cases.
    /// </summary>
    public async Task<GenericBoolResponse> Delete(ProfitForecastMethodResponsibleRoleDeleteRequest request)
    {
        checkUserAccountType((int)UserAccountType.Normal);

        // A role has no company of its own; it is checked against its method's companies.
        var responsibleRole = await Db.SingleByIdAsync<ProfitForecastMethodResponsibleRole>(request.Id);
        if (responsibleRole != null)
        {
            var linkedCompanyIds = await GetMethodCompanyIds(responsibleRole.ProfitForecastMethodId);

            if (linkedCompanyIds.Any())
            {
                await CheckAccess(linkedCompanyIds, CompanyEmployeeAccess.AccountingGroup);
            }
        }

        await Db.DeleteByIdAsync<ProfitForecastMethodResponsibleRole>(request.Id);
        
        SendToChannel("ProfitForecastMethodResponsibleRoleUpdated", new { Id = request.Id, Action = "Delete" });
        
        return new GenericBoolResponse { Success = true, Value = true };
    }
    
    public async Task<ProfitForecastMethodResponsibleRole> Patch(ProfitForecastMethodResponsibleRolePatchRequest request)
    {
        var po = await this.PatchObject<ProfitForecastMethodResponsibleRole>(_userSessionProvider, request.Patch);
        
        // Only ReviewAccess and PublishViewAccess may change. A patch that changes nothing returns
        // Original with no further query and no broadcast.
        po.CheckForAllowedChanges(x => new { x.ReviewAccess, x.PublishViewAccess });
        
        if (!po.GetChangedFields().Any()) return po.Original;

        var pfMethod = await Db.SingleByIdAsync<ProfitForecastMethod>(po.Current.ProfitForecastMethodId);
        
        if (pfMethod == null)
        {
            throw MessageException(MessageEnum.GrossProfitForecastMethodNotExist);
        }
        
        ProfitForecastMethodResponsibleRole result = null;

        // The update goes through in three cases: no stored row for this method and reference type
        // has review access yet, the patched ReviewAccess is false, or ReviewAccess is true but
        // unchanged (for example, a patch that only flips PublishViewAccess). It is refused when
        // review access is being switched on while another stored row of the same method and type
        // already has it. This keeps at most one reviewing role per reference type.
        if (!await Db.ExistsAsync<ProfitForecastMethodResponsibleRole>(x => x.ProfitForecastMethodId == po.Current.ProfitForecastMethodId &&
                                                                            x.ReferenceTypeId      == po.Current.ReferenceTypeId &&
                                                                            x.ReviewAccess         == true) || 
            !po.Current.ReviewAccess || !po.Changed(x => x.ReviewAccess) && po.Current.ReviewAccess) 
        {
            result = await po.Execute(true);
        }
        else
        {
            // The error carries the method's name, and the reference type picks which message is
            // used.
            if (po.Current.ReferenceTypeId == (int)ReferenceType.Job)
            {
                throw MessageException(MessageEnum.GrossProfitForecastMethodAlreadyHaveJobReview, pfMethod.Name);
            }

            if (po.Current.ReferenceTypeId == (int)ReferenceType.Pipeline)
            {
                throw MessageException(MessageEnum.GrossProfitForecastMethodAlreadyHavePipelineReview, pfMethod.Name);
            }
        }
        
        SendToChannel("ProfitForecastMethodResponsibleRoleUpdated", new { Id = po.Current.Id, Action = "Update" });

        return result;
    }
        
    public async Task<List<ProfitForecastResponsibleRole>> Get(ProfitForecastResponsibleRolesRequest request) 
    {
        // A missing forecast throws instead of returning an empty list, so callers can tell the
        // two cases apart.
        var profitForecast = await Db.SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);
        if (profitForecast == null)
        {
            throw MessageException(MessageEnum.GrossProfitForecastNotExist);
        }
        
        var query = Db.From<ProfitForecastResponsibleRole>()
            .Where(x => x.ProfitForecastId == request.ProfitForecastId);
        
        if (request.ReferenceTypeId != null)
        {
            query.Where(x => x.ReferenceTypeId == request.ReferenceTypeId.Value);
        }
        
        return await Db.SelectAsync(query);
    }
    
    public async Task<List<ProfitForecastFinanceAccount>> Get(ProfitForecastFinanceAccountsRequest request)
    {
        var profitForecast = await Db.SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);
        if (profitForecast == null)
        {
            throw MessageException(MessageEnum.GrossProfitForecastNotExist);
        }
        
        var query = Db.From<ProfitForecastFinanceAccount>()
            .Where(x => x.ProfitForecastId == request.ProfitForecastId);
        
        // Without a CompanyId, account rows for all companies of the forecast are returned.
        if (request.CompanyId != null)
        {
            query.Where(x => x.CompanyId == request.CompanyId.Value);
        }
        
        return await Db.SelectAsync(query);
    }
    
}
