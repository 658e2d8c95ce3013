/*
 * Serves tag requests: reading tags, creating tags by name and attaching them to referenced items,
 * merging, and deleting. Portal users never see tags marked Internal on the read paths in this
 * class. Tags are linked to items through TagRefDTO rows keyed by ReferenceType and ReferenceId,
 * and lookups by reference first collect tag ids from those rows. Patching, reference-scoped
 * deletes and in-use listing go to helper services built in the constructor, which share one
 * TagQuerier. Most changes are announced with SendToChannel as "TagUpdated" or
 * "TagReferenceUpdated" messages, and Put(UpdateTagRequest) tags linked tasks, jobs and
 * conversations by calling itself again.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module.Services.Tags;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.Agnostic.Constants; (namespace held by no part)
// using WorkBook.Shared.Agnostic.DataAccess.Core.Helper; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Conversations;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Tags;
using WorkBook.Shared.DataAccess.Tasks;
// using WorkBook.Shared.DataAccess.Users; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Responses.Core.Helpers;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApi;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApiAsync;
using static ServiceStack.OrmLite.OrmLiteWriteApiAsync;
using static ServiceStack.OrmLite.OrmLiteWriteExpressionsApiAsync;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public class TagHelperService : WorkBookService
    {
        /// <summary>
        /// Helper services are created once per service instance in the constructor and are never
        /// reassigned.
        /// </summary>
        private ITagDeleteService _tagDeleteService;
        private ITagUpdateService _tagUpdateService;
        private ITagGetService _tagGetService;

        public TagHelperService()
        {
            // One querier instance is shared by the delete, update and get helpers, so they all
            // read tags the same way.
            var tagQuerier = new TagQuerier(this);

            _tagDeleteService = new TagDeleteService(this, this, tagQuerier, new TaskQuerier(this), new ConversationQuerier(this), new DeleteTagRef(this), new DeleteTag(this), _userSessionProvider);
            _tagUpdateService = new TagUpdateService(this, new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider), _userSessionProvider, new TagNameParser(this), this, tagQuerier);
            _tagGetService = new TagGetService(tagQuerier);  
        }

        /// <summary>
        /// Looks up one tag by id with no Active filter, so inactive tags are returned too;
        /// SingleAsync yields null when no row matches.
        /// </summary>
        public async Task<TagDTO> Get(TagRequest request)
        {
            var query = Db.From<TagDTO>();

            // Portal users get an extra filter so that internal tags appear not to exist.
            if (UserSession.PortalUser)
            {
                query.Where(x => !x.Internal);
            }

            query.Where(x => x.Id == request.Id);

            return await Db.SingleAsync(query);
        }

        /// <summary>
        /// Batch lookup by id that, unlike the single Get, returns only active tags.
        /// </summary>
        public async Task<List<TagDTO>> Post(TagRequest[] request)
        {

            var query = Db.From<TagDTO>().Where(x => x.Active);

            if (UserSession.PortalUser)
            {
                query.Where(x => !x.Internal);
            }

            query.WBIn(x => x.Id, from y in request select y.Id);

            return await Db.WBSelectAsync(query);
        }

        public async Task<List<TagDTO>> Get(TagRequest[] request)
        {
            return await Post(request);
        }

        /// <summary>
        /// Single-request form; the only caller of GetTags that forwards IncludeInactive.
        /// </summary>
        public async Task<IEnumerable<TagDTO>> Get(TagsRequest request)
        {
            return await this.GetTags(new TagsRequest[] { request }, request.IncludeInactive);
        }

        /// <summary>
        /// Sorts each request into one of four groups: both reference fields give an exact (type,
        /// id) pair, id alone matches any type, type alone matches any id, and neither field asks
        /// for every tag. For example, {Type=1, Id=5}, {Id=7} and {} give one pair (1,5), ids [7]
        /// and selectAll=true. Tag ids from all groups go into one list, which may hold duplicates.
        /// </summary>
        private async Task<IEnumerable<TagDTO>> GetTags(TagsRequest[] request, bool? IncludeInactive = null)
        {
            SqlExpression<TagDTO> tagsStmt = Db.From<TagDTO>();

            // A null flag counts as false, so inactive tags are included only when it is
            // explicitly true.
            if (IncludeInactive == null || IncludeInactive == false)
            {
                tagsStmt.Where(x => x.Active);
            }

            if (UserSession.PortalUser)
            {
                tagsStmt.Where(x => !x.Internal);
            }

            var selectAll = false;
            var tagIds = new List<int>();
            var ids = new List<int>();
            var types = new List<int>();
            var idsMulti = new List<WBMultiIds>();

            foreach (var tr in request)
            {
                if (tr.ReferenceId != null && tr.ReferenceType != null)
                {
                    // Id1 holds the type and Id2 the id, matching the column order given to
                    // WBMultiIn below.
                    idsMulti.Add(new WBMultiIds { Id1 = tr.ReferenceType, Id2 = tr.ReferenceId });
                    continue;
                }
                if (tr.ReferenceId != null)
                {
                    ids.Add(tr.ReferenceId.Value);
                    continue;
                }
                if (tr.ReferenceType != null)
                {
                    types.Add(tr.ReferenceType.Value);
                    continue;
                }
                selectAll = true;
            }

            if (idsMulti.Count > 0)
            {
                var refsMulti = Db.From<TagRefDTO>();
                refsMulti.Select(x => x.TagId);

                refsMulti.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, idsMulti);
                tagIds.AddRange(await Db.WBSelectAsync<TagRefDTO, int>(refsMulti));
            }

            if (ids.Count > 0)
            {
                var refs = Db.From<TagRefDTO>();
                refs.Select(x => x.TagId);
                refs.WBIn(x => x.ReferenceId, ids);
                tagIds.AddRange(await Db.WBSelectAsync<TagRefDTO, int>(refs));
            }
            if (types.Count > 0)
            {
                var refs = Db.From<TagRefDTO>();
                refs.Select(x => x.TagId);
                refs.WBIn(x => x.ReferenceType, types);
                tagIds.AddRange(await Db.WBSelectAsync<TagRefDTO, int>(refs));
            }

            // With selectAll set the collected tag ids are ignored, so one empty request widens
            // the whole batch to every visible tag.
            if (!selectAll)
            {
                tagsStmt.WBIn(x => x.Id, tagIds);
            }

            return await Db.WBSelectAsync(tagsStmt);
        }

        /// <summary>
        /// The array form passes no IncludeInactive, so it always returns only active tags.
        /// </summary>
        public async Task<IEnumerable<TagDTO>> Get(TagsRequest[] request)
        {
            return await GetTags(request);
        }

        public async Task<List<TagDTO>> Post(InsertMultiplyTagsRequest request)
        {
            return await Put(request);
        }

        /// <summary>
        /// Adds each name in turn through Put(UpdateTagRequest). An entry is null wherever that
        /// call refused to create a tag.
        /// </summary>
        public async Task<List<TagDTO>> Put(InsertMultiplyTagsRequest request)
        {
            var rtn = new List<TagDTO>();
            foreach (var tag in request.Tags)
            {
                rtn.Add(await Put(new UpdateTagRequest { Tag = tag, ReferenceId = request.ReferenceId, ReferenceType = request.ReferenceType }));
            }
            return rtn;
        }

        /// <summary>
        /// Replaces the whole stored tag with the posted DTO after checking that no other tag id
        /// already uses the name.
        /// </summary>
        public async Task<TagDTO> Post(TagDTO request)
        {
            if (await Db.ExistsAsync<TagDTO>(x => x.TagName == request.TagName && x.Id != request.Id))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.TagAlreadyExists), MessageEnum.TagAlreadyExists);
            }

            await Db.UpdateAsync(request);

            this.SendToChannel("TagUpdated", new { Id = request.Id, Type = "Update" });

            return request;
        }

        public async Task<TagDTO> Patch(TagPatchRequest request)
        {
            return await _tagUpdateService.Patch(request);
        }

        /// <summary>
        /// Removes each named tag from one reference through the obsolete overload. Returns true
        /// whatever each delete returned.
        /// </summary>
        public async Task<bool> Delete(DeleteTagsRequest request)
        {

            foreach (var tag in request.Tags)
            {
                await Delete(new UpdateTagRequest
                {
                    ReferenceType = request.ReferenceType,
                    ReferenceId = request.ReferenceId,
                    Tag = tag
                });
            }
            return true;
        }

#pragma warning disable

        [Obsolete("Deprecated as of version 13.0. Use UpdateTagDeleteRequest instead")]
        public async Task<bool> Delete(UpdateTagRequest request)
        {
            return await Delete(new UpdateTagDeleteRequest 
            { 
                ReferenceId = request.ReferenceId,
                ReferenceType = request.ReferenceType,
                Tag = request.Tag
            });
        }

#pragma warning restore

        public async Task<bool> Delete(UpdateTagDeleteRequest request)
        {
            return await _tagDeleteService.Delete(request);
        }

        /// <summary>
        /// Deleting tags outright and purging unused tags both require role "2".
        /// </summary>
        [RequiredRole("2")]
        public async Task<TagDeleteResponse> Delete(TagDeleteRequest request)
        {
            return await _tagDeleteService.Delete(request);
        }

        [RequiredRole("2")]
        public async Task Delete(TagDeleteAllUnusedRequest request)
        {
            await _tagDeleteService.DeleteAllUnused();
        }

        public async Task<IEnumerable<TagDTO>> Get(TagsInUseRequest request)
        {
            return await _tagGetService.GetTagsInUse(request);
        }

        /// <summary>
        /// Hard-deletes a tag together with every reference to it. The references are read before
        /// anything is deleted so that each removal can still be announced with its id, tag id and
        /// reference. References are deleted even when the tag row itself is missing.
        /// </summary>
        public async Task<bool> Delete(TagRequest request)
        {
            SqlExpression<TagRefDTO> refsStmt = Db.From<TagRefDTO>().Where(x => x.TagId == request.Id);

            //get the Tag to delete for the notification
            var tag = await Db.SingleAsync<TagDTO>(x => x.Id == request.Id);

            //get the ids of the refs for the notification
            var refs = await Db.SelectAsync(refsStmt);

            if (tag != null)
            {
                await Db.DeleteAsync(tag);
                this.SendToChannel("TagUpdated", new { Id = tag.Id, Type = "Delete" });
            }
            
            if (refs.Count > 0)
            {
                await Db.DeleteAsync(refsStmt);
                foreach (var tr in refs)
                {
                    this.SendToChannel("TagReferenceUpdated", new { Id = tr.Id, TagId = tr.TagId, ReferenceId = tr.ReferenceId, ReferenceType = tr.ReferenceType, Type = "Delete" });
                }
            }

            return true;
        }
        /// <summary>
        /// Normalizes a tag name. With checkLeadingHash, "  #foo#bar " trims to "#foo#bar", loses
        /// its leading hash to give "foo#bar", then loses every remaining hash to give "foobar". A
        /// name without a leading hash is rejected, and "#" or "##" ends up empty and is rejected
        /// as too short.
        /// </summary>
        private string parseTagName(string name, bool checkLeadingHash)
        {

            if (string.IsNullOrEmpty(name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidParameter), MessageEnum.InvalidParameter);
            }

            name = name.Trim();

            if (checkLeadingHash)
            {
                if (name.StartsWith("#"))
                {
                    name = name.Substring(1);
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.TagNameNoHash), MessageEnum.TagNameNoHash);
                }
            }

            name = name.ReplaceAll("#", "");

            if (string.IsNullOrEmpty(name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.TagNameTooShort), MessageEnum.TagNameTooShort);
            }

            return name;
        }

        /// <summary>
        /// Moves the tags listed in MergeIds into the target tag. Merge tags are loaded in order,
        /// and the loop stops at the first id that has no row, so later ids are ignored. Merged
        /// tags are only deactivated, not deleted. The method returns true even when the target or
        /// all merge tags are missing, and it sends no channel messages.
        /// </summary>
        public async Task<bool> Post(TagMergeRequest request)
        {

            var mergeTags = new List<TagDTO>();

            foreach (var id in request.MergeIds)
            {
                var mergeTagStmt = Db.From<TagDTO>();

                mergeTagStmt.Where(x => x.Id == id);

                var tags = await Db.SingleAsync(mergeTagStmt);

                if (tags != null)
                {
                    mergeTags.Add(tags);
                }
                else
                {
                    break;
                }

            }

            //get the merge tag
            var tagStmt = Db.From<TagDTO>();

            tagStmt.Where(x => x.Id == request.Id);

            var tag = await Db.SingleAsync(tagStmt);

            //make sure we have tags to update
            if (mergeTags.Count() > 0 && tag != null)
            {

                // Batches of at most 100 keep each IN list short. For example, 250 merge tags give
                // batches of 100, 100 and 50.
                var batch = mergeTags.Chunk(100);

                foreach (var subset in batch)
                {

                    var mergeTagIds = subset.Select(y => y.Id).ToList();

                    var mergedRefsStmt = Db.From<TagRefDTO>();

                    mergedRefsStmt.WBIn(x => x.TagId, mergeTagIds);

                    // UpdateOnly writes only the listed columns: references of the merged tags are
                    // pointed at the target and stamped with the current user and UTC time.
                    Db.UpdateOnly(() => new TagRefDTO { TagId = tag.Id, UpdateResourceId = UserSession.UserId, UpdateDate = DateTime.UtcNow }, mergedRefsStmt);

                    var mergedTagsStmt = Db.From<TagDTO>();

                    mergedTagsStmt.WBIn(x => x.Id, mergeTagIds);

                    // Merged tags stay in the table as inactive rows, so their names still block
                    // the Post(TagDTO) duplicate check.
                    Db.UpdateOnly(() => new TagDTO { Active = false, UpdateDate = DateTime.UtcNow, UpdateResourceId = UserSession.UserId }, mergedTagsStmt);

                }
            
            }

            return true;

        }

        /// <summary>
        /// Finds or creates a tag by name, then attaches it to the given reference. The name must
        /// start with "#"; after parseTagName it is stored and compared without any hash. Returns
        /// null without changing anything when the user may not create a needed new tag.
        /// </summary>
        public async Task<TagDTO> Put(UpdateTagRequest request)
        {
            
            request.Tag = parseTagName(request.Tag?.Trim(), true);

            TagRefDTO therref;
            //see if there is a tag with this name

            TagDTO dbtag = await Db.SingleAsync<TagDTO>(x => x.TagName == request.Tag);

            //if not then save it
            TagDTO newTag = new TagDTO();

            if (dbtag == null)
            {

                // Only a tag that does not exist yet needs permission; reusing an existing name
                // never checks AllowCreateTags.
                CreateTaskErrorType taskErrorType = CreateTaskErrorType.NotAllowed;

                // Portal users are checked against their Contact record and everyone else against
                // their Employee record. Both are fetched by the session's user id through
                // internal GET requests.
                if (UserSession.PortalUser)
                {
                    //the default value for AllowCreateTasks is true when creating a new contact via API, but dialog adds this as checked.
                    if (!(await ResolveAsync<Contact>(new ContactRequest { Id = UserSession.UserId }, HttpMethods.Get)).AllowCreateTags)
                    {
                        CreateException(new WorkBookMessageException(GetMessage(MessageEnum.ActionNotAllowed)), taskErrorType, true, true);
                        return null;
                    }

                }
                else
                {
                    if (!(await ResolveAsync<Employee>(new EmployeeRequest { Id = UserSession.UserId }, HttpMethods.Get)).AllowCreateTags)
                    {
                        CreateException(new WorkBookMessageException(GetMessage(MessageEnum.ActionNotAllowed)), taskErrorType, true, true);
                        return null;
                    }

                }

                newTag.CreateDate = DateTime.Now;
                newTag.CreateResourceId = this.UserSession.UserId;
                newTag.Active = true;
                newTag.TagDescription = string.Empty;
                // Stored names are capped at 50 characters, so a 60-character name is saved as its
                // first 50.
                newTag.TagName = request.Tag.Length <= 50 ? request.Tag : request.Tag.Substring(0, 50);
                newTag.CreateResourceId = this.UserSession.UserId;
                newTag.Color = RandomTagColor();

                // Whether a new tag is internal comes from a system variable, not from the
                // request.
                newTag.Internal = GetSystemVariable<bool>(SystemVariableEnum.TAGDEFAULTINTERNALSECURITY);

                // selectIdentity makes InsertAsync return the generated key as a long, which is
                // narrowed to the int Id.
                newTag.Id = (int)await Db.InsertAsync(newTag, selectIdentity: true);

                dbtag = newTag;

                this.SendToChannel("TagUpdated", new { Id = newTag.Id, Type = "Insert" });

            }
            else
            { //if the tag is not active, re-activate it.
                // An inactive tag with the same name is reused and reactivated instead of
                // inserting a duplicate name.
                if (dbtag.Active is false)
                {
                    dbtag.Active = true;
                    await Db.UpdateAsync(dbtag);

                    this.SendToChannel("TagUpdated", new { Id = dbtag.Id, Type = "Update" });
                }

            }

            //see if there is a tag reference with this tag
            therref = await Db.SingleAsync<TagRefDTO>(x => x.TagId == dbtag.Id && x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId);

            // A reference row is added only when both reference fields are given and no row for
            // this tag, type and id exists. Without a reference the call only creates or
            // reactivates the tag, and repeat calls add no duplicate rows.
            if (request.ReferenceId != null && request.ReferenceType != null && therref == null)
            {
                var tr = new TagRefDTO();
                tr.TagId = dbtag.Id;
                tr.ReferenceId = request.ReferenceId.Value;
                tr.ReferenceType = request.ReferenceType.Value;
                tr.UpdateDate = DateTime.Now;
                tr.UpdateResourceId = this.UserSession.UserId;

                long id = await Db.InsertAsync(tr,selectIdentity: true);
                tr.Id = (int)id;

                this.SendToChannel("TagReferenceUpdated", new { Id = tr.Id, TagId = tr.TagId, ReferenceId = tr.ReferenceId, ReferenceType = tr.ReferenceType, Type = "Insert" });

                //if the reference type is 3 (conversation) make sure that its task and job also have it
                if (tr.ReferenceType == 3)
                {
                    // For a conversation, the task it belongs to is the task whose id is the
                    // conversation's ReferenceId where the conversation's ReferenceType is 1. The
                    // tag is put on that task through a recursive PUT. "#" is added back because
                    // parseTagName requires it.
                    var task = Db.From<TaskDTO>();

                    task.Join<ConversationDTO>((task, conv) => task.Id == conv.ReferenceId);
                    task.Where<ConversationDTO>(x => x.ReferenceType == 1);
                    task.Where<ConversationDTO>(x => x.Id == tr.ReferenceId);

                    var t = await Db.SingleAsync(task);

                    if (t != null)
                    {
                        // The recursive PUT on the task in turn tries to tag that task's
                        // conversation. That conversation already has the reference, so therref is
                        // found and the chain stops.
                        await ResolveAsync<TagDTO>(new UpdateTagRequest
                        {
                            Tag = "#" + request.Tag,
                            ReferenceId = t.Id,
                            ReferenceType = 1
                        }, HttpMethods.Put);

                    }
                    // The job is joined on a conversation with ReferenceType 2 and this
                    // conversation's id, and the job is tagged the same way as a task.
                    var job = Db.From<Job>();

                    job.Join<ConversationDTO>((job, conv) => job.Id == conv.ReferenceId && conv.ReferenceType == 2 && conv.Id == tr.ReferenceId);

                    var j = await Db.SingleAsync(job);

                    if (j != null)
                    {

                        await ResolveAsync<TagDTO>(new UpdateTagRequest
                        {
                            Tag = "#" + request.Tag,
                            ReferenceId = j.Id,
                            ReferenceType = 2
                        }, HttpMethods.Put);

                    }
                }
                // if a task, make sure its conversation also has it
                if (tr.ReferenceType == 1)
                {

                    // For a task, finds its conversation (ReferenceType 1 pointing at this task)
                    // and tags it. That call tags the task again, finds its reference already
                    // there, and propagates no further.
                    var q = Db.From<ConversationDTO>();

                    q.Join<TaskDTO>((conv, task) => task.Id == conv.ReferenceId);
                    q.Where<ConversationDTO>(x => x.ReferenceType == 1);

                    q.Where<TaskDTO>(x => x.Id == tr.ReferenceId);

                    var result = await Db.SingleAsync(q);

                    if (result != null)
                    {

                        await ResolveAsync<TagDTO>(new UpdateTagRequest
                        {
                            Tag = "#" + request.Tag,
                            ReferenceId = result.Id,
                            ReferenceType = 3
                        }, HttpMethods.Put);

                    }
                }
            }

            // Returns the found or created tag whether or not a reference row was added.
            return dbtag;
        }

        private string RandomTagColor()
        {
            // The generator is seeded from the hash of a new Guid. Next(0x1000000) yields 0 to
            // 0xFFFFFF, formatted as six upper-case hex digits, so 255 becomes "#0000FF".
            var rand = new Random(Guid.NewGuid().GetHashCode());
            return String.Format("#{0:X6}", rand.Next(0x1000000));
        }
    }
}
