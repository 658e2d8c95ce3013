/*
 * Extends the conversation data context with table accessors and stored procedure wrappers, adds a
 * parent-resource column to Ress, and adds columns to Conversation and ConversationsComment. Each
 * table property returns the context's table for its entity type, so queries written against it
 * run through the same context and its change tracking. Each procedure wrapper passes its
 * arguments, in declaration order, to ExecuteMethodCall, which reads the Function and Parameter
 * attributes of the calling method to build the call. The wrapper then returns the procedure's
 * integer return value. Wrappers with a ref parameter first copy the output back from the result
 * by position.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.ConversationCenter
{
    // The tables and procedures of the conversation center that ConversationCenterDomainService and
    // ConversationCenterForTasksDomainService read and call beside the ones the designer part maps.
    public partial class ConversationCenterDataClassesDataContext
    {
        /// <summary>
        /// Evaluated on each access; the property holds no field of its own, and queries built on
        /// it belong to this context.
        /// </summary>
        public Table<ConversationAddUserList> ConversationAddUserLists
        {
            get { return this.GetTable<ConversationAddUserList>(); }
        }

        public Table<ConversationsGroupView> ConversationsGroupViews
        {
            get { return this.GetTable<ConversationsGroupView>(); }
        }

        public Table<SearchFilterCust> SearchFilterCusts
        {
            get { return this.GetTable<SearchFilterCust>(); }
        }

        public Table<ConversationsTaskView> ConversationsTaskViews
        {
            get { return this.GetTable<ConversationsTaskView>(); }
        }

        public Table<ConversationsTicketView> ConversationsTicketViews
        {
            get { return this.GetTable<ConversationsTicketView>(); }
        }

        public Table<ConversationsTicketViewPortal> ConversationsTicketViewPortals
        {
            get { return this.GetTable<ConversationsTicketViewPortal>(); }
        }

        public Table<ConversationsUserGroup> ConversationsUserGroups
        {
            get { return this.GetTable<ConversationsUserGroup>(); }
        }

        public Table<ConversationsUserGroupData> ConversationsUserGroupDatas
        {
            get { return this.GetTable<ConversationsUserGroupData>(); }
        }

        public Table<QuickSearhResourceData> QuickSearhResourceDatas
        {
            get { return this.GetTable<QuickSearhResourceData>(); }
        }

        public Table<RessGetParent> RessGetParents
        {
            get { return this.GetTable<RessGetParent>(); }
        }

        /// <summary>
        /// Read by the domain service's job team and job-customer lookups under these property
        /// names, which differ from the entity type names.
        /// </summary>
        public Table<ConversationJobTeam> JobTeams
        {
            get { return this.GetTable<ConversationJobTeam>(); }
        }

        public Table<ConversationJob> Jobs
        {
            get { return this.GetTable<ConversationJob>(); }
        }

        public Table<ConversationProject> RessProjekters
        {
            get { return this.GetTable<ConversationProject>(); }
        }

        /// <summary>
        /// The Function name binds this method to the procedure. Each Parameter name must match a
        /// parameter of the procedure, and DbType sets how the value is sent; nullable argument
        /// types let a caller pass SQL NULL.
        /// </summary>
        [Function(Name="dbo.AllowConversationTimeReg")]
        public int AllowConversationTimeReg([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="RefType", DbType="Int")] Nullable<int> refType, [Parameter(Name="RefId", DbType="Int")] Nullable<int> refId, [Parameter(Name="JobId", DbType="Int")] Nullable<int> jobId, [Parameter(Name="Date", DbType="DateTime")] Nullable<DateTime> date, [Parameter(Name="HasComment", DbType="Bit")] Nullable<bool> hasComment)
        {
            // GetCurrentMethod yields this wrapper's MethodInfo, so the attributes above drive the
            // call. Arguments are matched to parameters by position, so their order must follow
            // the parameter list.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, refType, refId, jobId, date, hasComment);
            // ReturnValue is the procedure's return code; the domain service treats any value
            // other than 0 as an error id.
            return (int)result.ReturnValue;
        }

        [Function(Name="dbo.ApproveConversationByType")]
        public int ApproveConversationByType([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="RefType", DbType="Int")] Nullable<int> refType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, refType);
            return (int)result.ReturnValue;
        }

        [Function(Name="dbo.CleanUpConversations")]
        public int CleanUpConversations([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="DoneTasks", DbType="Bit")] Nullable<bool> doneTasks, [Parameter(Name="MyDoneTasks", DbType="Bit")] Nullable<bool> myDoneTasks, [Parameter(Name="ClosedTickets", DbType="Bit")] Nullable<bool> closedTickets, [Parameter(Name="MyClosedTickets", DbType="Bit")] Nullable<bool> myClosedTickets, [Parameter(Name="LastWrittenOn", DbType="DateTime")] Nullable<DateTime> lastWrittenOn)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, doneTasks, myDoneTasks, closedTickets, myClosedTickets, lastWrittenOn);
            return (int)result.ReturnValue;
        }

        /// <summary>As the REST conversation service calls it (ConvertConversationCommentToTaskRequest): the new task's id comes back in NewTaskId.</summary>
        [Function(Name="dbo.ConvertTaskConversationComment2NewTask")]
        public int ConvertTaskConversationComment2NewTask([Parameter(Name="userId", DbType="Int")] Nullable<int> userId, [Parameter(Name="TaskConversationCommentId", DbType="Int")] Nullable<int> taskConversationCommentId, [Parameter(Name="NewTaskName", DbType="NVarChar(255)")] string newTaskName, [Parameter(Name="NewTaskFirstCommentHtml", DbType="NVarChar(MAX)")] string newTaskFirstCommentHtml, [Parameter(Name="NewTaskFirstCommentPlainText", DbType="Bit")] Nullable<bool> newTaskFirstCommentPlainText, [Parameter(Name="IncludeResources", DbType="Int")] Nullable<int> includeResources, [Parameter(Name="CreateAsTicket", DbType="Bit")] Nullable<bool> createAsTicket, [Parameter(Name="TicketTypeId", DbType="Int")] Nullable<int> ticketTypeId, [Parameter(Name="TicketCategoryId", DbType="Int")] Nullable<int> ticketCategoryId, [Parameter(Name="AssignedResourceId", DbType="Int")] Nullable<int> assignedResourceId, [Parameter(Name="ServicelineId", DbType="Int")] Nullable<int> servicelineId, [Parameter(Name="TicketStatusId", DbType="Int")] Nullable<int> ticketStatusId, [Parameter(Name="NewTaskId", DbType="Int")] ref Nullable<int> newTaskId)
        {
            // newTaskId is passed in as well, since a ref parameter is sent as input and read back
            // as output.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, taskConversationCommentId, newTaskName, newTaskFirstCommentHtml, newTaskFirstCommentPlainText, includeResources, createAsTicket, ticketTypeId, ticketCategoryId, assignedResourceId, servicelineId, ticketStatusId, newTaskId);
            // 12 is the zero-based position of newTaskId among the thirteen parameters; adding or
            // reordering parameters means changing this index.
            newTaskId = (Nullable<int>)result.GetParameterValue(12);
            return (int)result.ReturnValue;
        }

        /// <summary>As the REST conversation service calls it: the resource leaves the conversation.</summary>
        [Function(Name="dbo.ConversationsResourceUnsubscribe")]
        public int ConversationsResourceUnsubscribe([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="ConversationId", DbType="Int")] Nullable<int> conversationId, [Parameter(Name="ResourceId", DbType="Int")] Nullable<int> resourceId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, conversationId, resourceId);
            return (int)result.ReturnValue;
        }

        /// <summary>As the pipeline schema context maps it: the new contact's id comes back in NewResourceId.</summary>
        [Function(Name="dbo.ResCreateNewContact")]
        public int ResCreateNewContact([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="ParentResId", DbType="Int")] Nullable<int> parentResId, [Parameter(Name="ContactName", DbType="NVarChar(255)")] string contactName, [Parameter(Name="NewResourceId", DbType="Int")] ref Nullable<int> newResourceId, [Parameter(Name="Email", DbType="NVarChar(255)")] string email)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, parentResId, contactName, newResourceId, email);
            // 3 is the zero-based position of newResourceId, the fourth of the five parameters,
            // even though Email comes after it.
            newResourceId = (Nullable<int>)result.GetParameterValue(3);
            return (int)result.ReturnValue;
        }

        /// <summary>As the employee task list context maps it.</summary>
        [Function(Name="dbo.TaskResSetToDone")]
        public int TaskResSetToDone([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="TaskResId", DbType="Int")] Nullable<int> taskResId, [Parameter(Name="Done", DbType="Bit")] Nullable<bool> done)
        {
            // The domain service's SetTaskAsDone calls this with done set to true and the
            // assignment's TaskResId.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, taskResId, done);
            return (int)result.ReturnValue;
        }
    }

    public partial class Ress
    {
        /// <summary>
        /// Filled through Storage when a row loads. UpdateCheck.Never on the column keeps this
        /// value out of the concurrency check LINQ to SQL adds when a Ress is updated or deleted.
        /// </summary>
        private Nullable<int> _ParentResId;

        /// <summary>The resource this one belongs to (a contact's customer), as the client's Ress of this namespace has it.</summary>
        [Column(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public Nullable<int> ParentResId
        {
            get { return this._ParentResId; }
            set { this._ParentResId = value; }
        }
    }
}

namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.Data.Linq.Mapping;

    // Columns of dbo.Conversations and dbo.ConversationsComments that the client's entities of this namespace have (and
    // the REST conversation DTOs map) and the designer parts lacked: a new comment keeps its privacy and HTML text.
    public partial class Conversation
    {
        /// <summary>
        /// Bit NOT NULL maps to a plain bool. With no Storage, LINQ to SQL reads and writes the
        /// auto-property directly, and the column name is the property's name.
        /// </summary>
        [Column(DbType="Bit NOT NULL")]
        public bool Locked { get; set; }

        [Column(DbType="Bit NOT NULL")]
        public bool Pinned { get; set; }

        /// <summary>
        /// Int without NOT NULL, so these ids read as null when the row holds none.
        /// </summary>
        [Column(DbType="Int")]
        public Nullable<int> LastConvComId { get; set; }

        [Column(DbType="Int")]
        public Nullable<int> LastPublicConvComId { get; set; }
    }

    public partial class ConversationsComment
    {
        /// <summary>
        /// NVarChar(MAX) without NOT NULL, so a comment may carry no HTML text.
        /// </summary>
        [Column(DbType="NVarChar(MAX)")]
        public string CommentHTML { get; set; }

        /// <summary>
        /// A bool defaults to false, so a comment inserted without setting this flag writes false
        /// into the non-null column.
        /// </summary>
        [Column(DbType="Bit NOT NULL")]
        public bool IsAutoInserted { get; set; }

        /// <summary>
        /// Read by the domain service's Notifications query as the notification's Private flag.
        /// </summary>
        [Column(DbType="Bit NOT NULL")]
        public bool IsPrivate { get; set; }
    }
}
