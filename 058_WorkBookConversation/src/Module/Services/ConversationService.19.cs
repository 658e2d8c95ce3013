/*
 * Manages conversation collection settings, which link a collection to an employee, a job or a
 * conversation, and pushes real-time notifications when they change. Each write loads the parent
 * collection, checks edit rights, validates the reference, and gathers the recipient resource ids
 * before writing, so the notification can still be sent after a delete. Member rows are expanded
 * into resource ids by resolving companies, departments and teams through database lookups.
 * Recipients depend on the collection type: the current user, a channel's resolved members, or a
 * broadcast. The file also creates warning conversations from a database-provided resource list
 * and returns mention absence information.
 */
using WorkBook.Shared.ServiceModel.Requests.Job;
using ConversationGroupTypeEnum = WorkBook.Shared.Constants.ConversationGroupType;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Calendar; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Conversation.Module.ServiceLogic;
// using WorkBook.Shared.ServiceModel.DTO.Generated; (namespace held by no part)
// using WBS_SM = WorkBook.Shared.ServiceModel.DTO.Settings.Message; (namespace held by no part)
// using WBS_RH = WorkBook.Shared.ServiceModel.DTO.Conversation.Rules.Handler; (namespace held by no part)
// using WBS_RA = WorkBook.Shared.ServiceModel.DTO.Conversation.Rules.Actions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.WorkBookServiceModel; (namespace held by no part)
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WBS_WC = WorkBook.Shared.ServiceModel.DTO.WorkContracts; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Message; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.CustomFields.CustomFieldGroupType; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
// using ServiceStack.Script; (namespace held by no part)
using WorkBook.RestEngine.Patching;

namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {
        #region ConversationCollectionSetting

        public async Task<ConversationCollectionSetting> Get(ConversationCollectionSettingRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            // A missing setting yields null rather than an exception, and then no collection
            // lookup happens at all.
            var setting = await Db.SingleByIdAsync<ConversationCollectionSetting>(request.Id);

            if (setting == null) { return setting; }

            // The returned collection is discarded, so this call only runs the collection request
            // before the setting is handed back.
            await Get(new ConversationCollectionRequest { Id = setting.ConversationCollectionId });

            return setting;
        }

        public async Task<List<ConversationCollectionSetting>> Get(ConversationCollectionSettingsRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            // The collection request runs before the select, so the setting list is only read
            // after it completes without throwing.
            await Get(new ConversationCollectionRequest { Id = request.ConversationCollectionId });

            return await Db.SelectAsync<ConversationCollectionSetting>(x => x.ConversationCollectionId == request.ConversationCollectionId);
        }

        public async Task<ConversationCollectionSetting> Post(ConversationCollectionSetting request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            // Inserts through Post are turned into a patch dictionary and sent through Patch, so
            // they go through the same access, enum and job checks as patches.
            return await Patch(new ConversationCollectionSettingPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<ConversationCollectionSetting> Patch(ConversationCollectionSettingPatchRequest request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            var po = await this.PatchObject<ConversationCollectionSetting>(_userSessionProvider, request.Patch);

            // The collection is taken from the stored row (Original), not from the incoming patch,
            // so the access and edit checks apply to the collection the setting already belongs
            // to.
            var collection = await Db.SingleByIdAsync<ConversationCollection>(po.Original.ConversationCollectionId);

            if (collection == null) { return null; }

            await checkAccessConversationCollection(collection);

            // Only ReferenceType and ReferenceId are named as changeable here, which keeps the
            // collection id checked above the same one the setting ends up in.
            po.CheckForAllowedChanges(x => new { x.ReferenceType, x.ReferenceId });

            checkEditConversationCollection(collection);

            // Uses the patched value, so a patch that sets ReferenceType to a number outside the
            // enum is rejected before anything is written.
            if (!this.EnumValueCheck(WBEnumsEnum.ConversationCollectionSettingReferenceType, po.Current.ReferenceType))
            {
                throw new WorkBookServerException("See enum 1017 for valid reference types");
            }

            // Only job references get an extra check on patch; employee and conversation
            // references are validated in Put alone.
            if (po.Current.ReferenceType == (int)ConversationCollectionSettingReferenceType.Job)
            {
                await ResolveAsync<bool>(new JobAccessCheckRequest { Id = po.Current.ReferenceId });
            }

            // A patch that changes nothing returns the current object without writing or notifying
            // anyone.
            if (po.GetChangedFields().Count == 0) { return po.Current; }

            // Make sure we have the information that's required to notify clients on things.
            var resources = await getConversationCollectionResources(collection);

            // Runs after the recipients were gathered and after every check, so a rejected patch
            // never reaches the database.
            var result = await po.Execute();

            await notifyConversationCollectionSetting(resources, collection, result.Id, "Update");

            return result;
        }

        public async Task<ConversationCollectionSetting> Put(ConversationCollectionSetting request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            // The collection returned here is reused for the edit check, the recipient lookup and
            // the notification.
            var collection = await Get(new ConversationCollectionRequest { Id = request.ConversationCollectionId });

            checkEditConversationCollection(collection);

            if (!this.EnumValueCheck(WBEnumsEnum.ConversationCollectionSettingReferenceType, request.ReferenceType))
            {
                throw new WorkBookServerException("See enum 1017 for valid reference types");
            }

            // Each reference type is checked against its own source: a resource must resolve, a
            // job must pass the job access request, and a conversation must be readable by the
            // caller.
            switch (request.ReferenceType)
            {
                case (int)ConversationCollectionSettingReferenceType.Employee:

                    var resource = await ResolveAsync<Resource>(new ResourceRequest { Id = request.ReferenceId });

                    if (resource == null)
                    {
                        // An employee id that does not resolve to a resource becomes a message
                        // exception rather than a null reference later.
                        throw MessageException(MessageEnum.ConversationCollectionSetting_InsertNoResource);
                    }

                    break;

                case (int)ConversationCollectionSettingReferenceType.Job:
                    await ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.ReferenceId });

                    break;

                case (int)ConversationCollectionSettingReferenceType.Conversation:
                    // If a resource has edit rights on the parent channel, they can add any conversation.
                    var conversation = await Get(new ConversationRequest { Id = request.ReferenceId });

                    if (conversation == null)
                    {
                        throw new WorkBookServerException($"Invalid conversation id {request.ReferenceId}");
                    }

                    break;

                // Reached when the enum check above accepts a value that has no branch in this
                // switch.
                default:
                    throw new WorkBookServerException($"Unhandled ConversationCollectionSetting ReferenceType {request.ReferenceType}. " +
                        $"It exists in the enum, but isn't handled in the code.");
            }

            // Uniqueness is on the triple of collection, reference type and reference id, so the
            // same employee can be linked to several collections but only once per collection.
            var exists = await Db.ExistsAsync<ConversationCollectionSetting>(x =>
               x.ConversationCollectionId == request.ConversationCollectionId &&
               x.ReferenceType == request.ReferenceType &&
               x.ReferenceId == request.ReferenceId);

            if (exists) { throw MessageException(MessageEnum.ConversationCollectionSetting_InsertDuplicate); }

            // OrmLite's second argument asks for the generated identity; the long result is
            // narrowed to int and written back so the caller sees the new Id.
            var id = await Db.InsertAsync(request, true, false);
            request.Id = (int)id;

            // Make sure we have the information that's required to notify clients on things.
            var resources = await getConversationCollectionResources(collection);

            await notifyConversationCollectionSetting(resources, collection, (int)id, "Insert");

            return request;
        }

        public async Task<bool> Delete(ConversationCollectionSetting request)
        {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            // The row is found by its collection and reference triple, not by Id, so a caller can
            // delete without knowing the setting's key.
            var item = await Db.SingleAsync<ConversationCollectionSetting>(x => x.ConversationCollectionId == request.ConversationCollectionId
                                                                && x.ReferenceType == request.ReferenceType
                                                                && x.ReferenceId == request.ReferenceId);

            // Returns false rather than throwing when no matching setting exists; no edit check or
            // notification happens in that case.
            if (item == null) { return false; }

            var collection = await Get(new ConversationCollectionRequest { Id = item.ConversationCollectionId });

            checkEditConversationCollection(collection);

            // Recipients are gathered before the delete, so the notification below still goes to
            // the same members.
            var resources = await getConversationCollectionResources(collection);

            await Db.DeleteAsync(item);

            // Uses item.Id from the stored row, since the incoming request may carry no Id.
            await notifyConversationCollectionSetting(resources, collection, item.Id, "Delete");

            return true;
        }

        /// <summary>
        /// Resolves member rows into a deduplicated list of resource ids; resource and group
        /// references are taken as ids directly, while company, department and team references are
        /// expanded by queries. Member types with no case are ignored.
        /// </summary>
        private async Task<List<int>> getConversationCollectionMemberResources(List<ConversationCollectionMember> members)
        {
            var resources = new List<int>();
            var lookupResources = new List<int>();
            var lookupDepartments = new List<int>();
            var lookupTeams = new List<int>();


            foreach (var member in members)
            {
                switch (member.ReferenceType)
                {
                    case (int)ConversationCollectionMemberReferenceType.Resource:
                    case (int)ConversationCollectionMemberReferenceType.Group:

                        resources.Add(member.ReferenceId);

                        break;

                    case (int)ConversationCollectionMemberReferenceType.Company:

                        lookupResources.Add(member.ReferenceId);

                        break;

                    case (int)ConversationCollectionMemberReferenceType.Departments:

                        lookupDepartments.Add(member.ReferenceId);

                        break;

                    case (int)ConversationCollectionMemberReferenceType.Teams:

                        lookupTeams.Add(member.ReferenceId);

                        break;
                }
            }

            // Each lookup list is queried only when non-empty, so members of a single kind cost at
            // most one query.
            if (lookupResources.Count > 0)
            {
                var companyResources = await Db.WBSelectAsync<Employee, int>(
                    Db.From<Employee>().WBIn(x => x.CompanyId, lookupResources).Select(x => x.Id));

                resources.AddRange(companyResources);
            }

            if (lookupDepartments.Count > 0)
            {
                var departmentResources = await Db.WBSelectAsync<Employee, int>(
                    Db.From<Employee>().WBIn(x => x.DepartmentId, lookupDepartments).Select(x => x.Id));

                resources.AddRange(departmentResources);
            }

            if (lookupTeams.Count > 0)
            {
                // Team membership comes from the team member table rather than from the employee
                // row used for companies and departments.
                var teamResources = await Db.WBSelectAsync<ResourceTeamMember, int>(
                    Db.From<ResourceTeamMember>().WBIn(x => x.TeamId, lookupTeams).Select(x => x.ResourceId));

                resources.AddRange(teamResources);
            }

            // Overlapping members collapse here: a resource 5 plus a team holding 5 and 7 give 5,
            // 5, 7, which becomes 5 and 7.
            return resources.Distinct().ToList();
        }

        /// <summary>
        /// Returns null for any collection that is not a channel; the notify methods only read the
        /// list in the channel case.
        /// </summary>
        private async Task<List<int>> getConversationCollectionResources(ConversationCollection collection)
        {
            // So it only makes sense to do this with channels.
            if (collection.Type == (int)ConversationCollectionType.Channel)
            {
                var members = await Db.SelectAsync<ConversationCollectionMember>(
                    Db.From<ConversationCollectionMember>().Where(x =>
                        x.ConversationCollectionId == collection.Id));

                var resources = await getConversationCollectionMemberResources(members);

                // The channel's creator is always a recipient, even when no member row refers to
                // them.
                if (!resources.Contains(collection.CreateResourceId)) { resources.Add(collection.CreateResourceId); }

                return resources.Distinct().ToList();
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Sends one ConversationCollectionUpdated event. User collections notify only the session
        /// user and ignore resourceIds, channel collections go to the given resources, and company
        /// collections are broadcast; any other type sends nothing.
        /// </summary>
        private async Task notifyConversationCollection(List<int> resourceIds, int collectionType, int id, string notificationType, bool refreshList = false)
        {
            var obj = new
            {
                Id = id,
                NotificationType = notificationType,
                RefreshList = refreshList
            };

            switch (collectionType)
            {
                case (int)ConversationCollectionType.User:

                    SendToUser(UserSession.UserId, "ConversationCollectionUpdated", obj);

                    break;

                case (int)ConversationCollectionType.Channel:

                    SendToUser(resourceIds, "ConversationCollectionUpdated", obj);

                    break;

                case (int)ConversationCollectionType.Company:

                    SendToChannel("ConversationCollectionUpdated", obj);

                    break;
            }
        }

        /// <summary>
        /// Resolves the single changed member reference into resource ids and includes them in the
        /// payload, so clients learn which resources the added or removed member stands for.
        /// </summary>
        private async Task notifyConversationCollectionMember(List<int> resourceIds,
                                                                ConversationCollection collection,
                                                                int id,
                                                                int referenceType,
                                                                int referenceId,
                                                                string type)
        {
            var search = new ConversationCollectionMember
            {
                ReferenceType = referenceType,
                ReferenceId = referenceId
            };

            var members = new List<ConversationCollectionMember> { search };

            var results = await getConversationCollectionMemberResources(members);

            var obj = new { Id = id, CollectionId = collection.Id, Resources = results, ReferenceType = referenceType, ReferenceId = referenceId, NotificationType = type };

            switch (collection.Type)
            {
                case (int)ConversationCollectionType.User:
                    SendToUser(UserSession.UserId, "ConversationCollectionMemberUpdated", obj);

                    break;

                case (int)ConversationCollectionType.Channel:

                    SendToUser(resourceIds, "ConversationCollectionMemberUpdated", obj);

                    break;

                case (int)ConversationCollectionType.Company:
                    SendToChannel("ConversationCollectionMemberUpdated", obj);
                    break;
            }
        }

        /// <summary>
        /// Follows the same routing by collection type as the other notify methods, with a payload
        /// of the setting id, collection id and change type.
        /// </summary>
        private async Task notifyConversationCollectionSetting(List<int> resourceIds, ConversationCollection collection, int id, string type)
        {
            var obj = new { Id = id, CollectionId = collection.Id, NotificationType = type };

            switch (collection.Type)
            {
                case (int)ConversationCollectionType.User:

                    SendToUser(UserSession.UserId, "ConversationCollectionSettingUpdated", obj);

                    break;

                case (int)ConversationCollectionType.Channel:
                    SendToUser(resourceIds, "ConversationCollectionSettingUpdated", obj);
                    break;

                case (int)ConversationCollectionType.Company:
                    SendToChannel("ConversationCollectionSettingUpdated", obj);
                    break;
            }
        }

        /// <summary>
        /// Creates a private, automated warning conversation and returns its id.
        /// </summary>
        public async Task<int> Put(CreateConversationNotificationWarningRequest request)
        {
            var sender = UserSession.UserId;

            // The database function returns a semicolon-separated string of resource ids; an empty
            // or null result stops the request before any conversation is created.
            var list = await Db.ScalarAsync<string>("select Dbo.GetWarningNoticationResourceList()");

            if (string.IsNullOrEmpty(list))
            {
                throw new NullReferenceException("list");
            }

            if (!request.OnlyToCurrentUser)
            {
                // When the warning goes to others, the sender is the configured bot account if
                // that system variable parses as an int, otherwise the fixed auto-activity
                // resource code.
                sender = int.TryParse(GetSystemVariable<string>(SystemVariableEnum.TidyActivityBotAccountId), out var botId) ? botId : (int)WorkBookResourceCodesNumberEnum.WorkBookAutoActivity;
            }

            // The list is split even when only the current user is notified, but it is only used
            // in the branch below.
            var resourceList = list.Split(';');
            request.Message = request.Message;
            // ReferenceId packs today's UTC date as yyyyMMdd into an eight-digit integer, so all
            // warnings made on the same UTC day share one reference value.
            var conversation = await Put(new InsertConversationRequest
            {
                Comment = request.Message,
                AutomatedComment = true,
                CreateResourceId = sender,
                Private = true,
                PrivateComment = false,
                ReferenceId = int.Parse(DateTime.UtcNow.ToString("yyyyMMdd")),
                ReferenceType = (int)ConversationReferenceType.SystemReferences,
                GroupId = (int)ConversationGroupTypeEnum.Warning,
                IgnoreTags = true
            });

            // With OnlyToCurrentUser set, no resources are added and the conversation stays with
            // the session user as its sender.
            if (!request.OnlyToCurrentUser)
            {
                foreach (var resId in resourceList)
                {
                    var resourceId = 0;

                    // Entries that do not parse are skipped, so a list such as "12;;abc;7" adds
                    // resources 12 and 7 only.
                    if (int.TryParse(resId, out resourceId))
                    {
                        await Put(new ConversationAddResourceRequest
                        {
                            ConversationId = conversation.Id,
                            ResourceId = resourceId
                        });
                    }
                }
            }

            return conversation.Id;
        }

        public async Task<MentionInformationVisualtization> Get(MentionInformationRequest request)
        {
            // The resolved resource is discarded; the call runs before absence information is
            // fetched for that resource.
            await ResolveAsync<Resource>(new ResourceRequest { Id = request.ResourceId });

            // A missing date defaults to today's UTC date at midnight, and it is written into the
            // request passed to the absence service.
            if (!request.Date.HasValue)
            {
                request.Date = DateTime.UtcNow.Date;
            }

            return await _conversationAbsenceInfoService.GetMentioningAbsenceInfo(request);
        }

        /// <summary>
        /// Pairs a resource id with a count.
        /// </summary>
        private class ConversationResourceUnreadCount
        {
            public int ResourceId { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// The ServiceStack restriction limits this request to message-queue or local-subnet
        /// callers and hides it from metadata except on localhost.
        /// </summary>
        [Restrict(AccessTo = RequestAttributes.MessageQueue | RequestAttributes.LocalSubnet, VisibleLocalhostOnly = true)]
        public class InternalNotifyAboutMessage
        {
            public int Area { get; set; }
            /// <summary>
            /// Together with Area, identifies whom to notify about the comment given by the
            /// conversation and comment ids below.
            /// </summary>
            public int To { get; set; }
            public int ConversationId { get; set; }
            public int ConversationCommentId { get; set; }
        }

    }
}
