/*
 * Manages per-company settings that list which debtor or creditor fields need approval when
 * changed, and runs the approval workflow for those changes. An internal call to the Put overload
 * taking a change request stores the new field values on one pending request per account and
 * refreshes its approvers. It then approves on the caller's behalf through the approve Post.
 * Approval marks approver rows; once none remain unapproved, the status becomes 40 and the stored
 * values are patched onto the partner through an internal PATCH request. Rejection sets status 10,
 * soft-deletes the approvers, drops the field rows and patches the rejection details onto the
 * partner.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;

namespace WorkBook.Settings.Module.Services.Companies
{
    /// <summary>
    /// Setup rows are keyed by company, account type and field id; the change-request tables hold
    /// the pending values and the approvers for one account at a time.
    /// </summary>
    [Authenticate]
    public class FinancialPartnerChangedFieldService : WorkBookService
    {
        /// <summary>
        /// Returns null when no row has the id; Delete relies on that to treat a missing setting as
        /// already removed.
        /// </summary>
        public async Task<FinancialPartnerChangedFieldSetup> Get(FinancialPartnerChangedFieldSingleRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            return await Db.SingleByIdAsync<FinancialPartnerChangedFieldSetup>(request.Id);
        }

        public async Task<List<FinancialPartnerChangedFieldSetup>> Get(FinancialPartnerChangedFieldsRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // Type is mandatory, but CompanyId is passed to the query as given, without the
            // session-company default used by the insert.
            if (request.Type == null)
                throw new WorkBookServerException("Type is required!");

            var sqlExpression = Db.From<FinancialPartnerChangedFieldSetup>().Where(x => x.CompanyId == request.CompanyId && x.AccountType == request.Type);
            // The Active filter is optional; when present it is ANDed onto the company and type
            // condition.
            if (request.Active != null)
                sqlExpression.Where(x => x.Active == request.Active.Value);

            return await Db.SelectAsync(sqlExpression);
        }

        [RequiredRole("2")]
        public async Task<FinancialPartnerChangedFieldSetup> Put(FinancialPartnerChangedFieldInsertRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // A missing company falls back to the caller's session company, and access is checked
            // against that resolved company.
            if (request.CompanyId == null)
                request.CompanyId = UserSession.CompanyId;

            if (request.Type == null)
                throw new WorkBookServerException("Type is required");

            await CheckAccessToSettings(request.CompanyId, true);
            // New settings always start active; Patch can later switch only that flag.
            var newRecord = new FinancialPartnerChangedFieldSetup()
            {
                AccountType = request.Type.Value,
                FieldId = request.FieldId,
                CompanyId = request.CompanyId.Value,
                Active = true
            };

            await Db.InsertAsync<FinancialPartnerChangedFieldSetup>(newRecord, true);

            return newRecord;
        }

        [RequiredRole("2")]
        public async Task Delete(FinancialPartnerChangedFieldDeleteRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("Request");

            // A missing setting returns silently, so repeating a delete does nothing.
            var existing = await Get(new FinancialPartnerChangedFieldSingleRequest() { Id = request.Id });
            if(existing == null)
                return;

            await CheckAccessToSettings(existing.CompanyId, true);
            // Looks for field rows of this setting's field on requests below status 40, for
            // accounts of the same type in the same company. Rejected requests have their field
            // rows deleted by the reject Post, so in effect only still-open changes block the
            // delete.
            var pendingExpression = Db.From<FinancialPartnerChangeRequestField>()
                .Join<FinancialPartnerChangeRequest>((f, r) => f.RequestId == r.Id)
                .Join<FinancialPartnerChangeRequest, FinancialPartner>((r, p) => r.AccountId == p.Id)
                .Where<FinancialPartnerChangeRequestField, FinancialPartnerChangeRequest, FinancialPartner>((f, r, p) =>
                    f.FieldId == existing.FieldId && r.ApprovalStatus < 40 && r.AccountType == existing.AccountType && p.CompanyId == existing.CompanyId);
            if(await Db.ExistsAsync(pendingExpression))
                throw new WorkBookMessageException(GetMessage(MessageEnum.TheFinancialPartnerChangeRequestMustBeApprovedOrRejectedBeforeTheSettingCanBeRemoved), MessageEnum.TheFinancialPartnerChangeRequestMustBeApprovedOrRejectedBeforeTheSettingCanBeRemoved);

            await Db.DeleteByIdAsync<FinancialPartnerChangedFieldSetup>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<FinancialPartnerChangedFieldSetup> Patch(CreditorChangedFieldPatchRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // Only the Active flag may differ in the patch. The company access check uses the
            // stored original, so it runs before anything is written.
            var po = await this.PatchObject<FinancialPartnerChangedFieldSetup>(_userSessionProvider, request.Patch);
            po.CheckForAllowedChanges(x => new { x.Active });
            await CheckAccessToSettings(po.Original.CompanyId, true);
            await po.Execute();
            
            return po.Current;
        }

        /// <summary>
        /// The mapping turns a field id into the partner property name; Put uses it to validate ids
        /// and approval uses it to build the patch keys.
        /// </summary>
        public async Task<Dictionary<int,string>> Get(DebtorChangedFieldMappingRequest request)
        {
            return DebtorChangedFieldMapping.Mapping;
        }

        public async Task<Dictionary<int, string>> Get(CreditorChangedFieldMappingRequest request)
        {
            return CreditorChangedFieldMapping.Mapping;
        }

        [RequiredRole("2")]
        public async Task Put(FinancialPartnerChangeRequestRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // An empty change set is refused before any lookup or access check.
            if (request.ChangedFields.Count == 0)
                throw new WorkBookServerException("Changed fields required!");

            if (!(await Db.ExistsAsync<FinancialPartner>(x => x.Id == request.Id && x.AccountType == request.Type)))
                throw new WorkBookServerException(GetMessage(MessageEnum.NoFinancialPartnerRecordFoundForTheSpecifiedInformation));

            // The partner must exist with the given type, and the call must come from inside the
            // process, before finance access is checked.
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("FinancialPartnerChangeRequestRequest can only be called internally");

            var existingAccount = await Db.SingleByIdAsync<FinancialPartner>(request.Id);
            await CheckAccessToFinance(existingAccount.CompanyId, true);
            int? requestId = null;
            await CreateTransactionAsync(async () =>
            {

                // The serializable hint keeps the range of open requests for this account locked
                // for the transaction, so concurrent submissions for one account cannot both
                // create a request. Any request below status 40 is reused, including a rejected
                // one with status 10.
                var requestRecord = await Db.SingleAsync(
                    Db.WBFrom<FinancialPartnerChangeRequest>(SqlServerTableHint.Serializable).Where(x => x.AccountId == request.Id && x.ApprovalStatus < 40));

                var existingRequestFields = new List<FinancialPartnerChangeRequestField>();
                if (requestRecord != null)
                {
                    requestId = requestRecord.Id;
                    existingRequestFields = await Db.SelectAsync(
                        Db.WBFrom<FinancialPartnerChangeRequestField>(SqlServerTableHint.Serializable).Where(x =>
                            x.RequestId == requestId.Value));
                }

                if (requestRecord == null)
                    requestRecord = new FinancialPartnerChangeRequest();

                requestRecord.AccountId = request.Id;
                requestRecord.AccountType = request.Type;
                // Whether new or reused, the request is reset to status 20 and stamped with the
                // current user and UTC time, which reopens a rejected request.
                requestRecord.ApprovalStatus = 20;
                requestRecord.CreateResourceId = UserSession.UserId;
                requestRecord.CreateDate = DateTime.UtcNow;
                if (requestId == null)
                {
                    // The insert returns the new identity as a long; it is narrowed to int for the
                    // field rows and later calls.
                    var newRequestId = await Db.InsertAsync<FinancialPartnerChangeRequest>(requestRecord, true);
                    requestId = (int)newRequestId;
                }
                else
                {
                    await Db.UpdateAsync(requestRecord);
                }

                var mapping = new Dictionary<int, string>();
                // Type 1 uses the creditor mapping and every other type the debtor mapping.
                if (request.Type == 1)
                {
                    mapping = CreditorChangedFieldMapping.Mapping;
                }
                else
                {
                    mapping = DebtorChangedFieldMapping.Mapping;
                }

                // One field object is reused for every insert; all its properties are reassigned
                // before each insert.
                var newItemField = new FinancialPartnerChangeRequestField();
                foreach (var item in request.ChangedFields)
                {
                    if(!mapping.ContainsKey(item.Key))
                        throw new WorkBookServerException("Field not supported!");

                    // A field already on the request is overwritten in place rather than
                    // duplicated; SingleOrDefault throws if two stored rows share the field id.
                    var existingField = existingRequestFields.SingleOrDefault(x => x.FieldId == item.Key);
                    if (existingField != null)
                    {
                        // Item1 of each change is the old value and Item2 the new one.
                        existingField.Value = item.Value.Item2;
                        existingField.OldValue = item.Value.Item1;
                        existingField.UpdateId = UserSession.UserId;
                        existingField.UpdateDate = DateTime.UtcNow;
                        await Db.UpdateAsync(existingField);
                    }
                    else
                    {
                        newItemField.RequestId = requestId.Value;
                        newItemField.FieldId = item.Key;
                        newItemField.Value = item.Value.Item2;
                        newItemField.OldValue = item.Value.Item1;
                        newItemField.UpdateId = UserSession.UserId;
                        newItemField.UpdateDate = DateTime.UtcNow;
                        await Db.InsertAsync(newItemField);
                    }
                }

                _connectionReuser.ReuseConnection();
                // Approvers are recomputed for the request, and then the approve Post runs as the
                // submitting user. If that user clears the last unapproved row, the change is
                // applied at once inside this same transaction.
                await ResolveAsync<bool>(new FinancialPartnerChangeRequestApproverUpdateRequest() { Id = requestId.Value }, "POST", null);
                await Post(new FinancialPartnerChangeApproveRequest()
                {
                    Id = requestId.Value
                });
            });
        }

        public async Task Post(FinancialPartnerChangeApproveRequest request)
        {
            if(request == null)
                throw new ArgumentNullException("request");

            var requestInfo = await Db.SingleAsync(
                Db.From<FinancialPartnerChangeRequest>().Where(x => x.Id == request.Id));

            if (requestInfo == null)
                throw new WorkBookMessageException("Invalid request");

            // Only a request in status 20 can be approved; 10 and 40 are final here.
            if(requestInfo.ApprovalStatus != 20)
                throw MessageException(MessageEnum.TheFinancialPartnerChangeRequestHasAlreadyBeenApprovedOrRejected);

            var rec = await Db.SingleByIdAsync<FinancialPartner>(requestInfo.AccountId);
            if (rec == null || rec.AccountType != requestInfo.AccountType)
                throw new WorkBookServerException(GetMessage(MessageEnum.NoFinancialPartnerRecordFoundForTheSpecifiedInformation));

            // Approvers with role 41 form a pool, read before the transaction starts.
            var sqlExpression = Db.From<FinancialPartnerChangeRequestApprover>().Where(x =>
                x.RequestId == request.Id && x.RoleId == 41 &&x.Deleted == false);
            var poolApprovers = await Db.SelectAsync(sqlExpression);
            
            await CreateTransactionAsync(async () =>
            {
                // If the caller belongs to the pool, every pool member's open row is marked
                // approved, so one pool member approves for the whole pool. With pool members A
                // and B, approval by A also closes B's row.
                if (poolApprovers.Select(x => x.ResourceId).Contains(this.UserSession.UserId))
                {
                    foreach (var approver in poolApprovers)
                    {
                        await Db.UpdateOnlyFieldsAsync(new FinancialPartnerChangeRequestApprover(){ Approved = true, ApproveDate = DateTime.Now}, 
                            x => new { x.Approved, x.ApproveDate },
                            x => x.RequestId == request.Id && x.Deleted == false && x.Approved == false && x.ResourceId == approver.ResourceId && x.RoleId == approver.RoleId );
                    }
                }
                
                // Administrative approval needs finance access to the partner's company and
                // records the caller as a role 80 approver row.
                if (request.AdministrativeApproval)
                {
                    await CheckAccessToFinance(rec.CompanyId, true);
                    await Db.InsertAsync(new FinancialPartnerChangeRequestApprover()
                    {
                        RequestId = request.Id,
                        Deleted = false,
                        RoleId = 80,
                        ResourceId = UserSession.UserId
                    });
                }

                // With administrative approval every open row of the request is approved,
                // including the role 80 row just inserted; otherwise only the caller's own rows
                // are.
                await Db.UpdateOnlyFieldsAsync(new FinancialPartnerChangeRequestApprover(){ Approved = true, ApproveDate = DateTime.Now}, 
                    x => new { x.Approved, x.ApproveDate },
                    x => x.RequestId == request.Id && x.Deleted == false && x.Approved == false && (request.AdministrativeApproval == true || x.ResourceId == this.UserSession.UserId));

                var patchDictionary = new Dictionary<string, string>();
                patchDictionary.Add("Id", requestInfo.AccountId.ToString());
                var status = 20;
                // Status moves to 40 only when no non-deleted row is left unapproved. If approvers
                // X and Y exist and only X approves, status stays 20 and the patch carries just Id
                // and RequestStatus.
                if (!await Db.ExistsAsync<FinancialPartnerChangeRequestApprover>(
                    x => x.RequestId == request.Id && x.Deleted == false && x.Approved == false))
                {
                    status = 40;
                }
                patchDictionary.Add("RequestStatus", status.ToString());

                if (status == 40)
                {
                    var job = await Db.SelectAsync(Db.From<FinancialPartnerChangeRequestField>().Where(x => x.RequestId == request.Id));
                    var mapping = new Dictionary<int, string>();
                    // Type 0 reads the debtor mapping and every other type the creditor mapping.
                    if (requestInfo.AccountType == 0)
                    {
                        mapping = DebtorChangedFieldMapping.Mapping;
                    }
                    else
                    {
                        mapping = CreditorChangedFieldMapping.Mapping;
                    }

                    foreach (var oneField in job)
                    {
                        // Each stored value is keyed by its property name. An id missing from the
                        // mapping throws KeyNotFoundException, and a name added twice throws from
                        // Dictionary.Add.
                        patchDictionary.Add(mapping[oneField.FieldId], oneField.Value);
                    }
                }
                
                            
                requestInfo.ApprovalStatus = status;
                // The status is written before the partner patch, both inside the same transaction
                // callback.
                await Db.UpdateOnlyFieldsAsync(requestInfo, x => new { x.ApprovalStatus }, x => x.Id == requestInfo.Id);
                // The patch runs in-process with the company access check skipped, since access
                // was already settled by approver membership or the finance check.
                await RunInProcessAsync(async () =>
                {
                    switch (requestInfo.AccountType)
                    {
                        case 0: // Debtor
                            await ResolveAsync<FinancialPartner>(
                                new AccountPatchRequestInternalRequest()
                                    { Patch = patchDictionary, SkipCompanyAccessCheck = true }, "PATCH", null);
                            break;
                        case 1: // Creditor
                            await ResolveAsync<FinancialPartner>(
                                new CreditorPatchInternalRequest()
                                    { Patch = patchDictionary, SkipCompanyAccessCheck = true }, "PATCH", null);
                            break;
                        // Type 2 throws inside the transaction callback, after the status update,
                        // and the exception propagates out of it.
                        case 2:
                            throw new WorkBookServerException("Not supported!");
                    }
                    
                });
            });
            
            
        }

        public async Task Post(FinancialPartnerChangeRejectRequest request)
        {
            if(request == null)
                throw new ArgumentNullException("request");
            // Both ids must be non-zero; the account that gets patched is still the one stored on
            // the request.
            if(request.Id == 0 || request.AccountId == 0)
                throw new WorkBookServerException("Id & AccountId is required");

            var requestInfo = await Db.SingleAsync(
                Db.From<FinancialPartnerChangeRequest>().Where(x => x.Id == request.Id));

            if(requestInfo == null)
                throw new WorkBookServerException("Request not found");
            
            // As with approval, only a request in status 20 can be rejected.
            if(requestInfo.ApprovalStatus != 20)
                throw MessageException(MessageEnum.ThisFinancialPartnerChangeRequestHasAlreadyBeenApprovedOrRejected);

            var rec = await Db.SingleByIdAsync<FinancialPartner>(requestInfo.AccountId);
            if (rec == null || rec.AccountType != requestInfo.AccountType)
                throw new WorkBookServerException(GetMessage(MessageEnum.NoFinancialPartnerRecordFoundForTheSpecifiedInformation));

            // A caller listed as a non-deleted approver on the request may reject without finance
            // access; anyone else needs finance access to the partner's company.
            if (!await Db.ExistsAsync<FinancialPartnerChangeRequestApprover>(x =>
                    x.RequestId == request.Id && x.Deleted == false && x.ResourceId == this.UserSession.UserId))
                await CheckAccessToFinance(rec.CompanyId, true);
            
            await CreateTransactionAsync(async () =>
            {
                // Status 10 marks the rejection. Because it is below 40, the next submission for
                // the account reopens this request.
                requestInfo.ApprovalStatus = 10;
                await Db.UpdateOnlyFieldsAsync(requestInfo, x => x.ApprovalStatus,
                    x => x.Id == requestInfo.Id);
                // Approver rows are soft-deleted, so the next submission starts with no approvals
                // carried over.
                await Db.UpdateOnlyFieldsAsync(new FinancialPartnerChangeRequestApprover() {Deleted = true}, x => x.Deleted,
                    x => x.RequestId == request.Id);
                // Field rows are deleted outright, which keeps the setting delete check and the
                // awaiting-approval query from seeing rejected values.
                await Db.DeleteAsync(
                    Db.From<FinancialPartnerChangeRequestField>().Where(x => x.RequestId == request.Id));
                var patchDictionary = new Dictionary<string, string>();
                patchDictionary.Add("Id", requestInfo.AccountId.ToString());
                patchDictionary.Add("RequestStatus", "10");
                patchDictionary.Add("RequestRejectId", UserSession.UserId.ToString());
                // The rejection time is sent as a JSON-serialized UTC string, because every patch
                // value is a string.
                patchDictionary.Add("RequestRejectDate", JsonSerializer.SerializeToString(DateTime.UtcNow));
                patchDictionary.Add("RequestRejectComment",request.Comment);
                await RunInProcessAsync(async () =>
                {
                    switch (requestInfo.AccountType)
                    {
                        case 0: // Debtor
                            await ResolveAsync<FinancialPartner>(
                                new AccountPatchRequestInternalRequest()
                                    { Patch = patchDictionary, SkipCompanyAccessCheck = true }, "PATCH", null);
                            break;
                        case 1: // Creditor
                            await ResolveAsync<FinancialPartner>(
                                new CreditorPatchInternalRequest()
                                    { Patch = patchDictionary, SkipCompanyAccessCheck = true }, "PATCH", null);
                            break;
                        // Any type other than 0 or 1 is refused.
                        default:
                            throw new WorkBookServerException("Not supported!");
                    }
                });
            });
        }

        /// <summary>
        /// Rejections run one after another, each in its own transaction. An exception stops the
        /// rest of the array, but earlier rejections stay applied.
        /// </summary>
        public async Task Post(FinancialPartnerChangeRejectRequest[] requests)
        {
            foreach (var request in requests)
            {
                await Post(request);
            }
        }

        public async Task<Dictionary<int,FinancialPartnerChangeRequestField>> Get(FinancialPartnerFieldsAwaitingApprovalRequest request)
        {
            var sqlExpression = Db.From<FinancialPartnerChangeRequest>();
            // The join limits results to requests below status 40, and rejected requests keep no
            // field rows, so only pending values are returned for the account.
            sqlExpression.Join<FinancialPartnerChangeRequestField>((x,y) => x.Id == y.RequestId && x.ApprovalStatus < 40);
            sqlExpression.Where(x => x.AccountId == request.AccountId);
            // The result is keyed by field id; ToDictionary throws if two returned rows share a
            // field id.
            return (await Db.SelectAsync<FinancialPartnerChangeRequestField>(sqlExpression)).ToDictionary(x => x.FieldId);
        }
    }
}
