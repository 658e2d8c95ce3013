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
            if (approver == null)
                throw MessageException(MessageEnum.ApprovalEntryNotFound);

            if (!(approver.RoleId == EmployeeRolesConstants.PersonaleExpenseApprover &&
                  approver.AddedByResourceId == UserSession.UserId))
            {
                throw MessageException(MessageEnum.NotAllowedToRemoveApprovalEntry);
            }

            await Db.DeleteByIdAsync<ExpenseEntryApprover>(request.Id);

            // send notifiaction for UserId and deleted approver
            List<int> users = new List<int>()
            {
                UserSession.UserId
            };

            if (UserSession.UserId != approver.ResourceId)
            {
                users.Add(approver.ResourceId);
            }

            SendToUser(users, TargetName.ExpenseApproverUpdated, new { Id = request.Id, ResourceId = approver.ResourceId, CommandType = "Delete" });

            return true;
        }

        public async Task<List<ExpenseEntryApprovalVisualization>> Get(ExpenseEntryApprovalsVisualizationRequest request)
        {
            request.ResourceId = request.ResourceId ?? UserSession.UserId;
            if (request.ResourceId != UserSession.UserId && !Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("You are not allowed to externally get approval entries for other users.");
            }

            // check if userId exists
            if (!await Db.ExistsAsync<Resource>(x => x.Id == request.ResourceId))
            {
                throw new WorkBookServerException("Resource doesn't exist");
            }

            SqlExpression<ExpenseEntry> query = Db.From<ExpenseEntry>();

            query.Where(x => x.ApprovalStatus == ExpenseApprovalStatus.AwaitingApproval);

            query.LeftJoin<ExpenseEntry, Job>((x, y) => x.JobId == y.JobID);
            query.LeftJoin<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            query.LeftJoin<ExpenseEntry, EmployeeCreditorMappingVisualization>((expenseEntry, employeeCreditor) => expenseEntry.CreditorId == employeeCreditor.AccountId && expenseEntry.ResourceId == employeeCreditor.EmployeeId);
            query.LeftJoin<ExpenseEntry, ExpenseEntryTypeCompany>((expenseEntry, expenseEntryTypeCompany) => expenseEntry.ExpenseEntryTypeId == expenseEntryTypeCompany.ExpenseEntryTypeId && expenseEntry.CompanyId == expenseEntryTypeCompany.CompanyId);
            query.CustomJoin($@"INNER JOIN ( SELECT	eea.ExpenseEntryRecId, eea.ResourceID, MIN(RoleId) AS RoleId 
						                    FROM	dbo.ExpenseEntryApprover eea  
						                    WHERE	eea.IsApproved=0 AND eea.IsDeleted=0 AND eea.ResourceID = {request.ResourceId}
						                    AND		NOT EXISTS (SELECT	'' 
										                    FROM	dbo.ExpenseEntryApprover AS eea2
										                    WHERE	eea2.ExpenseEntryRecId = eea.ExpenseEntryRecId 
										                    AND		eea2.Priority < eea.Priority 
										                    AND		eea2.IsApproved = 0 
										                    AND     eea2.IsDeleted = 0)
						                    GROUP BY ExpenseEntryRecId, eea.ResourceID) AS EA
				                    ON EA.ExpenseEntryRecId = {query.Column<ExpenseEntry>(x => x.Id, true)}");

            return await Db.SelectAsync<ExpenseEntryApprovalVisualization>(query);
        }

        public async Task<List<Company>> Get(ExpenseEntryCompaniesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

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

        public async Task<List<JobListDTO>> Get(ExpenseEntryJobRequest request)
        {
            return await Db.SelectAsync<JobListDTO>("select * from GetJobListAdvancedForExpenseEntry(@ResourceId) where JobId = @JobId", new { ResourceId = request.ResourceId, JobId = request.JobId });
        }

        public async Task<ExpenseEntryType> Get(ExpenseEntryTypeSingleRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            return await Db.SingleByIdAsync<ExpenseEntryType>(request.Id);
        }

        public async Task<IEnumerable<ExpenseEntryType>> Get(ExpenseEntryTypesRequest request)
        {
            SqlExpression<ExpenseEntryType> query = Db.From<ExpenseEntryType>();

            if (request.Active != null)
            {
                query.Where(x => x.Active == request.Active.Value);

                if (request.Active.Value)
                {
                    if (request.CompanyId != null)
                    {
                        query.LeftJoin<ExpenseEntryType, ExpenseEntryTypeCompany>((x, y) => x.Id == y.ExpenseEntryTypeId && y.CompanyId == request.CompanyId.Value);
                        query.Where<ExpenseEntryType, ExpenseEntryTypeCompany>((eet, eetc) => eetc.Active);
                    }
                }
            }

            query.OrderByDescending(x => x.Active).ThenBy(x => x.ExpensePostType).ThenBy(x => x.Title);

            return await Db.SelectAsync(query);
        }

        public async Task<IEnumerable<ExpenseEntryType>> Get(ExpenseEntryTypesAllRequest request)
        {
            SqlExpression<ExpenseEntryType> query = Db.From<ExpenseEntryType>();
            query.OrderByDescending(x => x.Id);

            return await Db.SelectAsync(query);
        }

        public async Task<ExpenseEntryType> Get(ExpenseEntryTypeRequest request)
        {
            return await Db.SingleAsync<ExpenseEntryType>(x => x.Id == request.Id);
        }

        [RequiredRole(SecurityRoles.DepartmentManager)]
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
                IDbDataParameter newRecordId = proc.AddParam("ExpenseEntryTypeId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await proc.ExecuteNonQueryAsync();

                return await Get(new ExpenseEntryTypeRequest()
                {
                    Id = Convert.ToInt32(newRecordId.Value)
                });
            }
        }

        [RequiredRole(SecurityRoles.DepartmentManager)]
        public async Task<bool> Delete(DeleteExpenseEntryTypeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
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

        [RequiredRole(SecurityRoles.DepartmentManager)]
        public async Task<ExpenseEntryType> Patch(UpdateExpenseEntryTypeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            IPatchDataObject<ExpenseEntryType> po = await this.PatchObject(_userSessionProvider, request.Patch);
            if (po.Changed(x => x.ExpensePostType) || po.Changed(x => x.Id))
            {
                throw new WorkBookServerException(GetMessage(MessageEnum.NotAllowedToChangeFields));
            }

            await po.Execute(false);
            return po.Current;
        }

        public async Task<EmployeeCreditorMappingVisualization> Get(EmployeeCreditorVisualizationRequest request)
        {
            return await Db.SingleAsync<EmployeeCreditorMappingVisualization>(x => x.Id == request.Id);
        }

        public async Task<List<EmployeeCreditorMappingVisualization>> Get(EmployeeCreditorVisualizationsRequest request)
        {
            SqlExpression<EmployeeCreditorMappingVisualization> query = Db.From<EmployeeCreditorMappingVisualization>();
            query.Where(x => !x.Blocked);
            query.Where(x => x.UseExpenseEntry && !x.OnlyImportedExpenseEntry);
            if (request.EmployeeId.HasValue)
            {
                query.Where(x => x.EmployeeId == request.EmployeeId.Value);
            }

            if (request.CompanyId.HasValue)
            {
                query.Where(x => x.CompanyId == request.CompanyId.Value);
            }
            return await Db.SelectAsync(query);
        }

        // All expense entry recipt file
        public async Task<ReciptFileDTO> Get(RecieptfileRequest request)
        {
            return await Db.SingleAsync<ReciptFileDTO>(x => x.Id == request.Id);
        }

        public async Task<List<ReciptFileDTO>> Get(RecieptfilesRequest request)
        {
            List<ReciptFileDTO> reciptFile = await Db.SelectAsync<ReciptFileDTO>(@"select r2.EmployeeId, r2.ExpenseEntryRecId,r2.RecId ,r2.Id,r2.CreatedTime,r2.CreatedBy, (SELECT SUM(FileSize)/1024 FROM dbo.ExpenseEntryRecieptfile r WHERE r.EmployeeId  =  r2.EmployeeId  AND r.ExpenseEntryRecId  =  r2.ExpenseEntryRecId GROUP BY  r.EmployeeId  ,r.ExpenseEntryRecId) as FileSize, r2.FileName
										from ExpenseEntryRecieptfile r2 where EmployeeId = @EmployeeId and ExpenseEntryRecId = @ExpenseEntryRecId and RecId > @RecId",
                new
                {
                    EmployeeId = request.EmployeeId,
                    ExpenseEntryRecId = request.ExpenseEntryRecId,
                    RecId = (request.Mode == WorkBookModeConstants.Copy ? 0 : request.RecId)
                });

            return reciptFile;
        }

        public async Task<int> Delete(DeleteRecieptfileRequest request)
        {
            int targetEmployeeId;
            if (request.EmployeeId.HasValue)
            {
                targetEmployeeId = request.EmployeeId.Value;
            }
            else
            {
                targetEmployeeId = UserSession.UserId;
            }

            await Db.SqlScalarAsync<int>($"EXEC ExpenseEntryRecieptFileDelete @UID,@RecId", new { UID = targetEmployeeId, RecId = request.Id });

            return 1;
        }
    }
}
