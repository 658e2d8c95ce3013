/*
 * Posts a message into the conversation of each task reached by a predecessor link, and records
 * each source task's done date as agent reference data. TaskPredecessorNotify takes the links from
 * RetriveLinkedTask and passes them one at a time to MakeNotification. For each link,
 * MakeNotification either appends an automated comment to the target task's existing conversation
 * or opens a new conversation carrying the message. It then inserts or updates one
 * AgentReferenceData row, keyed by the TaskPredecessorNotify agent setup and the source task id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.Shared.ServiceModel.Core.Helpers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Tasks.Module.Logic
{
    public partial class TaskPredecessorNotifyRequestExecutor
    {
        private WorkBookService _service;

        public TaskPredecessorNotifyRequestExecutor(WorkBookService service)
        {
            _service = service;
        }

        public async Task TaskPredecessorNotify(TaskPredecessorNotifyRequest request)
        {
            List<TaskLinkTemp> taskLinkToNotify = await RetriveLinkedTask(request);
            string message = request.Message;

            // Links are awaited strictly one after another, so if two links share a source task,
            // the second one finds the row written by the first and updates it instead of
            // inserting another.
            foreach (var item in taskLinkToNotify)
            {
                await MakeNotification(item, request.AgentId, message);
            }
        }

        private async Task MakeNotification(TaskLinkTemp item, int agentId, string message)
        {
            // Looks up the conversation attached to the target task (reference type Task,
            // reference id TaskTargetId) through a GET request.
            ConversationDTO? convo = await _service.ResolveAsync<ConversationDTO>(new ConversationRequest()
            {
                ReferenceType = (int)WorkBook.Shared.Constants.ConversationReferenceTypeEnum.Task,
                ReferenceId = item.TaskTargetId
            }, "GET", null);

            if (convo != null)
            {
                // The comment is marked as auto-inserted, and the request asks for the access
                // check to be skipped.
                await _service.RunInProcessAsync(async () =>
                {
                    await _service.ResolveAsync<ConversationsCommentsDTO>(
                        new PutConversationCommentInternalRequest()
                        {
                            AutoInserted = true,
                            ConversationId = convo.Id,
                            Text = message,
                            SkipAccessCheck = true
                        }, "PUT", null);
                });
            }
            else
            {
                // With no conversation yet for the target task, one is created with the message as
                // its automated first comment.
                await _service
                    .ResolveAsync<FullConversationDTOVisualization>(
                        new InsertConversationRequest()
                        {
                            Comment = message,
                            AutomatedComment = true,
                            ReferenceType = (int)WorkBook.Shared.Constants.ConversationReferenceTypeEnum.Task,
                            ReferenceId = item.TaskTargetId
                        }, "PUT", null);
            }

            // The lookup is keyed by agent setup and source task only, not by agent, so the agent
            // id is written only when the row is first inserted.
            var recordExist = await _service.Db.SingleAsync<AgentReferenceData>(x =>
                x.AgentSetupId == (int)WBEnums.AgentSetup.TaskPredecessorNotify &&
                x.ReferenceId == item.TaskSourceId);
            if (recordExist != null)
            {
                recordExist.ReferenceDate = item.DoneDate;

                // Only ReferenceDate is written back, and the row is matched by its own Id; the
                // other columns keep their stored values.
                await _service.Db.UpdateOnlyFieldsAsync(recordExist, x => new { x.ReferenceDate },
                    x => x.Id == recordExist.Id);
            }
            else
            {
                var data = new AgentReferenceData()
                {
                    AgentSetupId = (int)WBEnums.AgentSetup.TaskPredecessorNotify,
                    AgentId = agentId,
                    ReferenceId = item.TaskSourceId,
                    ReferenceDate = item.DoneDate
                };
                await _service.Db.InsertAsync(data);
            }
        }
    }

    /// <summary>
    /// TaskTargetId picks the conversation that receives the message, TaskSourceId keys the
    /// reference row, and DoneDate becomes that row's ReferenceDate.
    /// </summary>
    public class TaskLinkTemp
    {
        public int TaskTargetId { get; set; }
        public int TaskSourceId { get; set; }
        public DateTime DoneDate { get; set; }
    }

}
