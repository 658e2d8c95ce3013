/*
 * Turns a conversation, or one comment of a task conversation, into a new task through stored
 * procedures, checks which customer contacts are not linked to a job or task, manages predefined
 * conversation comments and reads conversation collections. The two conversions pass their inputs
 * to a stored procedure and read the new task id from an output parameter. After that they send
 * notifications or copy attachment files, then load the task. Creating a predefined comment with
 * Post goes through Patch. Two private helpers hold the access and edit rules, and the Get, Patch,
 * Put and Delete methods for predefined comments share them.
 */
using AccountType = WorkBook.Shared.Constants.UserAccountType;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Core.DocumentStorage; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Core.Notification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.StorageProvider; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Integrations.SmartSheet; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Plan; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Virtualization.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Core.Group; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
// using WorkBook.Shared.ServiceModel.Requests.Plan; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Conversation.Module.Services;

[Authenticate]
public partial class ConversationService : WorkBookService
{
    /// <summary>
    /// Checks the conversation, name, job, deadline and priority in that order, so the first
    /// failing check sets the message. It then runs ConvertConversation2Task and sends a
    /// task-updated notification that carries the new task's plan. It posts a key-figures request
    /// and broadcasts the updated conversation before returning the task as TaskRequest resolves
    /// it.
    /// </summary>
    public async Task<WorkBook.Shared.ServiceModel.DTO.Task.Task> Put(ConvertConversationToTaskRequest request)
    {
        var conversation = await Get(new ConversationRequest { Id = request.Id });
        if (conversation == null)
            throw new WorkBookMessageException("Please provide a valid conversation Id.");
        
        if (string.IsNullOrEmpty(request.Name))
            throw new WorkBookMessageException("Please provide a task name.");

        var job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId });
        if (job == null)
            throw new WorkBookMessageException("Please provide a valid job Id.");

        // Builds a lower bound one millisecond before today's UTC midnight. Example: at
        // 14:30:15.250 the steps give 00:30:15.250, then 00:00:15.250, then 00:00:00.250, and
        // subtracting 251 ms gives 23:59:59.999 of the previous day. Any deadline from today's
        // midnight onward passes, and so does a deadline exactly equal to the bound, because
        // Compare then returns 0.
        var minPossibleUTC = DateTime.UtcNow;
        minPossibleUTC =
            minPossibleUTC.AddHours(-minPossibleUTC.Hour);
        minPossibleUTC =
            minPossibleUTC.AddMinutes(-minPossibleUTC.Minute);
        minPossibleUTC =
            minPossibleUTC.AddSeconds(-minPossibleUTC.Second);
        minPossibleUTC =
            minPossibleUTC.AddMilliseconds(-(minPossibleUTC.Millisecond + 1));
        if (DateTime.Compare(request.Deadline, minPossibleUTC) == -1)
            throw new WorkBookMessageException("Please provide a deadline that isn't in the past.");
        
        // The priority id is valid when at least one TaskPriority enum entry has that Value;
        // duplicates among the entries make no difference.
        var priorities = await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.TaskPriority });
        if (priorities.Count(x => x.Value == request.PriorityId) == 0)
            throw new WorkBookMessageException("Please provide a valid priority Id.");
        
        string taskName = request.Name;

        // Long names are cut to their first 200 characters; for example, a 250-character name
        // keeps characters 0 to 199. Empty names were already rejected above.
        if (taskName.Length > 200)
        {
            taskName = taskName.Substring(0, 200);
        }

        int taskId;
        // The anonymous object's property names become the procedure's parameter names, so
        // renaming one changes the call.
        using (var proc = this.Db.SqlProc("ConvertConversation2Task", new
               {
                   userId = (int)this.UserSession.UserId,
                   ConversationId = request.Id,
                   JobId = request.JobId,
                   deadline_ = request.Deadline,
                   priorityId_ = request.PriorityId,
                   taskName_ = taskName,
                   AddEmployeesToTask = request.AddEmployeesToTask,
                   ActivityId = request.ActivityId,
               }))
        {
            // The output parameter starts at 0, and the parse below also falls back to 0 when the
            // procedure leaves it unusable.
            var newTaskId = proc.AddParam("TaskId", 0, ParameterDirection.Output);

            await proc.ExecuteNonQueryAsync();
            taskId = SqlParametersValidator.ParseDbParameter<int>(newTaskId, 0);
            // The plan id is read after the procedure has run because the notification needs the
            // plan of the row it just created.
            var planId = await Db.ScalarAsync<int>(Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>().Where(x => x.Id == taskId)
                .Select(x => x.PlanId));

            SendToChannel(new TaskUpdatedNotification(taskId, planId, NotificationType.Updated));
            
           
            await ResolveAsync(new JobKeyFiguresNotificationRequest { TaskId = taskId }, "POST");

            // The conversation is fetched again so that the broadcast carries the state the
            // procedure left, not the copy loaded before the conversion.
            var conversationUpdated = await Get(new ConversationRequest { Id = request.Id });
            await Put(new BroadcastConversationNotificationRequest{Conversation = conversationUpdated, Type = "Update", User = null});
            
            return await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(new TaskRequest { Id = taskId });
        }
    }
    
    /// <summary>
    /// The procedure creates the task and its first comment. Each attachment row of that new
    /// comment is then matched by file name to an attachment of the source comment. The stored file
    /// is copied from the old id-prefixed name to the new id-prefixed name, within the same
    /// directory and storage provider.
    /// </summary>
    public async Task<WorkBook.Shared.ServiceModel.DTO.Task.Task> Put(ConvertConversationCommentToTaskRequest request)
    {
        using (var cmd = this.Db.SqlProc("ConvertTaskConversationComment2NewTask",
                   new
                   {
                       userId = (int)this.UserSession.UserId,
                       TaskConversationCommentId = request.Id,
                       NewTaskName = request.Name,
                       NewTaskFirstCommentHtml = request.FirstComment,
                       NewTaskFirstCommentPlainText = false,
                       IncludeResources = request.IncludeResources,
                       CreateAsTicket = request.CreateAsTicket,
                       TicketTypeId = request.TicketTypeId,
                       TicketCategoryId = request.TicketCategoryId,
                       AssignedResourceId = request.AssignedResourceId,
                       ServicelineId = request.ServicelineId,
                       TicketStatusId = request.TicketStatusId,
                       CopySubscribers = request.CopySubscribers
                   }))
        {
            // Declared as Int32 with no initial value; its Value is unboxed with an int cast below
            // and again when the task is loaded.
            var newTaskIdParameter = cmd.AddParam("NewTaskId", null, ParameterDirection.Output, DbType.Int32);

            await cmd.ExecuteNonQueryAsync();
            
            // Reads the source comment's attachment rows, keyed by the request id.
            var oldAttachments = await Db.SelectAsync<ConversationsCommentsAttachmentDTO>(x => x.ConvComId == request.Id);

            // Finds the first comment of the new task, which is the comment that holds the
            // attachment rows the procedure created.
            var newComment = await ResolveAsync<ConversationsCommentsDTO>(new ConversationGetFirstComment
                {
                    ReferenceId = (int)newTaskIdParameter.Value, 
                    ReferenceType = (int)ConversationReferenceType.Task
                });

            var movedAttachments = await Db.SelectAsync<ConversationsCommentsAttachmentDTO>(x => x.ConvComId == newComment.Id);
            
            // Get settings for stuff we need.
            string tasksAttachmentsPath = GetSystemVariable<string>(SystemVariableEnum.TaskConversationCommentsAttachmentsPath);
            int tasksAttachmentsStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.TaskConversationCommentsAttachmentsStorageProvider);

            foreach (var attachment in movedAttachments)
            {
                // First throws if no old attachment has this file name. Each old attachment is
                // used once, so a file attached twice to the source comment is copied twice.
                var oldAttachment = oldAttachments.First(x => x.FileName == attachment.FileName);
                oldAttachments.Remove(oldAttachment);

                // Copy
                var moveRequest = new DocumentsFileModifyRequest();
                moveRequest.DirectoryPath = tasksAttachmentsPath;

                // Copy Document File
                moveRequest.Destination =
                    PathUtils.CombinePaths(tasksAttachmentsPath,
                        attachment.AttachmentId + "_" + attachment.FileName);

                // Files are stored as AttachmentId_FileName. Example: old attachment 17 "a.pdf"
                // and new attachment 42 give a copy from "17_a.pdf" to the path joined with
                // "42_a.pdf".
                moveRequest.FileName = oldAttachment.AttachmentId + "_" + oldAttachment.FileName;
                // Source and destination use the same provider id, so the copy stays within one
                // storage provider.
                moveRequest.Id = tasksAttachmentsStorageProviderId;

                moveRequest.DestinationProviderId = tasksAttachmentsStorageProviderId;

                await ResolveAsync(moveRequest, "COPY");
            }

            return await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>((int)newTaskIdParameter.Value);
        }
    }
    
    /// <summary>
    /// Returns the names of customer-type resources that are neither a contact linked to the job
    /// through the customer's project nor assigned to the task. A null or empty initials list
    /// throws before any lookup.
    /// </summary>
    public async Task<List<string>> Post(CheckContactsToJobOwnerRequest request)
    {
        if (request.ResourceInitials == null || request.ResourceInitials.Count == 0)
            throw new WorkBookServerException("There is no resource to look after.");

        var resourcesNotConnected = new List<string>();
        request.ResourceInitials = request.ResourceInitials.ToWBHashSet().ToList();
        var resources = await ResolveAsync<List<Resource>>(request.ResourceInitials
            .Select(x => new ResourceByInitialRequest { ResourceInitials = x }).ToArray());
        // Keys are lowercased; two returned resources whose initials differ only by case would
        // make ToDictionary throw.
        var resourcesDict = resources.ToDictionary(x => x.Initials.ToLower());
        foreach (var resourceInitials in request.ResourceInitials)
        {
            Resource resource = null;
            // Initials with no matching resource, or that belong to a non-customer resource, are
            // skipped and never reported.
            if ((resourcesDict.TryGetValue(resourceInitials.ToLower(), out resource) &&
                 resource.TypeId == (int)ResourceType.Customer))
            {
                // True when the resource is active and its parent customer owns a project that
                // contains the job with the requested JobID.
                var contactConnected = await ServiceStackHacks.ExistsAsync(Db, Db.From<Customer>()
                    .Join<Resource>((c, rs) => c.Id == rs.ParentResourceId && rs.Active == true && rs.Id == resource.Id)
                    .Join<CustomerProject>((c, cp) => c.Id == cp.ResourceId)
                    .Join<CustomerProject, WorkBook.Shared.ServiceModel.DTO.Job.Job>((cp, j) => cp.Id == j.ProjectId && j.JobID == request.JobId));


                var resourceConnectedToTask = await ServiceStackHacks.ExistsAsync(Db,
                    Db.From<TaskResDTO>().Where(x => x.ResId == resource.Id && x.TaskId == request.TaskId));

                // The Contains check reports two distinct resources that share a name only once.
                if (!contactConnected && !resourceConnectedToTask &&
                    !resourcesNotConnected.Contains(resource.Name))
                {
                    resourcesNotConnected.Add(resource.Name);
                }
            }
        }

        return resourcesNotConnected;
    }

    /// <summary>
    /// A missing id returns null without an access check; a found item throws unless the caller may
    /// see it.
    /// </summary>
    public async Task<PredefinedConversationComment> Get(PredefinedConversationCommentRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        var item = await Db.SingleByIdAsync<PredefinedConversationComment>(request.Id);

        if (item == null)
            return item;

        checkAccessPredefinedComment(item);

        return item;
    }

    /// <summary>
    /// Portal users may not ask for global comments, and they only ever see their own. Other users
    /// see global comments unless IncludeGlobal is false, so a null flag includes them.
    /// </summary>
    public async Task<List<PredefinedConversationComment>> Get(PredefinedConversationCommentsRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        if (request.IncludeGlobal == true && this.UserSession.PortalUser)
            throw MessageException(MessageEnum.AccessDenied);

        var q = Db.From<PredefinedConversationComment>();
        if (this.UserSession.PortalUser || request.IncludeGlobal == false)
            q.Where(x => x.CreatedByResourceId == UserSession.UserId);
        else
            q.Where(x => x.CreatedByResourceId == UserSession.UserId || x.Global == true);

        return await Db.SelectAsync(q);
    }

    /// <summary>
    /// Portal users may not see global comments, and another user's private comment is visible only
    /// to an admin.
    /// </summary>
    private void checkAccessPredefinedComment(
        PredefinedConversationComment comment)
    {
        if (comment.Global && UserSession.PortalUser)
            throw MessageException(MessageEnum.AccessDenied);
        if (!comment.Global && comment.CreatedByResourceId != UserSession.UserId)
            if (UserSession.UserAccountType != (int?)AccountType.Admin)
                throw MessageException(MessageEnum.AccessDeniedAsOwner);
    }

    /// <summary>
    /// Global comments need an admin to edit, and another user's private comment also needs an
    /// admin.
    /// </summary>
    private void checkEditPredefinedComment(
        PredefinedConversationComment comment)
    {
        if (comment.Global)
            if (UserSession.UserAccountType != (int?)AccountType.Admin)
                throw MessageException(MessageEnum.AccessDeniedAsAdmin);
        if (!comment.Global && comment.CreatedByResourceId != UserSession.UserId)
            if (UserSession.UserAccountType != (int?)AccountType.Admin)
                throw MessageException(MessageEnum.AccessDeniedAsOwner);
    }

    /// <summary>
    /// Builds a patch from every field of the posted object, so creation goes through the same
    /// checks as an edit.
    /// </summary>
    public async Task<PredefinedConversationComment> Post(PredefinedConversationComment request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        return await Patch(new PredefinedConversationCommentPatchRequest
        {
            Patch = CreatePatchDictionary(request),
        });
    }

    public async Task<PredefinedConversationComment> Patch(PredefinedConversationCommentPatchRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        // Access and edit rights are checked on the stored original before any change is
        // considered.
        var po = await this.PatchObject<PredefinedConversationComment>(_userSessionProvider, request.Patch);
        checkAccessPredefinedComment(po.Original); // check if the user have access to the original item
        checkEditPredefinedComment(po.Original); // check if the user have access to edit the original item

        po.CheckForAllowedChanges(x => new
        {
            x.Global,
            x.PlainText,
            x.Html,
        });
        
        // Checked again on the patched object, so a non-admin cannot turn a private comment into a
        // global one.
        checkEditPredefinedComment(po.Current); // check if the user have access to edit the new item

        // An empty PlainText is rejected only when this patch changes it; a patch that leaves the
        // field alone passes.
        if (po.Changed(x => x.PlainText) && string.IsNullOrEmpty(po.Current.PlainText))
            throw MessageException(MessageEnum.PredefinedConversationMissingPlainText);

        await po.Execute();
        return po.Current;
    }

    /// <summary>
    /// The creator is always set to the caller, so the owner rule passes. A Global flag still
    /// throws for non-admins, and for portal users it fails the access check.
    /// </summary>
    public async Task<PredefinedConversationComment> Put(PredefinedConversationComment request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        request.CreatedByResourceId = UserSession.UserId;
        if (string.IsNullOrEmpty(request.PlainText))
            throw MessageException(MessageEnum.PredefinedConversationMissingPlainText);

        checkAccessPredefinedComment(request); // check if the user have access to the original item
        checkEditPredefinedComment(request); // check if the user have access to edit the original item

        // InsertAsync with selectIdentity returns the identity as a long, which is cast to int and
        // written back to the object that is returned.
        int id = (int)await Db.InsertAsync(request, selectIdentity: true);
        request.Id = id;
        return request;
    }

    /// <summary>
    /// Deleting a missing id still returns true. The item is loaded through Get, so the access
    /// check runs before the edit check.
    /// </summary>
    public async Task<bool> Delete(PredefinedConversationComment request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        var item = await Get(new PredefinedConversationCommentRequest { Id = request.Id });
        if (item == null)
            return true;

        checkEditPredefinedComment(item);

        await Db.DeleteAsync(item);
        return true;
    }

    /// <summary>
    /// Loads the collection by id and runs the collection access check before returning it.
    /// </summary>
    public async Task<ConversationCollection> Get(ConversationCollectionRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        var item = await Db.SingleByIdAsync<ConversationCollection>(request.Id);
        await checkAccessConversationCollection(item);
        return item;
    }
    
    public async Task<List<ConversationCollection>> Get(MyConversationCollectionsRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        var q = Db.From<ConversationCollection>();
        // Limits the query to the collection ids the caller's user and resource type can reach.
        q.WBIn(x => x.Id, await getAccessibleConversationCollectionIds(UserSession.UserId, UserSession.ResourceTypeId));
        return await Db.SelectAsync(q);
    }
}
