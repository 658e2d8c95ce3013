using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
// using WorkBook.Resources.Logic.Helpers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
    [ServiceStack.Authenticate]
    public class ResourceProjectService : WorkBookService
    {
        public async Task<CustomerProject> Put(ResourceProjectCreateRequest request)
        {
            _connectionReuser.ReuseConnection();

            // The request Id is the customer; an unresolvable customer stops creation before any
            // transaction starts.
            if (await ResolveAsync(new ResourceRequest() { Id = request.Id }) == null)
            {
                throw new WorkBookServerException("Please provide a valid CustomerId.");

            }

            // Retainer projects need the company-wide switch; asking for one while it is off fails
            // rather than quietly making a normal project.
            var retainerProjectEnabled = GetSystemVariable<bool>(SystemVariableEnum.EnableRetainerProject);

            if (!retainerProjectEnabled && request.ProjectRetainer)
            {
                throw MessageException(MessageEnum.EnableRetainerProjectAccessDenied, ((int)SystemVariableEnum.EnableRetainerProject).ToString());
            }

            // The procedure, the retainer patch and the read-back share one transaction, so a
            // failed patch leaves no half-made project.
            return await CreateTransactionAsync(async () =>
            {
                using (var proc = Db.SqlProc("ResProjectCreateNew",
                    new
                    {
                        UpdUserId = UserSession.UserId,
                        CustomerId = request.Id,
                        ProjectName = request.ProjectName
                    }))
                {
                    // The procedure reports the new project id through this output parameter, read
                    // only after execution.
                    var projectId = proc.AddParam("ProjectId", direction: ParameterDirection.Output);
                    await proc.ExecuteNonQueryAsync();

                    if (retainerProjectEnabled && request.ProjectRetainer)
                    {
                        Dictionary<string, string> patch = new Dictionary<string, string>();
                        patch["Id"] = projectId.Value.ToString();
                        patch["ProjectRetainer"] = request.ProjectRetainer.ToString();
                        // Notifications are held back so the patch does not announce the project
                        // before the single Insert notice below is sent.
                        BlockAllNotifications();
                        await ResolveAsync(new CustomerProjectPatchRequest() { Patch = patch });
                        UnblockAllNotifications();
                    }


                    var query = Db.From<CustomerProject>();
                    // The output value is cast to string before conversion, so the procedure must
                    // hand back the id in that form.
                    query.Where(x => x.Id == Convert.ToInt32((string)projectId.Value));

                    var customerProject = await Db.SingleAsync(query);

                    // Listeners receive the owner's ResourceId so each client can tell whether the
                    // new project concerns it.
                    SendToChannel("CustomerProjectUpdated",
                    new
                    {
                        Id = customerProject.Id,
                        EventType = "Insert",
                        ResourceId = customerProject.ResourceId
                    });


                    return customerProject;
                }
            });
        }

        public async Task Delete(ResourceProjectDeleteRequest request)
        {
            // The project is read before deletion because its ResourceId is needed for the notice
            // once the row is gone.
            var customerProject = await Db.SingleByIdAsync<CustomerProject>(request.Id);

            using (var proc = Db.SqlProc("ProjectDel",
                    new
                    {
                        UpdUserId = UserSession.UserId,
                        CustomerProjectId = request.Id
                    }))
            {
                await proc.ExecuteNonQueryAsync();
            }

            // A conversation tied to the project is re-broadcast as updated so its viewers see the
            // deletion.
            var refProj = await Db.SingleAsync<Shared.ServiceModel.DTO.Conversation.ConversationDTO>(x => x.ReferenceId == request.Id
                    && x.ReferenceType == (int)TransactionTypes.CustomerProject);

            if (refProj != null)
            {
                await ResolveAsync(new BroadcastConversationNotificationRequest { Conversation = refProj, Type = "Update" });
            }


            SendToChannel("CustomerProjectUpdated",
                    new
                    {
                        Id = request.Id,
                        EventType = "Delete",
                        ResourceId = customerProject.ResourceId
                    });
        }
    }
}
