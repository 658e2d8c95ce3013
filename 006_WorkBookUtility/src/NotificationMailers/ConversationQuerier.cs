/*
 * Reads conversation data for notification mail through OrmLite, on a connection that the caller
 * owns and keeps open. ConversationQuerier runs typed queries over the classes below, whose Alias
 * attributes map them onto tables and columns. The Reference and References attributes let
 * LoadSelect fill the nested Job, Task and Resource objects in the same call. Three classes map to
 * the Conversations table, and each adds the columns and reference that one lookup needs. The
 * lookups that end in FirstOrDefault return null when nothing matches.
 */
using ServiceStack.Data;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Utility.NotificationMailers
{
    /// <summary>
    /// Holds no state besides the connection and never opens it, so every call must be made while
    /// the caller's connection is still open.
    /// </summary>
    internal class ConversationQuerier
    {
        private readonly IDbConnection dbConnection;

        internal ConversationQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        /// <summary>
        /// Looks up a row by its primary key ConversationId; only the Id and RefType columns are
        /// mapped.
        /// </summary>
        internal async Task<ConversationDto> GetConversationByIdAsync(int conversationId)
        {
            return await dbConnection.SingleByIdAsync<ConversationDto>(conversationId).ConfigureAwait(false);
        }

        /// <summary>
        /// Selects just the SubjectText column of the ConversationsSubject row for the conversation
        /// and reads it as a single string value.
        /// </summary>
        internal async Task<string> GetConversationSubjectAsync(int conversationId)
        {
            var query = dbConnection.From<ConversationSubjectDto>()
                .Where(cs => cs.ConversationId == conversationId)
                .Select(cs => cs.SubjectText);
            return await dbConnection.SingleAsync<string>(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Both the job id and the RefType check must match, so a conversation id that belongs to a
        /// task, or to another job, yields null. Passing the Job reference name makes LoadSelect
        /// fill Job from the JobId foreign key. Callers still check Job for null because JobId is
        /// nullable.
        /// </summary>
        internal async Task<JobConversationDto> GetConversationAndJobAsync(int jobId, int conversationId)
        {
            var conversations = await dbConnection.LoadSelectAsync<JobConversationDto>(c => c.Id == conversationId && c.JobId == jobId && c.RefType == TagReferencesType.Job, new[] { nameof(JobConversationDto.Job) }).ConfigureAwait(false);
            return conversations.FirstOrDefault();
        }

        /// <summary>
        /// Finds the conversation by the task id stored in RefId with RefType Task, and loads Task
        /// as well. If several conversations match, the first one returned wins; if none match, the
        /// result is null.
        /// </summary>
        internal async Task<TaskConversationDto> GetConversationAndTaskAsync(int taskId)
        {
            var conversations = await dbConnection.LoadSelectAsync<TaskConversationDto>(c => c.TaskId == taskId && c.RefType == TagReferencesType.Task, new[] { nameof(TaskConversationDto.Task) }).ConfigureAwait(false);
            return conversations.FirstOrDefault();
        }

        /// <summary>
        /// Returns the subscribers who should hear about the conversation. The join to the resource
        /// table lets the filter read Resource.IsActive, and rows with an UnsubscribeDate are
        /// dropped. LoadSelect then fills each Resource object, which callers read for the email
        /// address, initials and language.
        /// </summary>
        internal async Task<IReadOnlyList<ConversationResourceDto>> GetConversationResourcesAsync(int conversationId)
        {
            var query = dbConnection.From<ConversationResourceDto>()
                .Join<ResourceDto>()
                .Where(cr => cr.ConversationId == conversationId)
                .And(cr => cr.UnsubscribeDate == null && cr.Resource.IsActive);
            return await dbConnection.LoadSelectAsync<ConversationResourceDto>(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike the overload above, this one applies neither the unsubscribe filter nor the
        /// active filter. It still finds the link row after the resource has left the conversation,
        /// and returns null only if the two were never linked.
        /// </summary>
        internal async Task<ConversationResourceDto> GetConversationResourcesAsync(int conversationId, int resourceId)
        {
            var query = dbConnection.From<ConversationResourceDto>()
                .Where(cr => cr.ConversationId == conversationId)
                .And(cr => cr.ResourceId == resourceId);
            var resources = await dbConnection.LoadSelectAsync(query).ConfigureAwait(false);
            return resources.FirstOrDefault();
        }
    }

    /// <summary>
    /// Link row between a conversation and a resource; AccessToPrivateComments is read when
    /// deciding whether a contact may be told about a private comment.
    /// </summary>
    [Alias("ConversationsResource")]
    public class ConversationResourceDto
    {
        [ReferencesAttribute(typeof(ConversationDto))]
        public int ConversationId { get; set; }

        [ReferencesAttribute(typeof(ResourceDto))]
        public int ResourceId { get; set; }
        [Reference]
        public ResourceDto Resource { get; set; }
        public bool AccessToPrivateComments { get; set; }
        /// <summary>
        /// Null means still subscribed; the subscriber query excludes every row where this is set.
        /// </summary>
        public DateTime? UnsubscribeDate { get; internal set; }
    }

    [Alias("Ress")]
    public class ResourceDto
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RessID")]
        public int Id { get; set; }

        [Alias("RessTypeID")]
        public ResourceType Type { get; set; }

        [Alias("ResInitials")]
        public string Initials { get; set; }

        [Alias("RessNavn")]
        public string Name { get; set; }

        [Alias("Email")]
        public string Email { get; set; }

        [Alias("RessAktiv")]
        public bool IsActive { get; set; }

        /// <summary>
        /// A null value is passed on as it is, and the mail text lookup treats it as the neutral
        /// language 0.
        /// </summary>
        [Alias("InterfaceLcid")]
        public int? InterfaceLcid { get; set; }
    }

    [Alias("Conversations")]
    public class ConversationDto
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ConversationId")]
        public int Id { get; set; }

        public TagReferencesType RefType { get; set; }
    }

    /// <summary>
    /// Maps to the same table as ConversationDto; because JobId is nullable, loading can leave Job
    /// null for a conversation that has no job.
    /// </summary>
    [Alias("Conversations")]
    public class JobConversationDto : ConversationDto
    {
        [ReferencesAttribute(typeof(JobDto))]
        public int? JobId { get; set; }
        [Reference]
        public JobDto Job { get; set; }
    }

    [Alias("Conversations")]
    public class TaskConversationDto : ConversationDto
    {
        /// <summary>
        /// Maps to the generic RefId column, which holds a task id only when RefType is Task; this
        /// is why the task query filters on both.
        /// </summary>
        [Alias("RefId")]
        [ReferencesAttribute(typeof(TaskDto))]
        public int TaskId { get; set; }
        [Reference]
        public TaskDto Task { get; set; }
    }

    [Alias("Task")]
    public class TaskDto
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaskId")]
        public int Id { get; set; }

        [Alias("TName")]
        public string Name { get; set; }

        public int? TicketAuthorResourceId { get; set; }
    }

    [Alias("Job")]
    public class JobDto
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobId")]
        public int Id { get; set; }

        [Alias("JobNavn")]
        public string Name { get; set; }
    }

    /// <summary>
    /// No key is mapped; rows are matched only by ConversationId.
    /// </summary>
    [Alias("ConversationsSubject")]
    public class ConversationSubjectDto
    {
        public int ConversationId { get; set; }
        public string SubjectText { get; set; }
    }
}
