/*
 * Handles part of the expense entry service: removing approver entries, lookups that feed expense
 * entry forms (companies, jobs, expense types), administration of expense entry types, and
 * deleting receipt files. Every handler works on the shared Db connection, through OrmLite
 * expressions or stored procedures, and most pass UserSession.UserId as the acting user. Creating,
 * deleting and updating expense entry types need role "2". Put creates a type through a procedure
 * and then reads it back through the single-type Get handler, so callers get the stored record.
 */
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.FinanceAdministration.Module.Queries; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services;
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.PersonalExpense.Logic.Adapters; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.PerformanceLogging; (namespace held by no part)
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Resources.Module.Queries.Resources; (namespace held by no part)
using WorkBook.Settings.DataAccess;
// using WorkBook.Setting.Logics.Interfaces; (namespace held by no part)
// using WorkBook.PersonalModule.Services.Adapters; (namespace held by no part)
// using WorkBook.PersonalModule.Services.Queries; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Resource.Logics.Interfaces; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CashDiscount; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdmin; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdmin.CreditorInvoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.Visualization; (namespace held by no part)
using TargetName = WorkBook.Shared.Constants.NotificationChannel;
using ExpenseEntryTypeRequest = WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryTypeRequest;
using ExpenseEntryTypesRequest = WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryTypesRequest;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    [AuthenticateAttribute]
    public partial class ExpenseEntryService : WorkBookService
    {
        public async Task<bool> Delete(ExpenseEntryApproverDeleteRequest request)
        {
            ExpenseEntryApprover approver = await getExpenseEntryApprover(request.Id);
            // A null result from the lookup is reported as ApprovalEntryNotFound rather than
            // passed on.
            if (approver == null)
                throw MessageException(MessageEnum.ApprovalEntryNotFound);

            // Removal is allowed only when the entry has the personal expense approver role and
            // was added by the current user. For example, the right role but added by someone else
            // is rejected.
            if (!(approver.RoleId == EmployeeRolesConstants.PersonaleExpenseApprover &&
                  approver.AddedByResourceId == UserSession.UserId))
            {
                throw MessageException(MessageEnum.NotAllowedToRemoveApprovalEntry);
            }

            // Deletes by request.Id, the same id whose row was loaded and checked above.
            await Db.DeleteByIdAsync<ExpenseEntryApprover>(request.Id);

            // send notifiaction for UserId and deleted approver
            List<int> users = new List<int>()
            {
                UserSession.UserId
            };

            // Keeps the caller from being listed twice. If user 12 removes an entry whose
            // ResourceId is 12, only one recipient is notified.
            if (UserSession.UserId != approver.ResourceId)
            {
                users.Add(approver.ResourceId);
            }

            // The payload carries the entry id, the removed approver's resource and CommandType
            // "Delete", so receivers of ExpenseApproverUpdated can tell which entry went away.
            SendToUser(users, TargetName.ExpenseApproverUpdated, new { Id = request.Id, ResourceId = approver.ResourceId, CommandType = "Delete" });

            return true;
        }

        public async Task<List<Company>> Get(ExpenseEntryCompaniesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Each creditor account of the employee joins via ArpAccId to its financial partner,
            // and the partner joins to its company. Blocked partners are skipped. SelectDistinct
            // keeps a company reachable through several accounts from appearing more than once.
            var query = Db.From<EmployeeCreditorAccount>()

                .Join<FinancialPartner>((x, y) => x.ArpAccId == y.Id)
                .Join<FinancialPartner, Company>((x, y) => x.CompanyId == y.Id)

                .Where<EmployeeCreditorAccount>(x => x.EmployeeId == request.ResourceId)
                .Where<FinancialPartner>(x => !x.Blocked)
                .SelectDistinct();

            return await Db.SelectAsync<Company>(query);
        }

        public async Task<List<JobCustomerVisualization>> Get(ExpenseEntryJobsRequest request)
        {
            // Runs GetJobListExpenseEntry with the acting user, the resource whose expenses are
            // entered, and the date window. The nested usings dispose the reader before the
            // command.
            using (DbCommand command = Db.CreateCommand("GetJobListExpenseEntry", new
            {
                UserId = UserSession.UserId,
                ResourceId = request.ResourceId,
                ValidFrom = request.FromDate,
                ValidTo = request.UntillDate
            }))
            {
                using (DbDataReader reader = await command.ExecuteReaderAsync())
                {
                    return Db.SqlListT<JobCustomerVisualization>(reader);
                }
            }
        }

        public async Task<IEnumerable<ExpenseEntryType>> Get(ExpenseEntryTypesRequest request)
        {
            SqlExpression<ExpenseEntryType> query = Db.From<ExpenseEntryType>();

            // With Active null, every type is returned whatever its state. With false, only
            // inactive types are returned and no company filter applies. With true and a
            // CompanyId, the result is narrowed further below.
            if (request.Active != null)
            {
                query.Where(x => x.Active == request.Active.Value);

                if (request.Active.Value)
                {
                    if (request.CompanyId != null)
                    {
                        // The company id is part of the join condition, so each type pairs only
                        // with its link row for that company.
                        query.LeftJoin<ExpenseEntryType, ExpenseEntryTypeCompany>((x, y) => x.Id == y.ExpenseEntryTypeId && y.CompanyId == request.CompanyId.Value);
                        // Types without a link row for the company have null join columns and fail
                        // this condition. As a result, only types explicitly active for the
                        // company remain.
                        query.Where<ExpenseEntryType, ExpenseEntryTypeCompany>((eet, eetc) => eetc.Active);
                    }
                }
            }

            // Descending on Active puts active types first, then sorts by post type and title.
            query.OrderByDescending(x => x.Active).ThenBy(x => x.ExpensePostType).ThenBy(x => x.Title);

            return await Db.SelectAsync(query);
        }

        public async Task<IEnumerable<ExpenseEntryType>> Get(ExpenseEntryTypesAllRequest request)
        {
            SqlExpression<ExpenseEntryType> query = Db.From<ExpenseEntryType>();
            // Returns every type, inactive ones included, with the highest Id first.
            query.OrderByDescending(x => x.Id);

            return await Db.SelectAsync(query);
        }

        [RequiredRole("2")]
        public async Task<ExpenseEntryType> Put(InsertExpenseEntryTypeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            using (IDbCommand proc = Db.SqlProc("ExpenseEntryTypeAdd",
                new { UserId = UserSession.UserId },
                hasReturnValue: false))
            {
                // The output parameter is added before execution so the procedure can fill in the
                // new type's id.
                IDbDataParameter newRecordId = proc.AddParam("ExpenseEntryTypeId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await proc.ExecuteNonQueryAsync();

                // Reads the new type back through the single-type handler, using the id from the
                // output parameter.
                return await Get(new ExpenseEntryTypeRequest()
                {
                    Id = Convert.ToInt32(newRecordId.Value)
                });
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(DeleteExpenseEntryTypeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // Zero or negative ids are rejected before any database call.
            if (request.Id <= 0)
            {
                throw new ArgumentException("Id is required");
            }

            using (IDbCommand proc = Db.SqlProc("ExpenseEntryTypeDelete",
                new { UserId = UserSession.UserId, request.Id },
                hasReturnValue: false))
            {
                await proc.ExecuteNonQueryAsync();
            }

            return true;
        }

        [RequiredRole("2")]
        public async Task<ExpenseEntryType> Patch(UpdateExpenseEntryTypeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Builds the patch from request.Patch. Changes to ExpensePostType or Id are refused
            // before anything is written.
            IPatchDataObject<ExpenseEntryType> po = await this.PatchObject(_userSessionProvider, request.Patch);
            if (po.Changed(x => x.ExpensePostType) || po.Changed(x => x.Id))
            {
                throw new WorkBookServerException(GetMessage(MessageEnum.NotAllowedToChangeFields));
            }

            // The patch is applied only after the field check passes, and the updated object is
            // returned.
            await po.Execute(false);
            return po.Current;
        }

        public async Task<int> Delete(DeleteRecieptfileRequest request)
        {
            int targetEmployeeId;
            // With no EmployeeId given, the caller deletes their own receipt file.
            if (request.EmployeeId.HasValue)
            {
                targetEmployeeId = request.EmployeeId.Value;
                // The allowed-resource check runs only when acting for another employee and the
                // request is not in-process. Its boolean result is not inspected here.
                if (targetEmployeeId != UserSession.UserId && !Request.IsInProcessRequest())
                {
                    await ResolveAsync<bool>(new ExpenseEntryAllowedCheckResourceRequest { Id = targetEmployeeId });
                }
            }
            else
            {
                targetEmployeeId = UserSession.UserId;
            }

            // Employee and receipt ids are passed as parameters. The scalar result is ignored and
            // the method always returns 1.
            await Db.SqlScalarAsync<int>($"EXEC ExpenseEntryRecieptFileDelete @UID,@RecId", new { UID = targetEmployeeId, RecId = request.Id });

            return 1;
        }
    }
}
