/*
 * Implements the employee and prospect endpoints of the resources service, building OrmLite SQL
 * expressions over Resource, Employee and related tables and mapping the rows to visualization or
 * prospect DTOs. Several reads first run a resource access check, which goes through the service's
 * own request handlers. Creating a prospect and merging two prospects go through stored
 * procedures. Both then publish a ResourceUpdatedNotification with ResourceType 6, the same TypeId
 * value the prospect queries filter on. The merge also moves document folders through further
 * resolved requests and gathers any failures into one exception.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

// using WorkBook.Resources.Module.Security; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Web; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Messaging; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Timesheet; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Customer;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Requests.Resources.MainContacts; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Supplier; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.RestEngine;
using WorkBook.Resources.BusinessModel;
// using WorkBook.Resources.Module.Business; (namespace held by no part)

namespace WorkBook.Resources.Module.Services
{
    [RequiredPermission()]
    public partial class ResourcesService : WorkBookService
    {
       

        #region Employee

        /// <summary>
        /// Returns the employee's own WeekStart when it is set, otherwise the WeekStart of the
        /// company the employee belongs to.
        /// </summary>
        public async Task<int> Get(EmployeeWeekStartRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The access check runs before any data is read, so a denied caller never reaches the
            // query.
            await Get(new ResourceAccessCheckRequest() { ResourceId = request.Id });

            var cmd = Db.From<Employee>();
            cmd.Where(x => x.Id == request.Id);
            cmd.Join<Employee, Company>((x, y) => x.CompanyId == y.Id);

            cmd.Select<Employee, Company>((x, y) => x.WeekStart ?? y.WeekStart);

            // Single throws if the employee id plus company join yields no row, or more than one,
            // so a missing employee or company surfaces as an exception rather than a default
            // value.
            return (await Db.SelectAsync<int>(cmd)).Single();
        }

        public async Task<List<ResourceWithEmployeeVisualization>> Get(ResourceWithEmployeesVisualizationRequest request)
        {
            var cmd = await GetResourceSqlExpression(default, default);
            // Resource and Employee are joined on Id, so fields are prefixed with their table name
            // to keep shared column names unambiguous.
            cmd.PrefixFieldWithTableName = true;
            cmd.Join<Employee>((ress, emp) => ress.Id == emp.Id);
            if (request.Active.HasValue)
            {
                cmd.Where(x => x.Active == request.Active);
            }
            cmd.OrderBy(x => x.Name);

            // Where calls added after OrderBy still combine with AND into the same WHERE clause,
            // so the order of these filters does not change the result.
            if (request.CompanyId.HasValue)
            {
                cmd.Where<Employee>(x => x.CompanyId == request.CompanyId);
            }
            if (request.ApplicationAccessRoleId.HasValue)
            {
                cmd.Where<Resource>(x => x.ApplicationAccessRoleId == request.ApplicationAccessRoleId);
            }

            return await Db.WBSelectAsync<Resource, ResourceWithEmployeeVisualization>(cmd);
        }

        public async Task<List<ResourceWithEmployeeVisualization>> Get(ResourceWithJobAccessVisualizationRequest request)
        {
            if (request is null) throw new ArgumentNullException("Request cannot be empty");

            // The job is resolved first; its Id and CustomerId feed the non-team branch below, and
            // an unknown JobId stops here with a not-found message.
            var job = await ResolveAsync<JobViewVisualization>(new JobRequest() { Id = request.JobId }) ?? throw MessageException(MessageEnum.Job_JobNotFound);

            var cmd = await GetResourceSqlExpression(default, default);
            cmd.Join<Employee>((r, e) => r.Id == e.Id);
            // A system variable picks the access model: either explicit JobTeam rows with
            // JobAccess set, or access derived from company membership plus customer-level
            // resource access.
            if (GetSystemVariable<bool>(SystemVariableEnum.UseJobAccessCheckTable))
            {
                cmd.Join<JobTeam>((r, jt) => jt.ResourceId == r.Id);
                cmd.Where<JobTeam, Resource>((jt, r) => jt.JobId == request.JobId && jt.JobAccess == true && r.Active == true);
            }
            else
            {
                // This chain links the employee to the job's company via EmployeeCompany, and to
                // the customer project via ResourceAccessDTO. A resource qualifies only when
                // AllowJobAccess and AccessLevel are both true and the employee is active.
                cmd.Join<Employee, EmployeeCompany>((e, ec) => e.Id == ec.EmployeeId);
                cmd.Join<EmployeeCompany, Job>((ec, j) => ec.CompanyId == j.CompanyId);
                cmd.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
                cmd.Join<Employee, ResourceAccessDTO, CustomerProject>((e, ra, cp) => cp.ResourceId == ra.CustomerId && ra.ResourceId == e.Id);
                cmd.Where<Employee, Job, ResourceAccessDTO, EmployeeCompany>((e, j, ra, ec) => j.JobID == job.Id && ra.CustomerId == job.CustomerId && ec.AllowJobAccess == true && e.Active == true && ra.AccessLevel == true);
            }

            // A null or true BasicUsersAllowed leaves the list unfiltered; only an explicit false
            // removes resources whose UserAccountType is 3.
            if (request.BasicUsersAllowed != null)
            {
                if (request.BasicUsersAllowed == false)
                {
                    cmd.Where<Resource>(r => r.UserAccountType != 3);
                }
            }

            return await Db.WBSelectAsync<Resource, ResourceWithEmployeeVisualization>(cmd);
        }

        #endregion

        #region Prospect

        public async Task<List<ResourceWithEmployeeVisualization>> Get(ResourceWithEmployeeVisualizationRequest[] request)
        {
            var cmd = await GetResourceSqlExpression(default, default);
            cmd.PrefixFieldWithTableName = true;
            cmd.Where(x => x.TypeId == 2);
            cmd.Join<Employee>((ress, emp) => ress.Id == emp.Id);
            // Entries without an Id are dropped before the IN filter, so only requests carrying an
            // Id select rows; the result is further limited to TypeId 2.
            cmd.WBIn(x => x.Id, request.Where(x => x.Id.HasValue).Select(q => q.Id!.Value));
            cmd.OrderBy(x => x.Name);
            return await Db.WBSelectAsync<Resource, ResourceWithEmployeeVisualization>(cmd);
        }

        public async Task<ResourceWithEmployeeVisualization> Get(ResourceWithEmployeeVisualizationRequest request)
        {
            // Wraps the single request into the array overload and turns an empty result into a
            // resource-not-found message exception. A request with no Id is filtered out there and
            // so ends in this exception.
            return (await Get([request])).FirstOrDefault() ?? throw new WorkBookMessageException(GetMessage(MessageEnum.Core_ResourceNotFound), MessageEnum.Core_ResourceNotFound);
        }

        public async Task<ProspectDTO> Get(ProspectByIdRequest request)
        {
            // The access check guards the single read; the lookup itself also requires TypeId 6,
            // so ids of other resource types do not match.
            await Get(new ResourceAccessCheckRequest() { ResourceId = request.Id });
            return await Db.SingleAsync<ProspectDTO>(x => x.TypeId == 6 && x.Id == request.Id);
        }

        public async Task<List<ProspectDTO>> Get(ProspectRequest request)
        {
            var cmd = await GetResourceSqlExpression(default, default);
            cmd.Where(x => x.TypeId == 6);

            // Blank or whitespace-only names add no filter; otherwise the name must contain the
            // given text.
            if (!string.IsNullOrWhiteSpace(request.FilterByName))
            {
                cmd.Where(x => x.Name.Contains(request.FilterByName));
            }

            // FilterByActive false returns active and inactive rows alike; true keeps only active
            // ones.
            if (request.FilterByActive)
            {
                cmd.Where(x => x.Active == true);
            }

            return await Db.WBSelectAsync<Resource, ProspectDTO>(cmd);
        }

        public async Task<ProspectDTO> Post(PostProspectRequest request)
        {
            if ((await this.Get(new ProspectByIdRequest { Id = request.Id })).Active != request.Active)
            {
                throw new NotImplementedException();
            }

            // The audit fields are stamped server-side so that the caller cannot set them.
            request.UpdateDate = DateTime.Now;
            request.UpdatedByResourceId = UserSession.UserId;

            // Only the request's non-default fields are written, so properties left null or zero
            // keep their stored values.
            await Db.UpdateNonDefaultsAsync<PostProspectRequest>(request, x => x.Id == request.Id);

            // The row is read back so the caller gets the persisted state, including fields this
            // request did not touch.
            return await this.Get(new ProspectByIdRequest { Id = request.Id });
        }

        public async Task<ProspectDTO> Put(PutProspectRequest request)
        {
            if (request.ProfitAmountMonthValue != null)
            {
                // Values above SqlMoney.MaxValue are rejected before they reach the database, with
                // the limit inserted into the message's placeholder.
                if (request.ProfitAmountMonthValue > (decimal)SqlMoney.MaxValue) throw new WorkBookMessageException($"{GetMessage(MessageEnum.Core_ProfitAmountMonthValueIsBigger)}".Replace("¤T1¤", $"{SqlMoney.MaxValue}"), MessageEnum.Core_ProfitAmountMonthValueIsBigger);
            }

            // validate request
            SqlParametersValidator.ValidateDateTime(request.PipelineStartDate, nameof(request.PipelineStartDate));

            if (!string.IsNullOrEmpty(request.CountryCode))
            {
                // An unknown country code is rejected up front; a null or empty code skips the
                // check and is passed to the procedure as is.
                if (!await Db.ExistsAsync<CountryDTO>(x => x.CountryCode == request.CountryCode)) throw new WorkBookServerException("Invalid CountryCode");
            }

            // The anonymous object's properties become the procedure's input parameters under
            // their property names, with UserId taken from the session.
            using var sp = Db.SqlProc("ResCreateNewNewBizz"
            , new { UserId = UserSession.UserId, request.Name, request.CountryCode, request.Address1, request.PostCode, request.City, request.CompanyId, request.ResponsibleResourceId, request.RatingId, request.StatusId, request.ProbabilityZeroToOne, request.CurrencyId, request.ProfitAmountMonthValue, request.MonthAllocation, request.PipelineStartDate, request.IgnoreDublicates, request.WebAddress, request.ResourceBusinessId, request.CreateNewPipeline, request.Tel1, request.TelMobile, request.Email });

            // Both output parameters are read only after the procedure has executed; NewResourceId
            // becomes the id used for groups, the notification and the final read.
            var newResourceId = sp.AddParam("NewResourceId", null, ParameterDirection.Output);
            var PipelineId = sp.AddParam("PipelineId", null, ParameterDirection.Output);

            await sp.ExecuteNonQueryAsync();

            // Sent kafka updated resource notification 
            var notification = new ResourceUpdatedNotification()
            {
                Id = Convert.ToInt32(newResourceId.Value),
                ResourceType = 6,
                Type = NotificationType.Insert
            };

            // The insert notification is sent before the group links are made, so listeners can
            // see the new resource before its groups exist.
            this.SendToChannel(notification);

            int id = Convert.ToInt32(newResourceId.Value);

            // A null or empty GroupIds list skips this. Otherwise each group link is made through
            // a PUT of ResourceGroupReference, all inside one transaction.
            if (request.GroupIds != null && request.GroupIds.Count > 0)
            {
                await CreateTransactionAsync(async () =>
                {
                    foreach (var groupId in request.GroupIds)
                    {
                        await this.ResolveAsync<ResourceGroupReference>(new ResourceGroupReference() { GroupId = groupId, ResourceId = id }, "PUT");
                    }
                });
            }

            // A null CreateNewPipeline counts as false; only when it is true is a PipelineUpdated
            // message sent with the procedure's PipelineId output.
            if (request.CreateNewPipeline ?? false)
            {
                SendToChannel("PipelineUpdated", new { pipelineId = PipelineId.Value, type = "Insert" });
            }

            return await this.Get(new ProspectByIdRequest { Id = id });
        }

        public async Task Post(ResourceProspectMergeRequest request)
        {
            // check rights first 
            await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest() { ResourceId = request.FromPospectId, ThrowMessage = true });
            // Both prospects are checked with ThrowMessage set, so a caller lacking rights to
            // either side stops before anything changes.
            await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest() { ResourceId = request.ToProspectId, ThrowMessage = true });

            // gather directory lists
            var fromProspectFolders = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)", new { resourceId = request.FromPospectId });
            // Folder lists are read before the merge procedure runs, and the source list drives
            // the document moves afterwards.
            var toProspectFolders = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)", new { resourceId = request.ToProspectId });

            // If the source has folders but the target has none, the merge is refused before any
            // change. For example, 2 source folders and 0 target folders throws, while 0 source
            // folders always proceeds.
            if (fromProspectFolders.Count > 0 && toProspectFolders.Count == 0) throw new WorkBookMessageException(GetMessage(MessageEnum.Documents_DestinationPathNotFoundForMergeOperation), MessageEnum.Documents_DestinationPathNotFoundForMergeOperation);

            using (var sp = Db.SqlProc("MergeProspect"
            , new { UserId = UserSession.UserId, @FromProspectId = request.FromPospectId, @ToProspectId = request.ToProspectId }))
            {
                // The database merge runs here; the document moves that follow are not part of it.
                await sp.ExecuteNonQueryAsync();
            }

            var allErrorMessages = new List<string>();

            // gather directory list items based on folders 
            foreach (var fromProspectFolder in fromProspectFolders.Where(x => (x.StorageProviderId ?? 0) > 0))
            {
                // make recursive calls for moving items forward
                try
                {
                    // Every source folder is moved into the first target folder. The target list
                    // is non-empty here, because a non-empty source list with an empty target list
                    // was rejected above.
                    await ResolveAsync(new DocumentsMergeRequest()
                    {
                        Id = fromProspectFolder.StorageProviderId!.Value,
                        DirectoryPath = fromProspectFolder.UNC,
                        Destination = toProspectFolders.First().UNC,
                        DestinationProviderId = toProspectFolders.First().StorageProviderId!.Value
                    });
                }
                catch (Exception e)
                {
                    // A failed move is recorded with both paths and the error text, and the loop
                    // goes on to the remaining folders.
                    allErrorMessages.Add(
                        GetMessage(MessageEnum.Documents_MoveFilesReached)
                            .ReplaceAll("{0}", fromProspectFolder.UNC)
                            .ReplaceAll("{1}", toProspectFolders.First().UNC) + " "
                                                             + e.Message
                    );
                }
            }

            // By this point MergeProspect has already run. The exception reports all failed moves
            // together and means the notification below is not sent.
            if (allErrorMessages.Any())
            {
                throw new WorkBookMessageException(
                    string.Join(Environment.NewLine, allErrorMessages)
                        + Environment.NewLine + GetMessage(MessageEnum.Documents_MoveNotAllFilesSucceeded)
                );
            }

            // Sent kafka updated resource notification 
            var notification = new ResourceUpdatedNotification()
            {
                Id = request.FromPospectId,
                ResourceType = 6,
                Type = NotificationType.Update
            };

            // The update notification carries the source prospect's id.
            SendToChannel(notification);
        }

        #endregion
    }
}
