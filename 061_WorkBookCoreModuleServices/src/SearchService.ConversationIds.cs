/*
 * Finds the ids of conversations that match a main search request. Optional filters on tags, on
 * employees and contacts, and on customers narrow one shared id list in turn, and each step passes
 * its result into the next query. Candidate ids are then gathered from task, job, one-to-one and
 * other conversations, filtered by open or closed state, and intersected with that list. The
 * comments the current user may see are then narrowed by date and search text, and the
 * conversations owning the remaining comments are returned. An empty result at most steps ends the
 * search early.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Resources.Logic.Services; (namespace held by no part)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace WorkBook.Core.Module.Services
{
    using WorkBook.Shared.ServiceModel.DTO.Resources;
    using WorkBook.Shared.DataAccess.Extensions;
    using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
    using ConversationReferenceTypes = WorkBook.Shared.Constants.ConversationReferenceType;
    using TaskStatusTypes = WorkBook.Shared.Constants.WorkBookEnum.TaskStatusEnum;
    using JobStatusTypes = WorkBook.Shared.Constants.JobStatusType;
    [Authenticate()]

    public partial class SearchService : WorkBookService
    {
        /// <summary>
        /// data maps the filter names "Tags", "Employees", "Contacts" and "Customers" to id lists,
        /// and an absent key skips that filter.
        /// </summary>
        private async Task<List<int>> GetConversationIds(MainSearchRequest request, Dictionary<string, List<int>> data)
        {
            // Null means no filter has run yet, which is not the same as an empty list: later
            // queries add an Id restriction only when this is non-null. Example: Tags yields
            // {1,2,3}, the resource query limited to those yields {2,3}, so only 2 and 3 can
            // remain.
            List<int> conversations = null;

            //Filter on Tags
            if (data.ContainsKey("Tags"))
            {
                var tagsQuery = Db.From<ConversationDTO>();
                // Only tag references of the TopLevel reference type count, so tags on other kinds
                // of referenced items do not match the conversation.
                tagsQuery.Join<ConversationDTO, TagRefDTO>((c, tr) => c.Id == tr.ReferenceId && tr.ReferenceType == (int)ConversationReferenceTypes.TopLevel);
                tagsQuery.WBIn<ConversationDTO, TagRefDTO>(tr => tr.TagId, data["Tags"]);
                if (conversations != null)
                    tagsQuery.WBIn(c => c.Id, conversations);
                tagsQuery.Select(c => c.Id);
                conversations = await Db.WBSelectAsync<ConversationDTO, int>(tagsQuery);
                // If no conversation carries the tags, no later filter can match, so the empty
                // list is returned at once.
                if (conversations.IsEmpty())
                    return conversations;
            }

            //Filter on Emplyees and Contacts
            if (data.ContainsKey("Employees") || data.ContainsKey("Contacts"))
            {
                // Employees and contacts go into one pooled list, so a conversation matches when
                // any requested employee or contact is a resource on it, not only when all of them
                // are.
                List<int> requestedResources = new List<int>();

                if (data.ContainsKey("Employees"))
                    requestedResources.AddRange(data["Employees"]);
                if (data.ContainsKey("Contacts"))
                    requestedResources.AddRange(data["Contacts"]);

                var resourceQuery = Db.From<ConversationDTO>();
                resourceQuery.Join<ConversationDTO, ConversationsResource>((c, cr) => c.Id == cr.ConversationId);
                resourceQuery.WBIn<ConversationDTO, ConversationsResource>(cr => cr.ResourceId, requestedResources);
                if (conversations != null)
                    resourceQuery.WBIn(c => c.Id, conversations);
                resourceQuery.Select(c => c.Id);
                conversations = await Db.WBSelectAsync<ConversationDTO, int>(resourceQuery);
                if (conversations.IsEmpty())
                    return conversations;
            }

            //Filter on Customers
            if (data.ContainsKey("Customers"))
            {
                // Despite its name, this set collects conversation ids from both customer queries
                // below and merges the ids that both paths find.
                HashSet<int> jobIds = new HashSet<int>();
                // First path: conversations attached to tasks, reached from the customer's
                // projects through jobs and job plans.
                var idQueryContact = this.Db.From<CustomerProject>();
                idQueryContact.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);
                idQueryContact.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
                idQueryContact.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);
                idQueryContact.Join<Task, ConversationDTO>((t, c) => t.Id == c.ReferenceId && c.ReferenceType == (int)ConversationReferenceTypes.Task);
                idQueryContact.WBIn(cp => cp.ResourceId, data["Customers"]);
                if (conversations != null)
                    idQueryContact.WBIn<CustomerProject, ConversationDTO>(t => t.Id, conversations);
                idQueryContact.Select<ConversationDTO>(c => c.Id);
                jobIds.UnionWith(await Db.WBSelectAsync<CustomerProject, int>(idQueryContact));
                // Second path: conversations attached directly to jobs of the customer's projects.
                var idQuery = this.Db.From<CustomerProject>();
                idQuery.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);
                idQuery.Join<Job, ConversationDTO>((j, c) => j.Id == c.ReferenceId && c.ReferenceType == (int)ConversationReferenceTypes.Job);
                idQuery.WBIn(cp => cp.ResourceId, data["Customers"]);
                if (conversations != null)
                    idQuery.WBIn<CustomerProject, ConversationDTO>(c => c.Id, conversations);
                idQuery.Select<ConversationDTO>(c => c.Id);
                jobIds.UnionWith(await Db.WBSelectAsync<CustomerProject, int>(idQuery));
                conversations = jobIds.ToList();
                if (conversations.IsEmpty())
                    return conversations;
            }

            // Gathers candidate ids from the four conversation sources below. The set keeps each
            // id once even when several sources return it.
            HashSet<int> tempConvs = new HashSet<int>();

            bool? status = null;

            // status selects which conversations to keep: true keeps open ones, false keeps closed
            // ones, and null applies no state filter. Trace: with ShowClosed and ShowOpen both
            // null, this sets false and the next block turns it into null. With ShowOpen true and
            // ShowClosed false, it stays null here and the next block sets true.
            if (
                (request.ShowClosed is null || request.ShowClosed == true)
                )
                status = false;

            if (request.ShowOpen is null || request.ShowOpen == true)
            {
                if (status.HasValue && status == false)
                    status = null;
                else
                    status = true;
            }

            //Filter on TaskConversation
            {
                // The Job query is resolved through JobSqlExpressionRequest instead of Db.From, so
                // any conditions that the request's handler adds also apply to this search.
                var idTQuery = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");

                idTQuery.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
                idTQuery.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);
                idTQuery.Join<Task, ConversationDTO>((t, c) => t.Id == c.ReferenceId && c.ReferenceType == (int)ConversationReferenceTypes.Task);

                if (conversations is not null)
                    idTQuery.WBIn<Job, ConversationDTO>(c => c.Id, conversations);

                if (status.HasValue)
                {

                    // A task conversation counts as open only when its plan is active, its task is
                    // UnderWay and its job status is below Claimed. The closed branch negates that
                    // whole condition.
                    if (status.Value)
                        idTQuery.Where<Task, JobPlan, Job>((t, jp, j) => jp.Active == true && t.TaskStatus == (int)TaskStatusTypes.UnderWay && j.StatusId < (int)JobStatusTypes.Claimed);
                    else
                        idTQuery.Where<Task, JobPlan, Job>((t, jp, j) => jp.Active == false || t.TaskStatus != (int)TaskStatusTypes.UnderWay || j.StatusId >= (int)JobStatusTypes.Claimed);

                }

                idTQuery.Select<ConversationDTO>(c => c.Id);

                tempConvs.UnionWith(await Db.WBSelectAsync<Job, int>(idTQuery));
            }

            //Filter on JobConversation
            {
                var idJQuery = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");

                idJQuery.Join<Job, ConversationDTO>((t, c) => t.Id == c.ReferenceId && c.ReferenceType == (int)ConversationReferenceTypes.Job);

                if (conversations is not null)
                    idJQuery.WBIn<Job, ConversationDTO>(c => c.Id, conversations);

                if (status.HasValue)
                {
                    // Job conversations are judged only by the job status, using the same Claimed
                    // threshold as the task branch.
                    if (status.Value)
                        idJQuery.Where(j => j.StatusId < (int)JobStatusTypes.Claimed);
                    else
                        idJQuery.Where(j => j.StatusId >= (int)JobStatusTypes.Claimed);
                }

                idJQuery.Select<ConversationDTO>(c => c.Id);

                tempConvs.UnionWith(await Db.WBSelectAsync<Job, int>(idJQuery));
            }

            //Filter on 1 to 1  
            {
                // One-to-one conversations are not filtered by open or closed state. Only those
                // where the current user is either participant are included.
                var idCOQuery = Db.From<One2OneConversation>();

                idCOQuery.Join<One2OneConversation, ConversationDTO>((coto, c) => coto.Id == c.ReferenceId && c.ReferenceType == (int)ConversationReferenceTypes.One2One);
                idCOQuery.Where(coto => coto.ResourceId1 == UserSession.UserId || coto.ResourceId2 == UserSession.UserId);

                if (conversations is not null)
                    idCOQuery.WBIn<One2OneConversation, ConversationDTO>(c => c.Id, conversations);

                idCOQuery.Select<ConversationDTO>(c => c.Id);

                tempConvs.UnionWith(await Db.WBSelectAsync<One2OneConversation, int>(idCOQuery));
            }

            //FilterOnOther
            {
                var idOther = Db.From<ConversationDTO>();
                // Both bounds are exclusive, so only reference types whose int value lies strictly
                // between Job and InventorySettlement are picked up here, with no state filter.
                idOther.Where(c => c.ReferenceType > (int)ConversationReferenceTypes.Job &&
                                   c.ReferenceType < (int)ConversationReferenceTypes.InventorySettlement
                );

                if (conversations is not null)
                    idOther.WBIn(c => c.Id, conversations);

                idOther.Select(c => c.Id);

                tempConvs.UnionWith(await Db.WBSelectAsync<ConversationDTO, int>(idOther));
            }

            // Each source query was already limited to this list, and intersecting keeps the
            // combined result inside the earlier filters.
            if (conversations != null)
                tempConvs.IntersectWith(conversations);

            conversations = tempConvs.ToList();

            if (conversations.IsEmpty())
                return conversations;

            //Get public conversations comments
            List<int> publicCommentIds = null;
            {

                var qPublicComment = Db.From<ConversationDTO>();
                qPublicComment.Join<ConversationDTO, ConversationCommentItemDTO>((c, cc) => c.Id == cc.ConversationId);
                // The left join matches only the current user's own resource row. When the user is
                // not on the conversation, cr.ResourceId is null, and private conversations then
                // drop out in the next Where.
                qPublicComment.LeftJoin<ConversationDTO, ConversationsResource>((c, cr) => c.Id == cr.ConversationId && cr.ResourceId == UserSession.UserId);
                qPublicComment.Where<ConversationDTO, ConversationsResource>((c, cr) => c.IsPrivate == false || cr.ResourceId == UserSession.UserId);
                // Portal users also need a resource row on the conversation, and they see private
                // comments only when that row grants AccessToPrivateComments.
                if (UserSession.PortalUser)
                    qPublicComment.Where<ConversationCommentItemDTO, ConversationsResource>((cc, cr) => cr.ConvResId != null && (cr.AccessToPrivateComments == true || cc.IsPrivate == false));
                qPublicComment.WBIn(c => c.Id, conversations);
                qPublicComment.Select<ConversationCommentItemDTO>(c => c.Id);
                publicCommentIds = (await Db.WBSelectAsync<ConversationDTO, int>(qPublicComment)).ToWBHashSet().ToList();

                if (publicCommentIds.IsEmpty())
                    return conversations;

            }

            // Both dates are inclusive bounds on the comment's CreateDate, and either one may be
            // given alone.
            if (request.FromDate != null || request.ToDate != null)
            {
                var qCommentTimespan = Db.From<ConversationCommentItemDTO>();

                if (request.FromDate is not null)
                    qCommentTimespan.Where(cc => cc.CreateDate >= request.FromDate);

                if (request.ToDate is not null)
                    qCommentTimespan.Where(cc => cc.CreateDate <= request.ToDate);

                if (publicCommentIds != null)
                    qCommentTimespan.WBIn(cc => cc.Id, publicCommentIds);
                qCommentTimespan.Select(cc => cc.Id);
                publicCommentIds = await Db.WBSelectAsync<ConversationCommentItemDTO, int>(qCommentTimespan);

                // The empty comment list returned here reaches the caller as an empty conversation
                // list.
                if (publicCommentIds.IsEmpty())
                    return publicCommentIds;
            }

            // The search string, the remaining comment ids, the id selector and the plain-text
            // column go to TableStringComparison, and its result replaces the comment id list.
            publicCommentIds =
                WorkBookExtensions.TableStringComparison<ConversationCommentItemDTO>(this, request.SearchString, publicCommentIds, cc => cc.Id, (false, cc => cc.CommentPlainText))
                    .ToList();

            //Get the list of conversations to send back.
            {
                // Maps the remaining comment ids back to their conversations. The join yields one
                // row per matching comment, and the ids pass through ToWBHashSet before they are
                // returned.
                var q = Db.From<ConversationDTO>();
                q.Join<ConversationDTO, ConversationCommentItemDTO>((c, cr) => c.Id == cr.ConversationId);
                q.WBIn<ConversationDTO, ConversationCommentItemDTO>(cc => cc.Id, publicCommentIds);
                q.Select(c => c.Id);
                return (await Db.WBSelectAsync<ConversationDTO, int>(q)).ToWBHashSet().ToList();
            }
        }
    }
}
