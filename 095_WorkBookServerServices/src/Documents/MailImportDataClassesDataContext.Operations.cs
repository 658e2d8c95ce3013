// The tables and procedures of the mail import that the client's MailImportDomainContext reaches through
// MailImportDomainService and that the first part of this data context did not map. The procedure
// parameters of MailImportConvert2Ticket / MailImportConvert2TicketAuto are those of the mail import agent's mapping
// (010), followed by the ones that the client's operations add.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Documents
{
    public partial class MailImportDataClassesDataContext
    {
        /// <summary>
        /// Every table property in this part returns the data context's Table&lt;T&gt; for one
        /// mapped entity type. Nothing runs when the property is read; a query built on the table
        /// is translated to SQL and runs only when it is enumerated.
        /// </summary>
        public Table<Cust> Custs
        {
            get { return this.GetTable<Cust>(); }
        }

        /// <summary>
        /// This second job mapping carries ProjektID and SupportTicketEnable. The domain service
        /// joins it to RessProjekters to reach a job's customer, and to Jobs on JobID to keep only
        /// jobs that take tickets.
        /// </summary>
        public Table<Job2> Job2s
        {
            get { return this.GetTable<Job2>(); }
        }

        /// <summary>
        /// The folder view rows carry the same Archived, ArchivedRefType and OwnerResourceId
        /// columns as MailImports, so GetMailImportsForFolderView filters them in the same way.
        /// </summary>
        public Table<MailImportView> MailImportViews
        {
            get { return this.GetTable<MailImportView>(); }
        }

        /// <summary>
        /// This resource mapping carries ParentResId, Email and RessTypeID. The domain service uses
        /// it for contacts of a company, possible authors and resource-type checks, and joins it to
        /// Resses on RessID.
        /// </summary>
        public Table<Ress1> Ress1s
        {
            get { return this.GetTable<Ress1>(); }
        }

        /// <summary>
        /// Tasks reach their job only through JobPlans: a task's PlanId matches a plan, and the
        /// plan's JobId is the job.
        /// </summary>
        public Table<Task> Tasks
        {
            get { return this.GetTable<Task>(); }
        }

        public Table<JobPlan> JobPlans
        {
            get { return this.GetTable<JobPlan>(); }
        }

        /// <summary>
        /// A user's open work is the set of rows here with ResId equal to the user and Done false,
        /// matched to Tasks on TaskId.
        /// </summary>
        public Table<TaskRes> TaskRes
        {
            get { return this.GetTable<TaskRes>(); }
        }

        /// <summary>
        /// The team, ticket category and ticket type tables are read-only lookups; the domain
        /// service only reads them, sorted for the dialogs' lists.
        /// </summary>
        public Table<SysTeam> SysTeams
        {
            get { return this.GetTable<SysTeam>(); }
        }

        public Table<TicketCategory> TicketCategories
        {
            get { return this.GetTable<TicketCategory>(); }
        }

        public Table<TicketType> TicketTypes
        {
            get { return this.GetTable<TicketType>(); }
        }

        /// <summary>The mail's sender and receivers, each with the resource that the address is known as.</summary>
        [Function(Name = "dbo.GetMailImportMailAddressList", IsComposable = true)]
        public IQueryable<GetMailImportMailAddressListResult> GetMailImportMailAddressList([Parameter(Name = "MailImportId", DbType = "Int")] int? mailImportId)
        {
            // CreateMethodCallQuery runs nothing here; it returns a query over the table-valued
            // function. The caller's further Where or Select clauses are merged into the same SQL
            // statement. GetCurrentMethod hands over this method, so its Function and Parameter
            // attributes supply the SQL name and the argument mapping.
            return this.CreateMethodCallQuery<GetMailImportMailAddressListResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), mailImportId);
        }

        /// <summary>The company resource whose mail domain the address has.</summary>
        [Function(Name = "dbo.GetDomainParentResourceId", IsComposable = true)]
        public int? GetDomainParentResourceId([Parameter(Name = "Email", DbType = "NVarChar(255)")] string email)
        {
            // ExecuteMethodCall runs the scalar function at once, and ReturnValue is its result.
            // It is null when no company owns the address's domain;
            // GetDomainParentResourceIdFunction turns that null into 0.
            return (int?)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), email).ReturnValue;
        }

        /// <summary>Whether a resource already has the address (non-zero: the error id that says so).</summary>
        [Function(Name = "dbo.IsEmailUsed", IsComposable = true)]
        public int? IsEmailUsed([Parameter(Name = "Email", DbType = "NVarChar(255)")] string email)
        {
            // The arguments must follow the method's parameter order, because the attributes are
            // matched to the values by position. IsEmailUsedFunction reads a null result as 0
            // (address free).
            return (int?)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), email).ReturnValue;
        }

        [Function(Name = "dbo.AddMentions")]
        public int AddMentions([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ConvComId", DbType = "Int")] int? convComId, [Parameter(Name = "Mention", DbType = "NVarChar(255)")] string mention)
        {
            // The procedure's return value is an error id, with 0 meaning success. The domain
            // service's AddMentions calls this once for each distinct mention and stops at the
            // first non-zero id.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, convComId, mention).ReturnValue;
        }

        [Function(Name = "dbo.AddMentionsBasedOnConversationId")]
        public int AddMentionsBasedOnConversationId([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ConvId", DbType = "Int")] int? convId, [Parameter(Name = "Mention", DbType = "NVarChar(255)")] string mention)
        {
            // This works like AddMentions but names the conversation instead of a single comment.
            // The procedure resolves which comment the mention goes to.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, convId, mention).ReturnValue;
        }

        /// <summary>The conversations (1 the user's, 2 the open ones) or jobs (3, 4) that a mail can become a comment of.</summary>
        [Function(Name = "dbo.ConversationCommentDialogRecordSource1")]
        public ISingleResult<ConversationCommentDialogRecord> ConversationCommentDialogRecordSource1([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "FilterSelection", DbType = "Int")] int? filterSelection)
        {
            // An ISingleResult can be enumerated only once. For that reason the domain service's
            // ConversationCommentDialogRecordSource1 copies it into a list before returning it.
            return (ISingleResult<ConversationCommentDialogRecord>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, filterSelection).ReturnValue;
        }

        [Function(Name = "dbo.MailImportConvert2ConversationComment")]
        public int MailImportConvert2ConversationComment([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "MailImportId", DbType = "Int")] int? mailImportId, [Parameter(Name = "ReferenceType", DbType = "Int")] int? referenceType, [Parameter(Name = "ReferenceId", DbType = "Int")] int? referenceId, [Parameter(Name = "Private", DbType = "Bit")] bool? @private, [Parameter(Name = "AddMailCC", DbType = "Bit")] bool? addMailCC, [Parameter(Name = "CommentText", DbType = "NVarChar(MAX)")] string commentText, [Parameter(Name = "ConversationId", DbType = "Int")] int? conversationId, [Parameter(Name = "ConvComId", DbType = "Int")] ref int? convComId)
        {
            // The ref parameter convComId is sent to the procedure as an in/out value. Callers
            // pass null, and the procedure's output is read back after the call.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), userId, mailImportId, referenceType, referenceId, @private, addMailCC, commentText, conversationId, convComId);
            // GetParameterValue counts the method's parameters from 0, so index 8 is convComId,
            // the ninth parameter. Inserting or moving a parameter shifts this index.
            convComId = (int?)result.GetParameterValue(8);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.MailImportConvert2Conversation")]
        public int MailImportConvert2Conversation([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "MailImportId", DbType = "Int")] int? mailImportId, [Parameter(Name = "AddMeToConversation", DbType = "Bit")] bool? addMeToConversation, [Parameter(Name = "IncludeEmailCCPeopleToConversationIfKnown", DbType = "Bit")] bool? includeEmailCCPeopleToConversationIfKnown, [Parameter(Name = "CommentText", DbType = "NVarChar(MAX)")] string commentText, [Parameter(Name = "ConversationId", DbType = "Int")] ref int? conversationId, [Parameter(Name = "ConvComId", DbType = "Int")] ref int? convComId)
        {
            // Both conversationId and convComId are in/out parameters. The caller sends null for
            // both and gets back the new conversation and its first comment.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, mailImportId, addMeToConversation, includeEmailCCPeopleToConversationIfKnown, commentText, conversationId, convComId);
            // With seven parameters counted from 0, index 5 is conversationId and index 6 is
            // convComId.
            conversationId = (int?)result.GetParameterValue(5);
            convComId = (int?)result.GetParameterValue(6);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.MailImportConvert2Ticket")]
        public int MailImportConvert2Ticket([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "MailImportId", DbType = "Int")] int? mailImportId, [Parameter(Name = "TaskId", DbType = "Int")] ref int? taskId, [Parameter(Name = "TaskName", DbType = "NVarChar(250)")] string taskName, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "ActivityId", DbType = "Int")] int? activityId, [Parameter(Name = "TaskResponsibleId", DbType = "Int")] int? taskResponsibleId, [Parameter(Name = "TaskResourceId", DbType = "Int")] int? taskResourceId, [Parameter(Name = "Priority", DbType = "Int")] int? priority, [Parameter(Name = "Hours", DbType = "Money")] decimal? hours, [Parameter(Name = "Start", DbType = "DateTime")] DateTime? start, [Parameter(Name = "StartTime", DbType = "DateTime")] DateTime? startTime, [Parameter(Name = "End", DbType = "DateTime")] DateTime? end, [Parameter(Name = "EndTime", DbType = "DateTime")] DateTime? endTime, [Parameter(Name = "AllowUseOffDay", DbType = "Bit")] bool? allowUseOffDay, [Parameter(Name = "ArchiveMail", DbType = "Bit")] bool? archiveMail, [Parameter(Name = "TicketCategoryId", DbType = "Int")] int? ticketCategoryId, [Parameter(Name = "TicketTypeId", DbType = "Int")] int? ticketTypeId, [Parameter(Name = "ConversationComment", DbType = "NVarChar(MAX)")] string conversationComment, [Parameter(Name = "ConversationId", DbType = "Int")] ref int? conversationId, [Parameter(Name = "TicketStatusId", DbType = "Int")] int? ticketStatusId, [Parameter(Name = "TicketTeamId", DbType = "Int")] int? ticketTeamId, [Parameter(Name = "TicketAuthorResourceId", DbType = "Int")] int? ticketAuthorResourceId, [Parameter(Name = "AddMailCcResouces2Conversation", DbType = "Bit")] bool? addMailCcResouces2Conversation, [Parameter(Name = "AssignedResourceId", DbType = "Int")] int? assignedResourceId, [Parameter(Name = "ServiceLineId", DbType = "Int")] int? serviceLineId, [Parameter(Name = "BookingLevel", DbType = "Int")] int? bookingLevel, [Parameter(Name = "ForceFullBooking", DbType = "Bit")] bool? forceFullBooking, [Parameter(Name = "PlanId", DbType = "Int")] int? planId, [Parameter(Name = "PhaseId", DbType = "Int")] int? phaseId, [Parameter(Name = "DocumentHtml", DbType = "NVarChar(MAX)")] string documentHtml)
        {
            // All 31 arguments must keep the signature's order, because ExecuteMethodCall pairs
            // them with the Parameter attributes by position, not by name.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, mailImportId, taskId, taskName, jobId, activityId, taskResponsibleId, taskResourceId, priority, hours, start, startTime, end, endTime, allowUseOffDay, archiveMail, ticketCategoryId, ticketTypeId, conversationComment, conversationId, ticketStatusId, ticketTeamId, ticketAuthorResourceId, addMailCcResouces2Conversation, assignedResourceId, serviceLineId, bookingLevel, forceFullBooking, planId, phaseId, documentHtml);
            // Counting from 0, taskId is index 2 and conversationId is index 19 (uID 0,
            // mailImportId 1, taskId 2, … conversationComment 18, conversationId 19). Both are
            // read back after the procedure creates the ticket.
            taskId = (int?)result.GetParameterValue(2);
            conversationId = (int?)result.GetParameterValue(19);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.MailImportConvert2TicketAuto")]
        public int MailImportConvert2TicketAuto([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "TaskId", DbType = "Int")] ref int? taskId, [Parameter(Name = "ConversationId", DbType = "Int")] ref int? conversationId, [Parameter(Name = "MailDateReceived", DbType = "DateTime")] DateTime? mailDateReceived, [Parameter(Name = "MailFromEmail", DbType = "NVarChar(500)")] string mailFromEmail, [Parameter(Name = "MailFromDisplayName", DbType = "NVarChar(500)")] string mailFromDisplayName, [Parameter(Name = "MailSubject", DbType = "NVarChar(MAX)")] string mailSubject, [Parameter(Name = "BodyPlainText", DbType = "NVarChar(MAX)")] string bodyPlainText, [Parameter(Name = "MailPriority", DbType = "Int")] int? mailPriority, [Parameter(Name = "MailToEmail", DbType = "NVarChar(MAX)")] string mailToEmail, [Parameter(Name = "MailToDisplay", DbType = "NVarChar(MAX)")] string mailToDisplay, [Parameter(Name = "MailCcDisplay", DbType = "NVarChar(MAX)")] string mailCcDisplay, [Parameter(Name = "ServiceLineId", DbType = "Int")] int? serviceLineId, [Parameter(Name = "FailoverJobId", DbType = "Int")] int? failoverJobId, [Parameter(Name = "FailoverAuthorParentResourceId", DbType = "Int")] int? failoverAuthorParentResourceId, [Parameter(Name = "AssignedResourceId", DbType = "Int")] int? assignedResourceId, [Parameter(Name = "TicketAuthorResourceId", DbType = "Int")] int? ticketAuthorResourceId, [Parameter(Name = "TicketStatusId", DbType = "Int")] int? ticketStatusId, [Parameter(Name = "TicketCategoryId", DbType = "Int")] int? ticketCategoryId, [Parameter(Name = "TicketTypeId", DbType = "Int")] int? ticketTypeId, [Parameter(Name = "Hours", DbType = "Money")] decimal? hours, [Parameter(Name = "SlaDays", DbType = "Int")] int? slaDays, [Parameter(Name = "TaskPriority", DbType = "Int")] int? taskPriority)
        {
            // Unlike MailImportConvert2Ticket, this procedure gets the mail's fields directly
            // instead of a MailImportId, so it can make a ticket without a stored mail import.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, taskId, conversationId, mailDateReceived, mailFromEmail, mailFromDisplayName, mailSubject, bodyPlainText, mailPriority, mailToEmail, mailToDisplay, mailCcDisplay, serviceLineId, failoverJobId, failoverAuthorParentResourceId, assignedResourceId, ticketAuthorResourceId, ticketStatusId, ticketCategoryId, ticketTypeId, hours, slaDays, taskPriority);
            // Here taskId is the second parameter (index 1) and conversationId the third (index
            // 2), read back from the procedure's output.
            taskId = (int?)result.GetParameterValue(1);
            conversationId = (int?)result.GetParameterValue(2);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.MailImportRecognitionAddRule")]
        public int MailImportRecognitionAddRule([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "RecognitionMailFrom", DbType = "NVarChar(255)")] string recognitionMailFrom, [Parameter(Name = "RecognitionFromMailDomain", DbType = "NVarChar(255)")] string recognitionFromMailDomain, [Parameter(Name = "RecognitionToFrom", DbType = "NVarChar(255)")] string recognitionToFrom, [Parameter(Name = "RecognitionPriority", DbType = "Int")] int? recognitionPriority, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "ParentResourceId", DbType = "Int")] int? parentResourceId, [Parameter(Name = "TaskResponsibleId", DbType = "Int")] int? taskResponsibleId, [Parameter(Name = "AssignedResourceId", DbType = "Int")] int? assignedResourceId, [Parameter(Name = "AdditionalApproverResourceId", DbType = "Int")] int? additionalApproverResourceId, [Parameter(Name = "ServiceLineId", DbType = "Int")] int? serviceLineId, [Parameter(Name = "TicketTypeId", DbType = "Int")] int? ticketTypeId, [Parameter(Name = "TicketCategoryId", DbType = "Int")] int? ticketCategoryId, [Parameter(Name = "TicketStatusId", DbType = "Int")] int? ticketStatusId, [Parameter(Name = "TicketAuthorResourceId", DbType = "Int")] int? ticketAuthorResourceId, [Parameter(Name = "TaskPriorityId", DbType = "Int")] int? taskPriorityId, [Parameter(Name = "TeamId", DbType = "Int")] int? teamId, [Parameter(Name = "BookingHours", DbType = "Money")] decimal? bookingHours, [Parameter(Name = "SlaDays", DbType = "Int")] int? slaDays, [Parameter(Name = "RecognitionSubject", DbType = "NVarChar(255)")] string recognitionSubject, [Parameter(Name = "IsActive", DbType = "Bit")] bool? isActive)
        {
            // This stores a recognition rule from the sender, domain, recipient and subject
            // patterns plus the values a matched mail is given. The return value is an error id,
            // with 0 meaning success.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, recognitionMailFrom, recognitionFromMailDomain, recognitionToFrom, recognitionPriority, jobId, parentResourceId, taskResponsibleId, assignedResourceId, additionalApproverResourceId, serviceLineId, ticketTypeId, ticketCategoryId, ticketStatusId, ticketAuthorResourceId, taskPriorityId, teamId, bookingHours, slaDays, recognitionSubject, isActive).ReturnValue;
        }

        [Function(Name = "dbo.ResContactCreateFromMail")]
        public int ResContactCreateFromMail([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "MailImportId", DbType = "Int")] int? mailImportId, [Parameter(Name = "RessId", DbType = "Int")] int? ressId, [Parameter(Name = "NewRessId", DbType = "Int")] ref int? newRessId)
        {
            // newRessId is the only in/out parameter. It goes in as null and, at index 3, comes
            // back as the id of the contact resource the procedure created.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, mailImportId, ressId, newRessId);
            newRessId = (int?)result.GetParameterValue(3);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.SendTicketMail")]
        public int SendTicketMail([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "TicketId", DbType = "Int")] int? ticketId)
        {
            // The return value is an error id, with 0 meaning success; the domain service's
            // SendTicketMail checks it.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, ticketId).ReturnValue;
        }
    }
}
