/*
 * Shapes task records for the API and for OrmLite, plus two read-only views of task data. Task is
 * the full record: most properties carry ApiMember metadata for the exported API description,
 * Alias where the column name differs, and ForeignKeyInformation naming the type they refer to.
 * TaskViewDTO maps to the same Task table but adds display text, and uses BelongTo and References
 * to mark columns taken from other types in a joined read. TaskViewUserDTO maps to the
 * TaskViewUser table with a subset of TaskViewDTO's properties. What ties the classes together is
 * shared column names, so an alias changed in one must change in the others.
 */
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
// using WorkBook.Shared.ServiceModel.DTO.Reminder; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Section; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.Requests.Task;
using ServiceStack.DataAnnotations;
using System.Diagnostics;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.Text;
// using WorkBook.Shared.ServiceModel.DTO.Extension.DynamicFields; (namespace held by no part)
using System.Runtime.Serialization;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using System.Linq;



namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// Alias maps the class to the Task table for OrmLite, and Route binds it as the body of POST
    /// /task. OpenApiAlias exposes it as WorkBookTask in the exported API description.
    /// UpdateResourceAndDate receives the names UpdateEmployeeId and UpdateDate as plain strings.
    /// Renaming either property without editing these strings leaves the attribute naming
    /// properties that no longer exist.
    /// </summary>
    [OpenApiExport]
    [OpenApiAlias("WorkBookTask")]
    [Alias("Task")]
    [Route("/task", "POST")]
    [UpdateResourceAndDate("UpdateEmployeeId", "UpdateDate")]
    public class Task : ShouldSerializeFields, IExternalKey
    {
        /// <summary>
        /// With PrimaryKey and AutoIncrement, OrmLite leaves Id out of an insert and the database
        /// assigns it. Alias binds it to the TaskId column, which TaskViewDTO.Id and
        /// TaskViewUserDTO.Id also read.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the task.")]
        [PrimaryKey, AutoIncrement, Alias("TaskId")]
        public int Id { get; set; }


        /// <summary>
        /// ForeignKeyInformation names JobPlan.Id through nameof, so a rename of that property is
        /// followed here at build time. TaskViewDTO.PlanId refers to the same key with the literal
        /// "Id" instead.
        /// </summary>
        [ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated plan.")]
        [ForeignKeyInformation(typeof(DTO.Job.JobPlan), nameof(JobPlan.Id))]
        public int PlanId { get; set; }

        /// <summary>
        /// The API shows the property name, while the column is PhsNo. TaskViewDTO maps its
        /// PhaseNumber to the same column, so the two aliases must stay equal.
        /// </summary>
        [ApiMember(Name = "PhaseNumber", DataType = "integer", Format = "int32", IsRequired = true, Description = "The number of the associated phase.")]
        [Alias("PhsNo")]
        public int PhaseNumber { get; set; }

        /// <summary>
        /// Nullable and documented as optional, unlike PhaseNumber, so a task can be stored without
        /// a number of its own. TaskViewDTO.TaskNumber reads the same TNo column.
        /// </summary>
        [ApiMember(Name = "TaskNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number of the task.")]
        [Alias("TNo")]
        public int? TaskNumber { get; set; }

        [ApiMember(Name = "TaskName", DataType = "string", IsRequired = true, Description = "The name of the task.")]
        [Alias("TName")]
        public string TaskName { get; set; }

        [ApiMember(Name = "TaskNote", DataType = "string", IsRequired = false, Description = "The note for the task.")]
        [Alias("TNote")]
        public string TaskNote { get; set; }

        /// <summary>
        /// Nullable, so a task may have no activity. TaskViewDTO maps the same AId column and names
        /// the same Activity type through Core.Activities.
        /// </summary>
        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated activity.")]
        [Alias("AId")]
        [ForeignKeyInformation(typeof(DTO.Core.Activities.Activity), nameof(DTO.Core.Activities.Activity.Id))]
        public int? ActivityId { get; set; }

        /// <summary>
        /// The date and the time of day are split. StartDate is a non-nullable DateTime and always
        /// holds a value, while StartTime is nullable and may be absent. EndDate and EndTime follow
        /// the same split.
        /// </summary>
        [ApiMember(Name = "StartDate", DataType = "string", Format = "date", IsRequired = true, Description = "The date stamp for when the task will start.")]
        public DateTime StartDate { get; set; }

        [ApiMember(Name = "StartTime", DataType = "string", Format = "date-time", IsRequired = false, Description = "The time stamp for when the task will start.")]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Nothing in this class ties WorkDays to StartDate and EndDate. Code that changes one has
        /// to keep the others consistent.
        /// </summary>
        [ApiMember(Name = "WorkDays", DataType = "integer", Format = "int32", IsRequired = true, Description = "The amount of workdays covered by the task period.")]
        public int WorkDays { get; set; }

        [ApiMember(Name = "EndDate", DataType = "string", Format = "date", IsRequired = true, Description = "The date stamp for when the task will end.\t")]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "EndTime", DataType = "string", Format = "date-time", IsRequired = false, Description = "The time stamp for when the task will end.")]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Held as short although documented as int32, so it only fits values from -32768 to 32767.
        /// The headerId passed with wbEnum.HeaderId differs per field: 118 here, 347, 117 and 375
        /// on the fields below.
        /// </summary>
        [ApiMember(Name = "TaskStatus", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated task status.")]
        [Alias("TStatus")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), headerId: 118)]
        public short TaskStatus { get; set; }

        /// <summary>
        /// Nullable, unlike BookingStatus below.
        /// </summary>
        [ApiMember(Name = "BookingMethod", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated booking method.")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), headerId: 347)]
        public int? BookingMethod { get; set; }

        /// <summary>
        /// Plain int with no ForeignKeyInformation and no nullability, so an unset value reads as
        /// 0.
        /// </summary>
        [ApiMember(Name = "BookingStatus", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated booking status.")]
        public int BookingStatus { get; set; }

        [ApiMember(Name = "Milestone", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is a milestone. If true, the task is a milestone. Otherwise, it is not.")]
        public bool Milestone { get; set; }

        /// <summary>
        /// The PriorityID alias and headerId 117 appear again on TaskViewDTO.PriorityId.
        /// TaskViewUserDTO.PriorityId carries neither.
        /// </summary>
        [ApiMember(Name = "PriorityId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated priority.")]
        [Alias("PriorityID")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), headerId: 117)]
        public int PriorityId { get; set; }

        [ApiMember(Name = "SupplementaryTextRequested", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not descriptions are required for time entries bound to the task. If true, descriptions are required. Otherwise, they are not.")]
        [Alias("SuppTxtRequested")]
        public bool SupplementaryTextRequested { get; set; }

        /// <summary>
        /// Non-nullable, so a task always carries a colour id, and an unset one reads as 0.
        /// </summary>
        [ApiMember(Name = "TaskColourId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated task color.")]
        [Alias("TColourID")]
        [ForeignKeyInformation(typeof(TaskColor), nameof(TaskColor.Id))]
        public int TaskColourId { get; set; }

        [ApiMember(Name = "ShowPublic", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the it is shown as public. If true, the task is shown as public. Otherwise, it is not.")]
        [Alias("TVis")]
        public bool ShowPublic { get; set; }

        /// <summary>
        /// CreateDate and CreateEmployeeId are nullable, and nothing in this class fills them in.
        /// </summary>
        [ApiMember(Name = "CreateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the task was created.")]
        public DateTime? CreateDate { get; set; }

        [ApiMember(Name = "CreateEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who created it.")]
        [Alias("CreateEmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? CreateEmployeeId { get; set; }

        /// <summary>
        /// UpdateEmployeeId and UpdateDate are the two properties the class-level
        /// UpdateResourceAndDate attribute names by string. Keep their names in step with it.
        /// </summary>
        [ApiMember(Name = "UpdateEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who made the last modification.")]
        [Alias("UpdateEmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? UpdateEmployeeId { get; set; }

        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        [ApiMember(Name = "TemporaryId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated temporary identifier.")]
        [Alias("TmpId")]
        public int? TemporaryId { get; set; }

        /// <summary>
        /// The responsible, additional approver, ticket author and assigned fields all refer to
        /// Resource.Id. Nothing here keeps them apart, so one resource can fill several of these
        /// roles on the same task.
        /// </summary>
        [ApiMember(Name = "TaskResponsibleResouceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who is responsible for the task.")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? TaskResponsibleResouceId { get; set; }

        [ApiMember(Name = "AllowTimeRegistration", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows time registration. If true, the task allows time registration. Otherwise, it does not.")]
        [Alias("AllowTimeReg")]
        public bool AllowTimeRegistration { get; set; }

        [ApiMember(Name = "AllowUseOffDay", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its use of offday is allowed. If true, the use of offday for the task is allowed. Otherwise, it is not.")]
        public bool AllowUseOffDay { get; set; }

        /// <summary>
        /// The task's place in its chain of linked tasks (the Task table's SortIndex column, which 055's task link
        /// insert and MoveTask number and shift); a linked source sorts before its target, a task in no chain has 0.
        /// </summary>
        public int SortIndex { get; set; }

        [ApiMember(Name = "DoneDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the task was done.")]
        public DateTime? DoneDate { get; set; }

        /// <summary>
        /// IsFromExternal is the same column that both view classes read as FromExternal.
        /// </summary>
        [ApiMember(Name = "FromExternal", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is from an external source. If true, the task is from an external source. Otherwise, it is not.")]
        [Alias("IsFromExternal")]
        public bool FromExternal { get; set; }

        [ApiMember(Name = "AdditionalApproverResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who serves as an additional approver.")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? AdditionalApproverResourceId { get; set; }

        [ApiMember(Name = "BookingLevel", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated booking level.")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), headerId: 375)]
        public int? BookingLevel { get; set; }

        /// <summary>
        /// The ticket fields from here through TicketTeamId are all nullable, so a task can carry
        /// none of them. Both view classes carry the type, status and category ids together with
        /// their display names.
        /// </summary>
        [ApiMember(Name = "TicketTypeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated ticket type.")]
        [ForeignKeyInformation(typeof(TicketType), nameof(TicketType.Id))]
        public int? TicketTypeId { get; set; }

        /// <summary>
        /// 0 for a task that is not hidden; see TaskHiddenStateEnum (a template task).
        /// </summary>
        public int HiddenStateId { get; set; }

        [ApiMember(Name = "TicketReceived", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the ticket was received.")]
        public DateTime? TicketReceived { get; set; }

        [ApiMember(Name = "TicketAuthorResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who authored the ticket.")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? TicketAuthorResourceId { get; set; }

        [ApiMember(Name = "TicketStatusId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated ticket status.")]
        [ForeignKeyInformation(typeof(TicketStatus), nameof(TicketStatus.Id))]
        public int? TicketStatusId { get; set; }

        [ApiMember(Name = "TicketCategoryId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated ticket category.")]
        [ForeignKeyInformation(typeof(TicketCategory), nameof(TicketCategory.Id))]
        public int? TicketCategoryId { get; set; }

        [ApiMember(Name = "TaskFolderName", DataType = "string", IsRequired = true, Description = "The name of the associated task folder.")]
        public string TaskFolderName { get; set; }

        [ApiMember(Name = "TicketTeamId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated ticket team.")]
        [ForeignKeyInformation(typeof(ResourceTeam), nameof(ResourceTeam.Id))]
        public int? TicketTeamId { get; set; }

        [ApiMember(Name = "MailImportId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated mail import.")]
        [ForeignKeyInformation(typeof(MailImport), nameof(MailImport.Id))]
        public int? MailImportId { get; set; }

        [ApiMember(Name = "AssignedResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who is assigned to the task.")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? AssignedResourceId { get; set; }

        [ApiMember(Name = "ServiceLineId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated service line.")]
        [ForeignKeyInformation(typeof(ServiceLine), nameof(ServiceLine.Id))]
        public int? ServiceLineId { get; set; }

        [ApiMember(Name = "Billable", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is billable. If true, the task is billable. Otherwise, it is not.")]
        [Alias("IsBillable")]
        public bool Billable { get; set; }

        /// <summary>
        /// Marked Obsolete without the error flag, so existing callers still compile but get a
        /// warning pointing them to TaskLinkRequest.
        /// </summary>
        [Obsolete("Use TaskLinkRequest")]
        [ApiMember(Name = "PredecessorIndices", DataType = "string", IsRequired = false, Description = "The associated predecessor indices.")]
        public string PredecessorIndices { get; set; }

        /// <summary>
        /// A nullable bool has three states: null when the value was not given, otherwise true or
        /// false. It is stored in the IsDepended column.
        /// </summary>
        [ApiMember(Name = "Depended", DataType = "boolean", IsRequired = false, Description = "The flag that indicates whether or not it has depending tasks. If true, the task has depending tasks. Otherwise, it does not.")]
        [Alias("IsDepended")]
        public bool? Depended { get; set; }

        /// <summary>
        /// Refers back to a row of this same class through its Id, so one task can point at the
        /// task it came from. DTO.Task.Task names this class itself, because the enclosing
        /// namespace is also called Task.
        /// </summary>
        [ApiMember(Name = "CreatedOriginTaskId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated task from which it originated.")]
        [ForeignKeyInformation(typeof(DTO.Task.Task), nameof(DTO.Task.Task.Id))]
        public int? CreatedOriginTaskId { get; set; }

        [ApiMember(Name = "ReferenceKey", DataType = "string", IsRequired = false, Description = "The associated reference key.")]
        [Alias("RefKey")]
        public string ReferenceKey { get; set; }

        [ApiMember(Name = "TaskProgressId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated task progress.")]
        [ForeignKeyInformation(typeof(TaskProgressStatus), nameof(TaskProgressStatus.Id))]
        public int? TaskProgressId { get; set; }

        [ApiMember(Name = "ScrumSprintId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated scrum sprint.\t")]
        [ForeignKeyInformation(typeof(ScrumSprint), nameof(ScrumSprint.Id))]
        public int? ScrumSprintId { get; set; }

        [ApiMember(Name = "EmailNotificationMethod", DataType = "integer", Format = "int32", IsRequired = false, Description = "The email notification method")]
        public int? EmailNotificationMethod { get; set; }

        [ApiMember(Name = "CostingCodeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Costing code Id")]
        [ForeignKeyInformation(typeof(CostingCode), nameof(CostingCode.Id))]
        public int? CostingCodeId { get; set; }

        /// <summary>
        /// IgnoreDataMember leaves this property out of serialized output, while Alias still gives
        /// it the TBefore column name.
        /// </summary>
        [IgnoreDataMember]
        [Alias("TBefore")]
        public int? CopiedFromTaskId { get; set; }

        /// <summary>
        /// Nullable decimal, so "no effort given" (null) stays distinct from an effort of 0.
        /// </summary>
        [ApiMember(Name = "Effort", DataType = "number", IsRequired = false, Description = "The required effort to complete a task.")]
        public decimal? Effort { get; set; }

    }

    /// <summary>
    /// Binds to the same Task table as the Task class. Properties without an Alias bind to columns
    /// of their own name, so renaming one changes the column it reads. The BelongTo attributes
    /// below mark columns that come from TaskResDTO, Resource and the conversation types instead of
    /// Task.
    /// </summary>
    [Alias("Task"), DatabaseTable()]
    public class TaskViewDTO
    {
        /// <summary>
        /// References names TaskViewUserDTO, whose own Id also maps to TaskId. DoneDate below
        /// carries the same reference.
        /// </summary>
        [Alias("TaskId"), References(typeof(TaskViewUserDTO))]
        public int Id { get; set; }

        /// <summary>
        /// Uses the literal "Id" where Task.PlanId uses nameof, so a rename of JobPlan.Id would not
        /// be followed here.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Job.JobPlan), "Id")]
        public int PlanId { get; set; }

        public string Icon { get; set; }

        [Alias("PhsNo")]
        public int PhaseNumber { get; set; }

        [Alias("TNo")]
        public int? TaskNumber { get; set; }

        [Alias("TName")]
        public string TaskName { get; set; }
        
        [Alias("TNote")]
        public string TaskNote { get; set; }

        [Alias("AId"), ForeignKeyInformation(typeof(Core.Activities.Activity), "Id")]
        public int? ActivityId { get; set; }

        public string IconToolTip { get; set; }

        /// <summary>
        /// Same PriorityID column and headerId 117 as Task.PriorityId.
        /// </summary>
        [Alias("PriorityID"), ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: 117)]
        public int PriorityId { get; set; }

        public string PriorityText { get; set; }

        public string TaskText { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        public string TaskResponsibleName { get; set; }

        public string TaskResponsibleInitials { get; set; }

        /// <summary>
        /// TaskStartDate and TaskEndDate are nullable, while TaskStart and TaskEnd further down are
        /// not. A row can therefore carry an empty TaskStartDate next to a filled TaskStart.
        /// </summary>
        public DateTime? TaskStartDate { get; set; }

        public DateTime? TaskEndDate { get; set; }

        /// <summary>
        /// Plain int here, while TaskViewUserDTO.JobID carries PrimaryKey and a reference to
        /// Job.Id.
        /// </summary>
        public int JobID { get; set; }

        public string JobText { get; set; }

        public int JobStatusID { get; set; }

        public string JobStatusText { get; set; }

        public string TaskPhaseText { get; set; }

        /// <summary>
        /// Read as int, which widens Task's short field, so any stored value fits.
        /// </summary>
        public int TaskStatus { get; set; }

        public bool Milestone { get; set; }

        [References(typeof(TaskViewUserDTO))]
        public DateTime? DoneDate { get; set; }

        public bool? TaskIsActive { get; set; }

        public bool? IsTicket { get; set; }

        public DateTime TaskStart { get; set; }

        public DateTime TaskEnd { get; set; }

        [ForeignKeyInformation(typeof(TicketType), "Id")]
        public int? TicketTypeId { get; set; }

        public string TicketTypeName { get; set; }

        [ForeignKeyInformation(typeof(TicketStatus), "Id")]
        public int? TicketStatusId { get; set; }

        public string TicketStatusName { get; set; }

        public int? TicketStatusSortIndex { get; set; }

        public string TicketAuthorName { get; set; }

        [ForeignKeyInformation(typeof(TicketCategory), "Id")]
        public int? TicketCategoryId { get; set; }

        public string CategoryName { get; set; }

        [Alias("IsFromExternal")]
        public bool FromExternal { get; set; }

        /// <summary>
        /// TaskResId has no BelongTo. ResId and the Done, Comment, ReadDate, ProgressStatusId and
        /// SortOrder fields after it do, so in a joined read they come from TaskResDTO.
        /// </summary>
        public int? TaskResId { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public int? ResId { get; set; }

        /// <summary>
        /// Hours, HoursNotBooked and HoursTimeRegistration are non-nullable decimals under the Hrs,
        /// HrsNotBooked and HrsTimeReg columns, with no BelongTo.
        /// </summary>
        [Alias("Hrs")]
        public decimal Hours { get; set; }

        [Alias("HrsNotBooked")]
        public decimal HoursNotBooked { get; set; }

        [Alias("HrsTimeReg")]
        public decimal HoursTimeRegistration { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public bool Done { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public string Comment { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public DateTime? ReadDate { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public int? ProgressStatusId { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public int? SortOrder { get; set; }
        /// <summary>
        /// Plain display name with no BelongTo, unlike ResourceName and ResourceInitials below.
        /// Those two are taken from Resource under the RessNavn and ResInitials columns.
        /// </summary>
        public string AssignedResourceName { get; set; }

        [BelongTo(typeof(DTO.Resources.Resource)), Alias("RessNavn")]
        public string ResourceName { get; set; }

        [BelongTo(typeof(DTO.Resources.Resource)), Alias("ResInitials")]
        public string ResourceInitials { get; set; }

        public string BaseIcon { get; set; }

        [Alias("BackgroundColor")]
        public string BaseIconBackground { get; set; }

        public string PersonalComment { get; set; }

        /// <summary>
        /// IsPrivate belongs to ConversationDTO, while ResourceId and CommentDate belong to
        /// ConversationsCommentsDTO, so these three values come from two different conversation
        /// types.
        /// </summary>
        [BelongTo(typeof(DTO.Conversation.ConversationDTO))]
        public bool IsPrivate { get; set; }

        [BelongTo(typeof(DTO.Conversation.ConversationsCommentsDTO))]
        public int? ResourceId { get; set; }

        [BelongTo(typeof(DTO.Conversation.ConversationsCommentsDTO))]
        public DateTime CommentDate { get; set; }
        /// <summary>
        /// TaskProgressId and ScrumSprintId carry no reference attributes here. Task marks the same
        /// properties as references to TaskProgressStatus and ScrumSprint.
        /// </summary>
        public int? TaskProgressId { get; set; }
        public int? ScrumSprintId { get; set; }
    }

    /// <summary>
    /// Maps to the TaskViewUser table. Each property has a same-named counterpart in TaskViewDTO
    /// with the same column alias, except PriorityId, which lacks the PriorityID alias here. It
    /// leaves out the task-resource, resource and conversation columns.
    /// </summary>
    [DatabaseTable(), Alias("TaskViewUser")]
    public class TaskViewUserDTO
    {
        /// <summary>
        /// TaskId is the key column here. The References attributes on TaskViewDTO.Id and
        /// TaskViewDTO.DoneDate name this type.
        /// </summary>
        [Alias("TaskId"), PrimaryKey]
        public int Id { get; set; }
        public string IconToolTip { get; set; }

        public int PriorityId { get; set; }

        public string PriorityText { get; set; }

        public string TaskText { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        public string TaskResponsibleName { get; set; }

        public string TaskResponsibleInitials { get; set; }

        public DateTime? TaskStartDate { get; set; }

        public DateTime? TaskEndDate { get; set; }
        /// <summary>
        /// JobID carries PrimaryKey alongside Id, and names Job.Id through nameof. JobStatusID
        /// below refers to JobStatus the same way.
        /// </summary>
        [PrimaryKey, ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public int JobID { get; set; }

        public string JobText { get; set; }

        [ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id))]
        public int JobStatusID { get; set; }

        public string JobStatusText { get; set; }

        public string TaskPhaseText { get; set; }

        public int TaskStatus { get; set; }

        public bool Milestone { get; set; }

        public DateTime? DoneDate { get; set; }

        public bool? TaskIsActive { get; set; }

        public bool? IsTicket { get; set; }

        public DateTime TaskStart { get; set; }

        public DateTime TaskEnd { get; set; }

        [ForeignKeyInformation(typeof(TicketType), "Id")]
        public int? TicketTypeId { get; set; }

        public string TicketTypeName { get; set; }

        [ForeignKeyInformation(typeof(TicketStatus), "Id")]
        public int? TicketStatusId { get; set; }

        public string TicketStatusName { get; set; }

        public int? TicketStatusSortIndex { get; set; }

        public string TicketAuthorName { get; set; }

        [ForeignKeyInformation(typeof(TicketCategory), "Id")]
        public int? TicketCategoryId { get; set; }

        public string CategoryName { get; set; }

        [Alias("IsFromExternal")]
        public bool FromExternal { get; set; }

        /// <summary>
        /// No ForeignKeyInformation here, unlike TaskViewDTO.PlanId, which refers to JobPlan.
        /// </summary>
        public int PlanId { get; set; }

        public string Icon { get; set; }

        /// <summary>
        /// Display name only. Neither view class holds the AssignedResourceId that Task carries.
        /// </summary>
        public string AssignedResourceName { get; set; }

    }
}
