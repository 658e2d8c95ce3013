/*
 * Serves the REST endpoints for a company's creditor invoice scan settings and for creditor
 * invoice approval setup. That setup covers approval roles per company, approvers tied to creditor
 * accounts, approvers tied to finance accounts, and a read-only authority view. List reads either
 * join EmployeeCompany rows where the session user has AllowFinance, or, when a company is given,
 * call CheckAccessToFinance for it. Writes first load or validate the target record, then check
 * the caller's access to its company, persist, and re-read the stored row to return it. Role
 * creation and deletion run stored procedures that receive the session user id, while approver
 * rows are inserted and deleted directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Settings.BusinessModel.Interfaces.Accessing; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;

namespace WorkBook.Settings.Module.Services.Companies
{
    /// <summary>
    /// Every endpoint needs an authenticated session and role "2"; the same attribute on individual
    /// methods below repeats this requirement.
    /// </summary>
    [Authenticate]
    [RequiredRole("2")]
    internal class CreditorInvoiceScanSetupService : WorkBook.RestEngine.WorkBookService
    {
        #region CreditorInvoiceScanSetup
        /// <summary>
        /// The left join is narrowed by a WHERE on EmployeeCompany columns. A company without a row
        /// for this user that has AllowFinance set yields NULLs there and fails the filter, so the
        /// query behaves like an inner join. Inactive companies are also dropped, and the result
        /// columns map onto the visualization by name.
        /// </summary>
        public async Task<List<CreditorInvoiceScanSetupVisualization>> Get(CreditorInvoiceScanSetupRequests request)
        {
            var sql = Db.From<Company>();

            sql.LeftJoin<EmployeeCompany>((x, y) => x.Id == y.CompanyId);
            sql.Where<EmployeeCompany>(x => x.AllowFinance == true && x.EmployeeId == UserSession.UserId);


            sql.Where<Company>(x => x.Active == true);
            var result = await Db.SelectAsync<CreditorInvoiceScanSetupVisualization>(sql);
            return result;
        }


        /// <summary>
        /// Uses the same per-user finance filter as the list, but without the Active condition, so
        /// an inactive company can still be read by id. SingleAsync yields null when the id is
        /// unknown or the user lacks finance access to it.
        /// </summary>
        public async Task<CreditorInvoiceScanSetupVisualization> Get(CreditorInvoiceScanSetupRequest request)
        {
            var sql = Db.From<Company>();
            sql.LeftJoin<EmployeeCompany>((x, y) => x.Id == y.CompanyId);
            sql.Where<EmployeeCompany>(x => x.AllowFinance == true && x.EmployeeId == UserSession.UserId);

            sql.Where<Company>(x => x.Id == request.Id);
            return await Db.SingleAsync<CreditorInvoiceScanSetupVisualization>(sql);
        }

        /// <summary>
        /// A full DTO is turned into a patch dictionary and sent through Patch, so posts face the
        /// same field limits, access check and storage-provider validation as patches.
        /// </summary>
        public async Task<CreditorInvoiceScanSetupVisualization> Post(CreditorInvoiceScanSetupVisualization request)
        {
            return await this.Patch(new CreditorInvoiceScanSetupPatchRequest
            {
                Patch = CreatePatchDictionary(request, false),
            });
        }

        public async Task<CreditorInvoiceScanSetupVisualization> Patch(CreditorInvoiceScanSetupPatchRequest request)
        {
            // The patch object carries Original (the stored row) and Current (the row with the
            // patch applied). Only the archive path, its storage provider id and the hot folder
            // path may appear in the patch.
            IPatchDataObject<Company> po = await this.PatchObject<Company>(_userSessionProvider, request.Patch);
            po.CheckForAllowedChanges(x => new
            {
                VoucherFileArchivePath = x.VoucherFileArchivePath,
                VoucherFileArchivePathStorageProviderId = x.VoucherFileArchivePathStorageProviderId,
                VoucherHotFolderFilePath = x.VoucherHotFolderFilePath,
            });

            // Access is checked against the stored company id, and this happens before anything is
            // written.
            await this.CheckAccessToSettings(po.Original.Id);

            // The provider is validated only when its id changes. Changing it from 5 to null
            // throws PleaseSetTheStorageProvider. Changing it from 5 to 7 resolves provider 7 and
            // rejects the patch if that provider is not Active.
            if (po.Changed(x => x.VoucherFileArchivePathStorageProviderId))
            {
                if (!po.Current.VoucherFileArchivePathStorageProviderId.HasValue)
                {
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.PleaseSetTheStorageProvider), MessageEnum.PleaseSetTheStorageProvider);
                }

                WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider storageProvider = await this.ResolveAsync<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider>(new StorageProviderRequest { Id = po.Current.VoucherFileArchivePathStorageProviderId.Value });

                if (!storageProvider.Active)
                {
                    throw new WorkBookMessageException((WorkBookMessage)"The selected storage provider is inactive please use another one that is active");
                }
            }

            // Execute writes the change, and the re-read goes through the filtered single Get so
            // the caller receives the visualization shape.
            await po.Execute();
            return await this.Get(new CreditorInvoiceScanSetupRequest { Id = po.Current.Id });
        }
        #endregion
        #region Creditor Invoice Roles
        /// <summary>
        /// With a CompanyId, the query filters on it and CheckAccessToFinance runs before the
        /// select is executed. Without one, an inner join on EmployeeCompany limits rows to
        /// companies where the user has AllowFinance. Results are ordered by RoleId.
        /// </summary>
        public async Task<List<CreditorInvoiceRoles>> Get(CreditorRoleApprovalsSetupRequest request)
        {
            var sql = Db.From<CreditorInvoiceRoles>();
            if (request.CompanyId.HasValue)
            {
                sql.Where(x => x.CompanyId == request.CompanyId);

                await this.CheckAccessToFinance(request.CompanyId.Value);
            }
            else
            {
                sql.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);
            }

            sql.OrderBy(x => x.RoleId);
            return await this.Db.SelectAsync(sql);
        }

        public async Task<CreditorInvoiceRoles> Get(CreditorRoleApprovalSetupRequest request)
        {
            // The role is loaded first because its CompanyId is needed for the access check. When
            // the id is unknown, null is returned and no check runs.
            CreditorInvoiceRoles creditorInvoiceRoles = await this.Db.SingleByIdAsync<CreditorInvoiceRoles>(request.Id);
            if (creditorInvoiceRoles != null)
            {
                await this.CheckAccessToFinance(creditorInvoiceRoles.CompanyId);
            }

            return creditorInvoiceRoles;
        }

        [RequiredRole("2")]
        public async Task<CreditorInvoiceRoles> Patch(CreditorRoleApprovalSetupPatchRequest request)
        {
            // Only the listed fields may change, so CompanyId and RoleId stay fixed once a role
            // exists. Settings access is checked on the stored company before Execute writes the
            // change.
            IPatchDataObject<CreditorInvoiceRoles> po = await this.PatchObject<CreditorInvoiceRoles>(_userSessionProvider, request.Patch);
            po.CheckForAllowedChanges(x => new
            {
                x.Active,
                x.AllowMove,
                x.DimensionRoleId,
                x.FinalApprovalAllowed,
                x.MinimumApprovers,
                x.Priority,
                x.ResourceId,
                x.TriggerAmount,
                x.TriggerLevelId,
                x.ValidForVoucherType0,
                x.ValidForVoucherType1,
                x.ValidForVoucherType2,
                x.ValidForVoucherType3,
                x.ValidForVoucherType4,
                x.ValidForVoucherType5,
            });

            await this.CheckAccessToSettings(po.Original.CompanyId);

            await po.Execute();
            return await this.Get(new CreditorRoleApprovalSetupRequest { Id = po.Current.Id });
        }

        [RequiredRole("2")]
        public async Task<CreditorInvoiceRoles> Put(CreditorRoleApprovalSetupPutRequest request)
        {
            // Settings access is checked before the procedure runs, so nothing is created for a
            // company the caller cannot change.
            await this.CheckAccessToSettings(request.CompanyId);

            using (IDbCommand sp = this.Db.SqlProc("CreditorInvoiceApprovelAddRole", new { ConnectedEmployeeId = this.UserSession.UserId, request.CompanyId, request.RoleId }))
            {
                // The new record's id comes back through this InputOutput Int32 parameter, which
                // starts as null. It is read only after ExecuteNonQueryAsync completes, and that
                // id is then used to load the created role.
                IDbDataParameter NewId = sp.AddParam("NewRecordID", null, ParameterDirection.InputOutput, DbType.Int32);

                await sp.ExecuteNonQueryAsync();

                return await this.Db.SingleByIdAsync<CreditorInvoiceRoles>(Convert.ToInt32(NewId.Value));
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CreditorRoleApprovalSetupDeleteRequest request)
        {
            // A role that no longer exists counts as deleted, so repeated deletes return true.
            CreditorInvoiceRoles creditorInvoiceRoles = await this.Db.SingleByIdAsync<CreditorInvoiceRoles>(request.Id);

            if (creditorInvoiceRoles == null)
            {
                return true;
            }

            await this.CheckAccessToSettings(creditorInvoiceRoles.CompanyId);

            // The deletion itself is done by the stored procedure, which receives the session user
            // id alongside the role id.
            using (IDbCommand sp = this.Db.SqlProc("CreditorInvoiceApprovelDeleteRole", new { ConnectedEmployeeId = this.UserSession.UserId, request.Id }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            return true;
        }

        public async Task<bool> Post(CreditorRoleApprovalSetupReAssignRequest request)
        {
            // Forwards only ApprovalTypeId to the shared reassign endpoint as a POST and returns
            // its boolean result.
            return await this.ResolveAsync<bool>(new ApprovalSetupReAssignRequest { ApprovalTypeId = request.ApprovalTypeId }, "POST");
        }
        #endregion
        #region Creditor Invoice account Role
        [RequiredRole("2")]
        public async Task<List<AccountReceivablePayableAccountApprover>> Get(CreditorApprovalsSetupRequest request)
        {
            // Approvers are joined to their FinancialPartner by AccountId, and the partner's
            // CompanyId is joined to EmployeeCompany for this user with AllowFinance. The optional
            // Active and CompanyId filters are ANDed on top. With neither set, every approver
            // across all of the user's finance companies is returned.
            var sql = Db.From<AccountReceivablePayableAccountApprover>();

            sql.Join<FinancialPartner>((x, y) => x.AccountId == y.Id);

            sql.Join<FinancialPartner, EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);
            if (request.Active.HasValue)
            {
                sql.Where(x => x.Active == request.Active);
            }

            if (request.CompanyId.HasValue)
            {
                sql.Where<FinancialPartner>(x => x.CompanyId == request.CompanyId);
            }

            return await this.Db.SelectAsync(sql);
        }

        public async Task<AccountReceivablePayableAccountApprover> Get(CreditorApprovalSetupRequest request)
        {
            // The finance access check needs the creditor's company, which is reached through
            // AccountId. It runs only when both the approver and the creditor rows exist.
            AccountReceivablePayableAccountApprover approver = await this.Db.SingleByIdAsync<AccountReceivablePayableAccountApprover>(request.Id);
            if (approver != null)
            {
                FinancialPartner creditor = await this.Db.SingleByIdAsync<FinancialPartner>(approver.AccountId);
                if (creditor != null)
                {
                    await this.CheckAccessToFinance(creditor.CompanyId);
                }
            }

            return approver;
        }

        [RequiredRole("2")]
        public async Task<AccountReceivablePayableAccountApprover> Patch(CreditorApprovalSetupPatchRequest request)
        {
            IPatchDataObject<AccountReceivablePayableAccountApprover> po = await this.PatchObject<AccountReceivablePayableAccountApprover>(_userSessionProvider, request.Patch);

            po.GetChangedFields();

            // The creditor is looked up from the patched AccountId. A missing creditor or one with
            // AccountType Unknown is rejected as InvalidCreditor before any access check.
            FinancialPartner creditor = await this.Db.SingleByIdAsync<FinancialPartner>(po.Current.AccountId);
            if (creditor == null || creditor.AccountType == FinancialAccountTypeEnum.Unknown)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidCreditor), MessageEnum.InvalidCreditor);
            }

            // The caller needs both the SettingsChange and Finance access flags on the creditor's
            // company.
            await this.CheckAccess(creditor.CompanyId, CompanyEmployeeAccess.SettingsChange | CompanyEmployeeAccess.Finance);

            // AccountId may not be changed, so an approver cannot be moved to another creditor.
            // Execute then writes the change, and the row is re-read through the access-checked
            // single Get.
            po.CheckForDisallowedChanges(x => new { x.AccountId });
            await po.Execute();
            return await this.Get(new CreditorApprovalSetupRequest { Id = po.Current.Id });
        }

        [RequiredRole("2")]
        public async Task<AccountReceivablePayableAccountApprover> Put(CreditorApprovalSetupPutRequest request)
        {
            // The duplicate query is built per creditor. With an employee, it looks for that
            // employee on the creditor. Without one, it looks for a row whose ResourceId is null,
            // so each creditor can hold at most one approver row without an employee.
            SqlExpression<AccountReceivablePayableAccountApprover> sql = this.Db.From<AccountReceivablePayableAccountApprover>();
            sql.Where(x => x.AccountId == request.CreditorId);

            if (request.EmployeeId.HasValue)
            {
                Resource employee = await this.ResolveAsync<Resource>(new ResourceRequest { Id = request.EmployeeId.Value });
                // The employee must exist, be Active, have TypeId 2 and a UserAccountType of 3 or
                // lower. For example, TypeId 2 with UserAccountType 4 is rejected as
                // InvalidEmployee.
                if (employee == null || !employee.Active || (employee.UserAccountType > 3 || employee.TypeId != 2))
                {
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidEmployee), MessageEnum.InvalidEmployee);
                }

                sql.Where(x => x.ResourceId == request.EmployeeId.Value);
            }
            else
            {
                sql.Where(x => x.ResourceId == null);
            }

            // The duplicate check runs before the creditor is validated and before access is
            // checked.
            if (await ServiceStackHacks.ExistsAsync(this.Db, sql))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.RecordAlreadyExistsOnSelectedCreditor), MessageEnum.RecordAlreadyExistsOnSelectedCreditor);
            }

            var creditorInvoiceAccount = await this.Db.SingleByIdAsync<FinancialPartner>(request.CreditorId);
            if (creditorInvoiceAccount == null || creditorInvoiceAccount.AccountType == FinancialAccountTypeEnum.Unknown)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidCreditor), MessageEnum.InvalidCreditor);
            }

            await this.CheckAccess(creditorInvoiceAccount.CompanyId, CompanyEmployeeAccess.SettingsChange | CompanyEmployeeAccess.Finance);

            // New approvers start Active, with AllowMove false and Priority 1. Any other values
            // have to be set afterwards through Patch.
            var creditorAccountApprover = new AccountReceivablePayableAccountApprover
            {
                AccountId = request.CreditorId,
                ResourceId = request.EmployeeId,
                Active = true,
                AllowMove = false,
                Priority = 1,
            };

            // selectIdentity makes InsertAsync return the generated id, which is cast to int and
            // used to read back the stored row.
            int id = (int)await this.Db.InsertAsync(creditorAccountApprover, selectIdentity: true);
            return await this.Db.SingleByIdAsync<AccountReceivablePayableAccountApprover>(id);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CreditorApprovalSetupDeleteRequest request)
        {
            // Deleting an unknown id returns true, which makes repeated deletes succeed.
            AccountReceivablePayableAccountApprover creditorInvoiceApprover = await this.Db.SingleByIdAsync<AccountReceivablePayableAccountApprover>(request.Id);

            if (creditorInvoiceApprover == null)
            {
                return true;
            }

            // The access check needs the creditor's company. It uses the same SettingsChange and
            // Finance flags as create and patch, and runs when the creditor row is found.
            FinancialPartner creditor = await this.Db.SingleByIdAsync<FinancialPartner>(creditorInvoiceApprover.AccountId);
            if (creditor != null)
            {
                await this.CheckAccess(creditor.CompanyId, CompanyEmployeeAccess.SettingsChange | CompanyEmployeeAccess.Finance);
            }

            await this.Db.DeleteByIdAsync<AccountReceivablePayableAccountApprover>(request.Id);

            return true;
        }
        #endregion
        #region Creditor Finance Account Role
        public async Task<List<FinanceAccountApprover>> Get(CreditorApprovalsAccountSetupRequest request)
        {
            // The query starts from FinanceAccount so that its CompanyId can be joined to
            // EmployeeCompany, limiting rows to companies where the user has AllowFinance.
            var sql = Db.From<FinanceAccount>();

            sql.Join<FinanceAccountApprover>((x, y) => x.Id == y.AccountId);

            sql.Join<FinanceAccount, EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);

            if (request.Active.HasValue)
            {
                sql.Where<FinanceAccountApprover>(x => x.Active == request.Active);
            }

            if (request.CompanyId.HasValue)
            {
                sql.Where<FinanceAccount>(x => x.CompanyId == request.CompanyId);
            }

            if (request.AccountId.HasValue)
            {
                // This filter is on FinanceAccount.Id, which equals the approver's AccountId
                // through the join above.
                sql.Where(x => x.Id == request.AccountId);

            }

            // Only the approver's columns are selected, so each row maps onto a
            // FinanceAccountApprover rather than onto the account.
            sql.Select<FinanceAccountApprover>(x => new { x });
            return await this.Db.SelectAsync<FinanceAccountApprover>(sql);
        }

        public async Task<FinanceAccountApprover> Get(CreditorApprovalAccountSetupRequest request)
        {
            // The approver is loaded first and its finance account second, because the company
            // needed for the access check lives on the account.
            FinanceAccountApprover approver = await this.Db.SingleByIdAsync<FinanceAccountApprover>(request.Id);
            if (approver != null)
            {
                FinanceAccount financeAccount = await this.Db.SingleByIdAsync<FinanceAccount>(approver.AccountId);
                if (financeAccount != null)
                {
                    await this.CheckAccessToFinance(financeAccount.CompanyId);
                }
            }

            return approver;
        }

        [RequiredRole("2")]
        public async Task<FinanceAccountApprover> Patch(CreditorApprovalAccountSetupPatchRequest request)
        {
            IPatchDataObject<FinanceAccountApprover> po = await this.PatchObject<FinanceAccountApprover>(_userSessionProvider, request.Patch);

            // Unlike the creditor approver patch, the AccountId restriction is checked first,
            // before the account is loaded.
            po.CheckForDisallowedChanges(x => new { x.AccountId });

            FinanceAccount account = await this.Db.SingleByIdAsync<FinanceAccount>(po.Current.AccountId);

            // A missing account raises a server exception, while a Blocked account returns
            // InvalidInvalidFinanceAccount to the user.
            if (account == null)
            {
                throw new WorkBookServerException("Finance account does not exists");
            }

            if (account.Blocked)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidInvalidFinanceAccount), MessageEnum.InvalidInvalidFinanceAccount);
            }

            await this.CheckAccess(account.CompanyId, CompanyEmployeeAccess.SettingsChange | CompanyEmployeeAccess.Finance);

            await po.Execute();
            // The changed row is read directly by id, not through the access-checked single Get.
            return await this.Db.SingleByIdAsync<FinanceAccountApprover>(po.Current.Id);
        }

        [RequiredRole("2")]
        public async Task<FinanceAccountApprover> Put(CreditorApprovalAccountSetupPutRequest request)
        {
            // EmployeeId is required here, and it must pass the same rules as for creditor
            // approvers: Active, TypeId 2 and UserAccountType of 3 or lower.
            Resource employee = await this.ResolveAsync<Resource>(new ResourceRequest { Id = request.EmployeeId });
            if (employee == null || !employee.Active || (employee.UserAccountType > 3 || employee.TypeId != 2))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidEmployee), MessageEnum.InvalidEmployee);
            }

            SqlExpression<FinanceAccountApprover> sql = this.Db.From<FinanceAccountApprover>();
            // At most one approver row per account and employee pair. A second request for the
            // same pair fails with RecordAlreadyExistsOnSelectedCreditor.
            sql.Where(x => x.AccountId == request.AccountId && x.ResourceId == request.EmployeeId);
            if (await ServiceStackHacks.ExistsAsync(this.Db, sql))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.RecordAlreadyExistsOnSelectedCreditor), MessageEnum.RecordAlreadyExistsOnSelectedCreditor);
            }

            // The account must exist and must not be Blocked before access on its company is
            // checked.
            var financeAccount = await this.Db.SingleByIdAsync<FinanceAccount>(request.AccountId);
            if (financeAccount == null)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InValidCreditorInvoiceAccount), MessageEnum.InValidCreditorInvoiceAccount);
            }

            if (financeAccount.Blocked)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidInvalidFinanceAccount), MessageEnum.InvalidInvalidFinanceAccount);
            }

            await this.CheckAccess(financeAccount.CompanyId, CompanyEmployeeAccess.SettingsChange | CompanyEmployeeAccess.Finance);

            // Same starting values as creditor approvers: Active true, AllowMove false, Priority
            // 1.
            var financeAccountApprover = new FinanceAccountApprover
            {
                AccountId = request.AccountId,
                ResourceId = request.EmployeeId,
                Active = true,
                AllowMove = false,
                Priority = 1,
            };

            int id = (int)await this.Db.InsertAsync(financeAccountApprover, selectIdentity: true);
            return await this.Db.SingleByIdAsync<FinanceAccountApprover>(id);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CreditorApprovalAccountSetupDeleteRequest request)
        {
            // Deleting an unknown id returns true, which makes repeated deletes succeed.
            FinanceAccountApprover creditorInvoiceApprover = await this.Db.SingleByIdAsync<FinanceAccountApprover>(request.Id);

            if (creditorInvoiceApprover == null)
            {
                return true;
            }

            // Access is checked on the account's company, with the SettingsChange and Finance
            // flags, when the account row is found.
            FinanceAccount financeAccount = await this.Db.SingleByIdAsync<FinanceAccount>(creditorInvoiceApprover.AccountId);
            if (financeAccount != null)
            {
                await this.CheckAccess(financeAccount.CompanyId, CompanyEmployeeAccess.SettingsChange | CompanyEmployeeAccess.Finance);
            }

            await this.Db.DeleteByIdAsync<FinanceAccountApprover>(request.Id);

            return true;
        }
        #endregion

        #region Creditor Invoice Authority Role
        /// <summary>
        /// This is a read-only view. It uses the same company filtering as the role list, either a
        /// checked CompanyId or a join to the user's finance companies, and orders results by
        /// EmployeeName.
        /// </summary>
        public async Task<List<CreditorInvoiceAuthorityApprovalSetupVisualization>> Get(CreditorApprovalsAuthoritySetupRequest request)
        {
            var sql = Db.From<CreditorInvoiceAuthorityApprovalSetupVisualization>();

            if (request.CompanyId.HasValue)
            {
                sql.Where(x => x.CompanyId == request.CompanyId);

                await this.CheckAccessToFinance(request.CompanyId.Value);

            }
            else
            {
                sql.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);
            }

            sql.OrderBy(x => x.EmployeeName);
            return await this.Db.SelectAsync(sql);
        }

        public async Task<CreditorInvoiceAuthorityApprovalSetupVisualization> Get(CreditorApprovalAuthoritySetupRequest request)
        {
            // The view row carries its own CompanyId, so the finance access check needs no second
            // lookup. A null result skips the check.
            CreditorInvoiceAuthorityApprovalSetupVisualization visualization = await this.Db.SingleByIdAsync<CreditorInvoiceAuthorityApprovalSetupVisualization>(request.Id);
            if (visualization != null)
            {
                await this.CheckAccessToFinance(visualization.CompanyId);
            }
            return visualization;
        }
        #endregion
    }
}
