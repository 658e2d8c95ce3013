/*
 * Describes one job both as a row of the Job table and as the body of a POST to /job. The OrmLite
 * Alias attributes map each property to its column, and many of those column names differ from the
 * property names. The ApiMember attributes give the name, type, required flag and description that
 * the API metadata shows. ForeignKeyInformation names the type an id points at; when that type is
 * wbEnum, it also passes HeaderId as the key and the enum number as a filter value, so one wbEnum
 * type backs every enumerated setting. Only JobID and TimeEntryWorkflowId are excluded from the
 * table mapping, and the type holds no logic beyond the JobID shortcut.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    /// <summary>
    /// The route registers this class as the request DTO for POST /job, and the class Alias maps it
    /// to the Job table. Renaming the class changes neither the route nor the table. Renaming a
    /// property that has no Alias does change the column it maps to.
    /// </summary>
    [OpenApiExport]
    [Route("/job", Verbs = "POST")]
    [Alias("Job")]
    public class Job : ShouldSerializeFields, IJobPostingConfiguration, IExternalKey
    {
        /// <summary>
        /// The dimension group the job belongs to; 045's report 542 lists the jobs of the user's group.
        /// </summary>
        public int? DimensionGroup { get; set; }

        /// <summary>The job's account manager (045's report 542 groups its rows by manager).</summary>
        public int ManagerId { get; set; }
        /// <summary>
        /// ManagerName is the display name that goes with ManagerId. It has no Alias and no
        /// ApiMember, so it maps to a column of its own name and gets no description in the API
        /// metadata.
        /// </summary>
        public string ManagerName { get; set; }
        /// <summary>The name of the job's customer (CustomerId), as report 542 shows it.</summary>
        public string CustomerName { get; set; }
        /// <summary>The job's detail of the first dimension (DimensionDetail number), by which report 542 names its rows.</summary>
        public string DimensionReferenceKey1 { get; set; }
        /// <summary>The profit center codes of the job's manager, client and dimension that report 542 groups by.</summary>
        public string ManagerPc1 { get; set; }
        /// <summary>
        /// The Pc1/Pc2 pairs for manager, client and dimension are all plain strings with no Alias.
        /// Each maps to a same-named column and is null when nothing was read or sent.
        /// </summary>
        public string ManagerPc2 { get; set; }
        public string ClientPc1 { get; set; }
        public string ClientPc2 { get; set; }
        public string DimensionPc1 { get; set; }
        public string DimensionPc2 { get; set; }

        /// <summary>
        /// JobID is a read-only shortcut to Id for code that uses the column name. Ignore keeps
        /// OrmLite from mapping it; without that, two members would claim the JobID column, because
        /// Id is already aliased to it. It has no setter, so nothing can assign it.
        /// </summary>
        [Ignore]
        public int JobID => Id;

        /// <summary>
        /// Id is the primary key, stored in the JobID column. As a plain int it reads 0 until it is
        /// set, and the API metadata marks it as required.
        /// </summary>
        [PrimaryKey]
        [Alias("JobID")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the job.")]
        public int Id { get; set; }
        /// <summary>
        /// JobName is stored in the JobNavn column, while the API and the code keep the name
        /// JobName.
        /// </summary>
        [Alias("JobNavn")]
        [ApiMember(Name = "JobName", DataType = "string", IsRequired = true, Description = "The name of the job.")]
        public string JobName { get; set; }
        /// <summary>
        /// ProjectId is stored as ProjektID and linked to CustomerProject. As a non-nullable int,
        /// an unset value is 0 rather than null, so "no project" cannot be told apart from id 0.
        /// </summary>
        [Alias("ProjektID")]
        [ApiMember(Name = "ProjectId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The if of the project associated with a job.")]
        [ForeignKeyInformation(typeof(CustomerProject))]
        public int ProjectId { get; set; }
        /// <summary>
        /// StatusId is stored in JobStatusID. Its foreign key reads wbEnum rows with HeaderId
        /// filtered to 33, the same enum the description lists. For example, StatusId 4 reads as
        /// Invoiced/Finalized and 5 as Cancelled.
        /// </summary>
        [Alias("JobStatusID")]
        [ApiMember(Name = "StatusId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Represents the different statuses a job can have. The values must match enum 33 - 0 (Quaotation), 1 (In process), 2 (On hold), 3 (For invoicing), 4 (Invoiced/Finalized), 5 (Cancelled).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:33)]
        public int StatusId { get; set; }
        /// <summary>
        /// JobTypeId is stored in JobTypeID and linked to the JobType settings DTO. It is required
        /// and a plain int, so omitting it in a body gives 0.
        /// </summary>
        [Alias("JobTypeID")]
        [ApiMember(Name = "JobTypeId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the job type associated with the job")]
        [ForeignKeyInformation(typeof(Settings.Job.JobType))]
        public int JobTypeId { get; set; }
        /// <summary>
        /// Statusnote, NextStepnote and InternalNote have no Alias, so their columns share the
        /// property names. All three are optional free text and stay null when omitted.
        /// </summary>
        [ApiMember(Name = "Statusnote", DataType = "string", IsRequired = false, Description = "Description/note for the job status.")]
        public string Statusnote { get; set; }
        [ApiMember(Name = "NextStepnote", DataType = "string", IsRequired = false, Description = "Next planned step on the job.")]
        public string NextStepnote { get; set; }
        [ApiMember(Name = "InternalNote", DataType = "string", IsRequired = false, Description = "Internal note on the job.")]
        public string InternalNote { get; set; }
        /// <summary>
        /// NextStepDato and LeveringsDato are nullable, so an absent date stays null instead of
        /// becoming a sentinel value.
        /// </summary>
        [ApiMember(Name = "NextStepDato", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time for the next planned step on te job.")]
        public DateTime? NextStepDato { get; set; }
        [ApiMember(Name = "LeveringsDato", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time for when the job needs to be delivered.")]
        public DateTime? LeveringsDato { get; set; }
        /// <summary>
        /// EndDate is stored in AfslutningsDato. Unlike the nullable dates above, it is a plain
        /// DateTime, so a body without it yields DateTime.MinValue, even though the metadata calls
        /// it optional.
        /// </summary>
        [Alias("AfslutningsDato")]
        [ApiMember(Name = "EndDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of when the job is due to end.")]
        public DateTime EndDate { get; set; }
        /// <summary>
        /// ResponsibleId is stored in JobAnsvarID and linked to Employee. It is a separate column
        /// from JobResponsibleId further down, although both point at Employee.
        /// </summary>
        [Alias("JobAnsvarID")]
        [ApiMember(Name = "ResponsibleId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the project manager on the job. Can be dependant on system variable 1158 (Manually select project manager when creating jobs).")]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int ResponsibleId { get; set; }
        /// <summary>
        /// CompanyId is stored in SelID and linked to Company. It is a plain required int, so an
        /// unset value reads as 0.
        /// </summary>
        [Alias("SelID")]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the company associated with the job.")]
        [ForeignKeyInformation(typeof(Core.Company))]
        public int CompanyId { get; set; }
        /// <summary>
        /// TeamId is stored in TeamID and linked to ResourceTeam. The system variable named in the
        /// description is not read by this type.
        /// </summary>
        [Alias("TeamID")]
        [ApiMember(Name = "TeamId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the team associated with the job. Can be dependant on system variable 598 (Default job team when creating a new job).")]
        [ForeignKeyInformation(typeof(Resources.ResourceTeam))]
        public int TeamId { get; set; }
        /// <summary>
        /// Public has no Alias, so it maps to a column named Public. An omitted value deserializes
        /// to false.
        /// </summary>
        [ApiMember(Name = "Public", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is public or not.")]
        public bool Public { get; set; }
        /// <summary>
        /// JobReferenceKey is stored in the JobRefKey column. It is an optional string and stays
        /// null when omitted.
        /// </summary>
        [Alias("JobRefKey")]
        [ApiMember(Name = "JobReferenceKey", DataType = "string", IsRequired = false, Description = "Job reference key.")]
        public string JobReferenceKey { get; set; }
        /// <summary>
        /// CreateDate is a non-nullable DateTime. A body without it carries DateTime.MinValue, and
        /// this type does not fill it in.
        /// </summary>
        [ApiMember(Name = "CreateDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "Date and time of when the job was created.")]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Billable is stored in DebitFlg. An omitted value deserializes to false, which makes the
        /// job non-billable; the system variables the description names are not checked here.
        /// </summary>
        [Alias("DebitFlg")]
        [ApiMember(Name = "Billable", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job should be billable. Can be dependant on system variable 13 (Allow create/set job as non-billable, when client type is 'Client'), 304 (Allow to change job billable setting on existing job).")]
        public bool Billable { get; set; }
        /// <summary>
        /// CompletePhase is held as a single-precision float, and the metadata documents it as
        /// float too, so fractional progress values keep only about seven significant digits.
        /// </summary>
        [ApiMember(Name = "CompletePhase", DataType = "number", Format = "float", IsRequired = true, Description = "Evaluated progress of the job.")]
        public float CompletePhase { get; set; }
        /// <summary>
        /// Obsolete only makes the compiler warn at each use. No Ignore is present, so OrmLite
        /// still maps this property to its column and reads and writes it.
        /// </summary>
        [Obsolete]
        [Description("Deprecated field of determining task availability on the job.")]
        public bool JobTaskActive { get; set; }
        /// <summary>
        /// JobTaskUseAllDays is also obsolete but still mapped. It defaults to false when unset.
        /// </summary>
        [Obsolete]
        [Description("Deprecated field of determining bookable days for tasks.")]
        public bool JobTaskUseAllDays { get; set; }
        /// <summary>
        /// JobResponsibleId is stored in JobRessAnsvarID and linked to Employee. The description
        /// calls it the account manager, as distinct from the project manager in ResponsibleId.
        /// </summary>
        [Alias("JobRessAnsvarID")]
        [ApiMember(Name = "JobResponsibleId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the resource assigned as account manager on the job.")]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int JobResponsibleId { get; set; }
        /// <summary>
        /// TimeEntryAllowed is held in a short and stored in TimeRegAllow. It reads wbEnum header
        /// 121, whose values 1 to 3 fit easily; for example, 2 limits time entry to job team
        /// members and 3 blocks it. A short cannot hold values above 32767.
        /// </summary>
        [Alias("TimeRegAllow")]
        [ApiMember(Name = "TimeEntryAllowed", DataType = "integer", Format = "int32", IsRequired = true, Description = "Represents the different time entry access for the job. The values must match enum 121 - 1 (Everyone with access to the client), 2 (Job team members), 3 (None, time entry is blocked).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:121)]
        public short TimeEntryAllowed { get; set; }
        /// <summary>
        /// Description is stored in the JobBeskrivelse column. It is optional and stays null when
        /// omitted.
        /// </summary>
        [Alias("JobBeskrivelse")]
        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "Description of the job.")]
        public string Description { get; set; }
        /// <summary>
        /// FolderExtra is stored in JobFolderDalratra. No check on this type enforces the
        /// 200-character limit or the folder-name system variables the description lists.
        /// </summary>
        [Alias("JobFolderDalratra")]
        [ApiMember(Name = "FolderExtra", DataType = "string", IsRequired = false, Description = "The name of the main job folder. Affected by system variables: 45 (Maximum number of characters in filename), 55 (Character separator in job folder name) and 986 (Mask to apply for job). Limited to 200 characters.")]
        public string FolderExtra { get; set; }
        /// <summary>
        /// FolderArchived is stored in JobFolderArkiveret. An omitted value deserializes to false,
        /// meaning not archived.
        /// </summary>
        [Alias("JobFolderArkiveret")]
        [ApiMember(Name = "FolderArchived", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job folders have been archived.")]
        public bool FolderArchived { get; set; }
        /// <summary>
        /// ProstatusId is stored in ProstatusID and linked to ProductionStatus. It is nullable, so
        /// a job can have no production status.
        /// </summary>
        [Alias("ProstatusID")]
        [ApiMember(Name = "ProstatusId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the production status of the job.")]
        [ForeignKeyInformation(typeof(Production.ProductionStatus))]
        public int? ProstatusId { get; set; }
        /// <summary>
        /// ProductId is stored in ProductID and linked to the Product settings DTO. It is nullable,
        /// and null means no product is attached.
        /// </summary>
        [Alias("ProductID")]
        [ApiMember(Name = "ProductId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the product associated with the job.")]
        [ForeignKeyInformation(typeof(Settings.Products.Product))]
        public int? ProductId { get; set; }
        /// <summary>
        /// StartDate is stored in JobStart. Like EndDate it is a plain DateTime, so an absent value
        /// reads as DateTime.MinValue.
        /// </summary>
        [Alias("JobStart")]
        [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "Date and time of when the job is planned to start.")]
        public DateTime StartDate { get; set; }
        /// <summary>
        /// ContactId is stored in KonID and linked to Resource rather than Employee. It is
        /// nullable.
        /// </summary>
        [Alias("KonID")]
        [ApiMember(Name = "ContactId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the resource assigned as a contact on the job.")]
        [ForeignKeyInformation(typeof(Resources.Resource))]
        public int? ContactId { get; set; }
        /// <summary>
        /// ClientProductId is stored in ClientProductID and linked to CustomerProduct. It is
        /// nullable.
        /// </summary>
        [Alias("ClientProductID")]
        [ApiMember(Name = "ClientProductId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the client product associated with the job.")]
        [ForeignKeyInformation(typeof(Resources.CustomerProduct))]
        public int? ClientProductId { get; set; }
        /// <summary>
        /// AdminOnly has no Alias and maps to a same-named column. It defaults to false.
        /// </summary>
        [ApiMember(Name = "AdminOnly", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is an administrator job.")]
        public bool AdminOnly { get; set; }
        /// <summary>
        /// JournalNumber is stored in JournNo. As a plain int, it reads 0 until a value is written,
        /// so 0 is what a job not yet journalized carries here.
        /// </summary>
        [Alias("JournNo")]
        [ApiMember(Name = "JournalNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number in the journal. Will be set only when the job has been journalized.")]
        public int JournalNumber { get; set; }
        /// <summary>
        /// CustomerOrderNumber is stored in CustOrderNo. Nothing in this type checks the
        /// 50-character limit from the description.
        /// </summary>
        [Alias("CustOrderNo")]
        [ApiMember(Name = "CustomerOrderNumber", DataType = "string", IsRequired = false, Description = "The client purchase order number. Limited to 50 characters.")]
        public string CustomerOrderNumber { get; set; }
        /// <summary>
        /// Code01 to Code05 are five free string slots, each in a same-named column. System
        /// variable 1052 from their descriptions is not read by this type.
        /// </summary>
        [ApiMember(Name = "Code01", DataType = "string", IsRequired = false, Description = "Custom code 01 for integration. Dependant on system variable 1052.")]
        public string Code01 { get; set; }
        [ApiMember(Name = "Code02", DataType = "string", IsRequired = false, Description = "Custom code 02 for integration. Dependant on system variable 1052.")]
        public string Code02 { get; set; }
        [ApiMember(Name = "Code03", DataType = "string", IsRequired = false, Description = "Custom code 03 for integration. Dependant on system variable 1052.")]
        public string Code03 { get; set; }
        [ApiMember(Name = "Code04", DataType = "string", IsRequired = false, Description = "Custom code 04 for integration. Dependant on system variable 1052.")]
        public string Code04 { get; set; }
        [ApiMember(Name = "Code05", DataType = "string", IsRequired = false, Description = "Custom code 05 for integration. Dependant on system variable 1052.")]
        public string Code05 { get; set; }
        /// <summary>
        /// TemplateJob is a plain bool with a same-named column. It defaults to false.
        /// </summary>
        [ApiMember(Name = "TemplateJob", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is a template job.")]
        public bool TemplateJob { get; set; }
        /// <summary>
        /// PostDate is nullable, so a job that has not been posted keeps null.
        /// </summary>
        [ApiMember(Name = "PostDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of the job posting.")]
        public DateTime? PostDate { get; set; }
        /// <summary>
        /// SupplementaryTextRequested is stored in SuppTxtRequested. An omitted value deserializes
        /// to false, so no description is demanded on time sheets.
        /// </summary>
        [Alias("SuppTxtRequested")]
        [ApiMember(Name = "SupplementaryTextRequested", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the description is required in time sheet.")]
        public bool SupplementaryTextRequested { get; set; }
        /// <summary>
        /// CompanyDepartmentId is stored in CompDepId and linked to Department. It is nullable.
        /// </summary>
        [Alias("CompDepId")]
        [ApiMember(Name = "CompanyDepartmentId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the company department associated with the job.")]
        [ForeignKeyInformation(typeof(Core.Department))]
        public int? CompanyDepartmentId { get; set; }
        /// <summary>
        /// ExpAccMtd reads wbEnum header 165 with values 0 to 3. Because it is a plain int, an
        /// omitted value is 0, which that enum reads as Not allowed.
        /// </summary>
        [ApiMember(Name = "ExpAccMtd", DataType = "integer", Format = "int32", IsRequired = true, Description = "Represents the different types of expenditures accounts on the job. The values must match enum 165 - 0 (Not allowed), 1 (Allowed), 2 (Needed), 3 (Fixed).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:165)]
        public int ExpAccMtd { get; set; }
        /// <summary>
        /// ExpDefaultAccId is nullable and linked to FinanceAccount. Null leaves no default
        /// expenditure account.
        /// </summary>
        [ApiMember(Name = "ExpDefaultAccId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the default expenditure account on the job.")]
        [ForeignKeyInformation(typeof(FinanceAdministration.Account.FinanceAccount))]
        public int? ExpDefaultAccId { get; set; }
        /// <summary>
        /// CreateEmployeeId is stored in CreateEmpId and linked to Employee. It is nullable, so a
        /// creator may be absent.
        /// </summary>
        [Alias("CreateEmpId")]
        [ApiMember(Name = "CreateEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the resource that created the job.")]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? CreateEmployeeId { get; set; }
        /// <summary>
        /// DebtorId is stored in DebId and linked to FinancialPartner. The master-to-delivery
        /// propagation in the description is not performed by this type; it only holds the id.
        /// </summary>
        [Alias("DebId")]
        [ApiMember(Name = "DebtorId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The jobs associated debtor. For master and delivery jobs on retainer projects, this debtor must be the same. Updating the master jobs debtor will update the debtor on all delivery jobs on the same project.")]
        [ForeignKeyInformation(typeof(FinanceAdministration.FinancialPartner))]
        public int? DebtorId { get; set; }
        /// <summary>
        /// ChkListId is nullable and linked to SetupCheckList. Null means no setup checklist.
        /// </summary>
        [ApiMember(Name = "ChkListId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the setup checklist associated with the job.")]
        [ForeignKeyInformation(typeof(Settings.Job.SetupCheckList))]
        public int? ChkListId { get; set; }
        /// <summary>
        /// PostMethodTime, PostMethodMat and PostMethodExt all filter wbEnum by header 4. Each is a
        /// plain int, so omitting one in a body gives 0, which enum 4 reads as Not allowed.
        /// </summary>
        [ApiMember(Name = "PostMethodTime", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the different methods of time postings on the job. The values must match enum 4 - 0 (Not allowed), 1 (Allowed), 2 (Needed), 3 (Fixed) ")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:4)]
        public int PostMethodTime { get; set; }
        [ApiMember(Name = "PostMethodMat", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the different methods of material postings on the job. The values must match enum 4 - 0 (Not allowed), 1 (Allowed), 2 (Needed), 3 (Fixed) ")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:4)]
        public int PostMethodMat { get; set; }
        [ApiMember(Name = "PostMethodExt", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the different methods of purchases postings on the job. The values must match enum 4 - 0 (Not allowed), 1 (Allowed), 2 (Needed), 3 (Fixed) ")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:4)]
        public int PostMethodExt { get; set; }
        /// <summary>
        /// IsMediaJob is a plain bool in a same-named column. It defaults to false.
        /// </summary>
        [ApiMember(Name = "IsMediaJob", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is of type media.")]
        public bool IsMediaJob { get; set; }
        /// <summary>
        /// FlexTimeRegDisabled is a plain bool in a same-named column. It defaults to false when
        /// omitted.
        /// </summary>
        [ApiMember(Name = "FlexTimeRegDisabled", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job should be included in flex-hour calculation.")]
        public bool FlexTimeRegDisabled { get; set; }
        /// <summary>
        /// Dim1 to Dim10 each point at a DimensionDetail row and map to a same-named column. Each
        /// is nullable, and null leaves that dimension empty on the job.
        /// </summary>
        [ApiMember(Name = "Dim1", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 1.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim1 { get; set; }
        [ApiMember(Name = "Dim2", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 2.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim2 { get; set; }
        [ApiMember(Name = "Dim3", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 3.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim3 { get; set; }
        [ApiMember(Name = "Dim4", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 4.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim4 { get; set; }
        [ApiMember(Name = "Dim5", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 5.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim5 { get; set; }
        [ApiMember(Name = "Dim6", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 6.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim6 { get; set; }
        [ApiMember(Name = "Dim7", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 7.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim7 { get; set; }
        [ApiMember(Name = "Dim8", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 8.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim8 { get; set; }
        [ApiMember(Name = "Dim9", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 9.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim9 { get; set; }
        [ApiMember(Name = "Dim10", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 10.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail))]
        public int? Dim10 { get; set; }
        /// <summary>
        /// CountryId, DivisionId, RegionId, PlatformId and QualityLevelId are optional links. Each
        /// is nullable and maps to a column of its own name.
        /// </summary>
        [ApiMember(Name = "CountryId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the country the job is associated with.")]
        [ForeignKeyInformation(typeof(Core.CountryDTO))]
        public int? CountryId { get; set; }
        [ApiMember(Name = "DivisionId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the division the job is associated with.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.SettingsDivisionDTO))]
        public int? DivisionId { get; set; }
        [ApiMember(Name = "RegionId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the region the job is associated with.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.Region))]
        public int? RegionId { get; set; }
        [ApiMember(Name = "PlatformId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the platform the job is associated with.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.SettingsPlatforms))]
        public int? PlatformId { get; set; }
        [ApiMember(Name = "QualityLevelId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the quality level the job is associated with.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.QualityLevel))]
        public int? QualityLevelId { get; set; }
        /// <summary>
        /// ExternalNum is nullable. Together with ExternalCd and ImportCd, it carries identifiers
        /// from outside the system.
        /// </summary>
        [ApiMember(Name = "ExternalNum", DataType = "integer", Format = "int32", IsRequired = false, Description = "External number used mostly for creating jobs through adhoc import.")]
        public int? ExternalNum { get; set; }
        /// <summary>
        /// ExternalCd is an optional string and stays null when omitted.
        /// </summary>
        [ApiMember(Name = "ExternalCd", DataType = "string", IsRequired = false, Description = "External code used mostly for creating jobs through adhoc import.")]
        public string ExternalCd { get; set; }
        /// <summary>
        /// PostSpecId is required and linked to PostSpecification. As a plain int, an unset value
        /// is 0.
        /// </summary>
        [ApiMember(Name = "PostSpecId", Format = "int32", DataType = "integer", IsRequired = true, Description = "The id of the post specification the job is associated with.")]
        [ForeignKeyInformation(typeof(Settings.PostConfiguration.PostSpecification))]
        public int PostSpecId { get; set; }
        /// <summary>
        /// VoucherRegistrationAllowed is stored in VouchRegAllowed. An omitted value deserializes
        /// to false.
        /// </summary>
        [Alias("VouchRegAllowed")]
        [ApiMember(Name = "VoucherRegistrationAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job allows voucher registration.")]
        public bool VoucherRegistrationAllowed { get; set; }
        /// <summary>
        /// MaterialRegAllowed is a plain bool in a same-named column. It defaults to false.
        /// </summary>
        [ApiMember(Name = "MaterialRegAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job allows material registration.")]
        public bool MaterialRegAllowed { get; set; }
        /// <summary>
        /// CustGrpId links to CustomerGroup and CustSegmentId to CustomerSegment. Both are
        /// nullable.
        /// </summary>
        [ApiMember(Name = "CustGrpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the customer group the job is associated with.")]
        [ForeignKeyInformation(typeof(Resources.CustomerGroup))]
        public int? CustGrpId { get; set; }
        [ApiMember(Name = "CustSegmentId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the customer segment the job is associated with.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.CustomerSegment))]
        public int? CustSegmentId { get; set; }
        /// <summary>
        /// RetainerJob is a separate column from ProjectRetainerMasterJob and
        /// ProjectRetainerDeliveryJob further down. Nothing in this type keeps the three flags
        /// consistent with each other.
        /// </summary>
        [ApiMember(Name = "RetainerJob", DataType = "boolean", IsRequired = true, Description = "Used for the old deprecated retainer job setup. The new setup uses ProjectRetainerMasterJob & ProjectRetainerDeliverJob.")]
        public bool RetainerJob { get; set; }
        /// <summary>
        /// ImportCd is an optional string in a same-named column.
        /// </summary>
        [ApiMember(Name = "ImportCd", DataType = "string", IsRequired = false, Description = "The associated import code.")]
        public string ImportCd { get; set; }
        /// <summary>
        /// BonusType reads wbEnum header 517 and is nullable. Null leaves the type unset, which is
        /// different from 1 (None).
        /// </summary>
        [ApiMember(Name = "BonusType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type on a job. The values must match enum 517 - 1 (None), 2 (Consecutive Payment), 3 (Job closure payment).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:517)]
        public int? BonusType { get; set; }
        /// <summary>
        /// BonusResourceShareType reads the same header 518 as the three BonusExpenceDeductMethod
        /// fields below, so a value of 2 means Cost price deduction in all four.
        /// </summary>
        [ApiMember(Name = "BonusResourceShareType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type on a job. The values must match enum 518 - 1 (No deduction), 2 (Cost price deduction), 3 (Sales price deduction).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:518)]
        public int? BonusResourceShareType { get; set; }
        /// <summary>
        /// BonusAdminFeeMinimumAmount is held as a nullable decimal, so the amount keeps exact
        /// decimal digits even though the metadata labels it float.
        /// </summary>
        [ApiMember(Name = "BonusAdminFeeMinimumAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Minimum bonus profit before bonus allocation.")]
        public decimal? BonusAdminFeeMinimumAmount { get; set; }
        /// <summary>
        /// There is one deduction method per cost kind: external expenses here, then materials and
        /// time. Each is nullable, so null leaves the method unset rather than choosing 1 (No
        /// deduction).
        /// </summary>
        [ApiMember(Name = "BonusExpenceDeductMethodExtExp", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type deduction on a job expenditures. The values must match enum 518 - 1 (No deduction), 2 (Cost price deduction), 3 (Sales price deduction).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:518)]
        public int? BonusExpenceDeductMethodExtExp { get; set; }
        [ApiMember(Name = "BonusExpenceDeductMethodMat", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type deduction on a job materials. The values must match enum 518 - 1 (No deduction), 2 (Cost price deduction), 3 (Sales price deduction).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:518)]
        public int? BonusExpenceDeductMethodMat { get; set; }
        [ApiMember(Name = "BonusExpenceDeductMethodTime", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type deduction on a job time registration. The values must match enum 518 - 1 (No deduction), 2 (Cost price deduction), 3 (Sales price deduction).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:518)]
        public int? BonusExpenceDeductMethodTime { get; set; }
        /// <summary>
        /// BonusCalcTS is nullable, so a job without a scheduled bonus calculation keeps null.
        /// </summary>
        [ApiMember(Name = "BonusCalcTS", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of when the bonus calculation should occur.")]
        public DateTime? BonusCalcTS { get; set; }
        /// <summary>
        /// JobAccessType is linked to wbEnum header 1086, whose values are not listed in its
        /// description. It is nullable.
        /// </summary>
        [ApiMember(Name = "JobAccessType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the different job access types. The values must match enum 1086.")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:1086)]
        public int? JobAccessType { get; set; }
        /// <summary>
        /// SalesManagerEmpId and ProductionManagerEmpId are nullable Employee links. The defaulting
        /// chain in their descriptions is not applied by this type.
        /// </summary>
        [ApiMember(Name = "SalesManagerEmpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the employee assigned as a sales manager on the job. This is dependant on the dimension set up for dimension 29 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? SalesManagerEmpId { get; set; }
        [ApiMember(Name = "ProductionManagerEmpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the employee assigned as a production manager on the job. This is dependant on the dimension set up for dimension 30 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? ProductionManagerEmpId { get; set; }
        /// <summary>
        /// EmployeeAccessType and ExternalUserAccessType are obsolete but still mapped to their
        /// columns. Both are nullable.
        /// </summary>
        [Obsolete]
        [Description("Deprecated field of employee access control.")]
        public int? EmployeeAccessType { get; set; }
        [Obsolete]
        [Description("Deprecated field of portal user access control.")]
        public int? ExternalUserAccessType { get; set; }
        /// <summary>
        /// PricelistID has no Alias, so its column is PricelistID, and its API name matches. It is
        /// a required plain int that reads 0 when unset.
        /// </summary>
        [ApiMember(Name = "PricelistID", Format = "int32", DataType = "integer", IsRequired = true, Description = "Id of the price list the job is associated with.")]
        [ForeignKeyInformation(typeof(Settings.PriceLists.PriceList))]
        public int PricelistID { get; set; }
        /// <summary>
        /// ProfitCenterId is nullable and linked to ProfitCenter.
        /// </summary>
        [ApiMember(Name = "ProfitCenterId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the profit center the job is associated with.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.ProfitCenter))]
        public int? ProfitCenterId { get; set; }
        /// <summary>
        /// PracticeAreaId, ConsultingCenterId and TechnologyId are nullable dimension links. Each
        /// maps to a same-named column.
        /// </summary>
        [ApiMember(Name = "PracticeAreaId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the practice area associated with the job. This is dependant on the dimension set up for dimension 33 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.PracticeArea))]
        public int? PracticeAreaId { get; set; }
        [ApiMember(Name = "ConsultingCenterId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the consulting center associated with the job. This is dependant on the dimension set up for dimension 34 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.ConsultingCenter))]
        public int? ConsultingCenterId { get; set; }
        [ApiMember(Name = "TechnologyId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the technology associated with the job. This is dependant on the dimension set up for dimension 35 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Settings.Dimensions.SettingsTechnology))]
        public int? TechnologyId { get; set; }
        /// <summary>
        /// MileageSaleOverride is a nullable decimal. Null leaves no override for the mileage sale
        /// calculation.
        /// </summary>
        [ApiMember(Name = "MileageSaleOverride", DataType = "number", Format = "float", IsRequired = false, Description = "Used for calculation if SaleCurrencyAmount is not populated.")]
        public decimal? MileageSaleOverride { get; set; }
        /// <summary>
        /// PipelineId is nullable and linked to the Pipeline DTO.
        /// </summary>
        [ApiMember(Name = "PipelineId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the pipeline associated with the job.")]
        [ForeignKeyInformation(typeof(Pipeline.Pipeline))]
        public int? PipelineId { get; set; }
        /// <summary>
        /// SubsistenceAllowanceAllowed and MileageEntryAllowed are plain bools. Both are false when
        /// omitted from a body.
        /// </summary>
        [ApiMember(Name = "SubsistenceAllowanceAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not subsistence entries are allowed.")]
        public bool SubsistenceAllowanceAllowed { get; set; }
        [ApiMember(Name = "MileageEntryAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not mileage entries are allowed.")]
        public bool MileageEntryAllowed { get; set; }
        /// <summary>
        /// Each of the three billing types here (external expense, mileage, travel time) reads
        /// wbEnum header 696 and is followed by its own unit amount. Per the descriptions, the
        /// amount is the fixed unit price, which goes with type 3 (Fixed price).
        /// </summary>
        [ApiMember(Name = "BillingExternalExpenseType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the job billing settings for external expense type. The values must match enum 696 - 1 (Sale price), 2 (Cost price), 3 (Fixed price), 4 (Invoicing is not allowed).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:696)]
        public int? BillingExternalExpenseType { get; set; }
        /// <summary>
        /// BillingExternalExpenseUnitAmount is a nullable decimal. Null leaves no fixed unit price
        /// for external expenses.
        /// </summary>
        [ApiMember(Name = "BillingExternalExpenseUnitAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Fixed unit price amount for external expense.")]
        public decimal? BillingExternalExpenseUnitAmount { get; set; }
        [ApiMember(Name = "BillingMileageType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the job billing settings for mileage type. The values must match enum 696 - 1 (Sale price), 2 (Cost price), 3 (Fixed price), 4 (Invoicing is not allowed).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:696)]
        public int? BillingMileageType { get; set; }
        [ApiMember(Name = "BillingMileageUnitAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Fixed unit price amount for milage.")]
        public decimal? BillingMileageUnitAmount { get; set; }
        [ApiMember(Name = "BillingTimeEntryTravelTimeType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the job billing settings for time travel type. The values must match enum 696 - 1 (Sale price), 2 (Cost price), 3 (Fixed price), 4 (Invoicing is not allowed).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:696)]
        public int? BillingTimeEntryTravelTimeType { get; set; }
        [ApiMember(Name = "BillingTimeEntryTravelTimeUnitAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Fixed unit price amount for travel time.")]
        public decimal? BillingTimeEntryTravelTimeUnitAmount { get; set; }
        /// <summary>
        /// TimeEntryInstruction is optional free text in a same-named column.
        /// </summary>
        [ApiMember(Name = "TimeEntryInstruction", DataType = "string", IsRequired = false, Description = "The time entry instructions on the job.")]
        public string TimeEntryInstruction { get; set; }
        /// <summary>
        /// PriceLookupDate is nullable. Null leaves the job without a fixed price lookup date.
        /// </summary>
        [ApiMember(Name = "PriceLookupDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of the fixed look up of the price factor on the job.")]
        public DateTime? PriceLookupDate { get; set; }
        /// <summary>
        /// ExpenseEntryAllowed is a plain bool. It is false when omitted.
        /// </summary>
        [ApiMember(Name = "ExpenseEntryAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not expense entry is allowed.")]
        public bool ExpenseEntryAllowed { get; set; }
        /// <summary>
        /// SubsistenceAllowanceGrpId, MileageGrpId and MatGrpID link the job to its subsistence,
        /// mileage and material price lists. Each is nullable.
        /// </summary>
        [ApiMember(Name = "SubsistenceAllowanceGrpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the subsistence price list.")]
        [ForeignKeyInformation(typeof(Settings.Subsistence.SubsistencePriceList))]
        public int? SubsistenceAllowanceGrpId { get; set; }
        [ApiMember(Name = "MileageGrpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the mileage price list.")]
        [ForeignKeyInformation(typeof(Settings.Mileage.MileageRateGroup))]
        public int? MileageGrpId { get; set; }
        [ApiMember(Name = "MatGrpID", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the material price list.")]
        [ForeignKeyInformation(typeof(Settings.Material.MaterialPriceList))]
        public int? MatGrpID { get; set; }
        /// <summary>
        /// LastReview is nullable, so a job that was never reviewed keeps null.
        /// </summary>
        [ApiMember(Name = "LastReview", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of the last review on the job.")]
        public DateTime? LastReview { get; set; }
        /// <summary>
        /// TicketCouponType reads wbEnum header 802: 1 means hour ticket and 2 means total expense
        /// ticket. It is nullable.
        /// </summary>
        [ApiMember(Name = "TicketCouponType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the different types of job ticket coupons on the job. The values must match enum 802 - 1 (Hour ticket), 2 (Total expense ticket).")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:802)]
        public int? TicketCouponType { get; set; }
        /// <summary>
        /// DeliveryDeptorId links to FinancialPartner, the same type as DebtorId, but it is held in
        /// its own nullable column.
        /// </summary>
        [ApiMember(Name = "DeliveryDeptorId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the delivery debtor.")]
        [ForeignKeyInformation(typeof(FinanceAdministration.FinancialPartner))]
        public int? DeliveryDeptorId { get; set; }
        /// <summary>
        /// SupportTicketEnable is a plain bool. The system variable in its description is not read
        /// here.
        /// </summary>
        [ApiMember(Name = "SupportTicketEnable", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is a support icket job. Depends on system variable 870 (Enable new jobs as a support ticket job).")]
        public bool SupportTicketEnable { get; set; }
        /// <summary>
        /// AdjustmentHandlingTime and the four AdjustmentHandling fields after it are required
        /// plain ints with no foreign-key attribute. Each reads 0 when unset.
        /// </summary>
        [ApiMember(Name = "AdjustmentHandlingTime", Format = "int32", DataType = "integer", IsRequired = true, Description = "Id of the adjustment time handling associated with the job.")]
        public int AdjustmentHandlingTime { get; set; }
        [ApiMember(Name = "AdjustmentHandlingMat", Format = "int32", DataType = "integer", IsRequired = true, Description = "Id of the adjustment material handling associated with the job.")]
        public int AdjustmentHandlingMat { get; set; }
        [ApiMember(Name = "AdjustmentHandlingExtExp", Format = "int32", DataType = "integer", IsRequired = true, Description = "Id of the adjustment external expense handling associated with the job.")]
        public int AdjustmentHandlingExtExp { get; set; }
        [ApiMember(Name = "AdjustmentHandlingExtExpCost", Format = "int32", DataType = "integer", IsRequired = true, Description = "Id of the adjustment external expense cost handling associated with the job.")]
        public int AdjustmentHandlingExtExpCost { get; set; }
        [ApiMember(Name = "AdjustmentHandlingExtraDiscount", Format = "int32", DataType = "integer", IsRequired = true, Description = "Id of the adjustment extra discount handling associated with the job.")]
        public int AdjustmentHandlingExtraDiscount { get; set; }
        /// <summary>
        /// FinalInvoiceMethod reads wbEnum header 953. It forms a group with
        /// RemainingBillingAmount, LastUpdateDate, LastUpdateResourceId and
        /// FinalInvoiceMethodComment.
        /// </summary>
        [ApiMember(Name = "FinalInvoiceMethod", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the different final job billing methods. Values must match enum 953.")]
        [ForeignKeyInformation(typeof(wbEnum), externalKeyId: nameof(wbEnum.HeaderId), additionalFilterValue:953)]
        public int? FinalInvoiceMethod { get; set; }
        /// <summary>
        /// RemainingBillingAmount is a nullable decimal. Null means no remaining amount was
        /// recorded.
        /// </summary>
        [ApiMember(Name = "RemainingBillingAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Remaining billing amount on the job.")]
        public decimal? RemainingBillingAmount { get; set; }
        /// <summary>
        /// LastUpdateDate is stored in FinalInvoiceMethodLastUpdateDate, so the API name is shorter
        /// than the column. Any raw SQL must use the column name.
        /// </summary>
        [Alias("FinalInvoiceMethodLastUpdateDate")]
        [ApiMember(Name = "LastUpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of the last update on the final job billing method.")]
        public DateTime? LastUpdateDate { get; set; }
        /// <summary>
        /// LastUpdateResourceId is stored in FinalInvoiceMethodUpdateResourceId and linked to
        /// Resource. It is nullable.
        /// </summary>
        [Alias("FinalInvoiceMethodUpdateResourceId")]
        [ApiMember(Name = "LastUpdateResourceId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the resource that last updated the final job billing method.")]
        [ForeignKeyInformation(typeof(Resources.Resource))]
        public int? LastUpdateResourceId { get; set; }
        /// <summary>
        /// FinanceManagerEmployeeId is a nullable Employee link, and its defaulting is described
        /// but not applied here.
        /// </summary>
        [ApiMember(Name = "FinanceManagerEmployeeId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the employee assigned as a finance manager on the job. This is dependant on the dimension set up for dimension 29 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? FinanceManagerEmployeeId { get; set; }
        /// <summary>
        /// FinalInvoiceMethodComment is optional free text that goes with FinalInvoiceMethod.
        /// </summary>
        [ApiMember(Name = "FinalInvoiceMethodComment", DataType = "string", IsRequired = false, Description = "A comment for the final job billing method.")]
        public string FinalInvoiceMethodComment { get; set; }
        /// <summary>
        /// PurchaseOrderAllowed is a plain bool. It is false when omitted.
        /// </summary>
        [ApiMember(Name = "PurchaseOrderAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the purchase orders are allowed on the job.")]
        public bool PurchaseOrderAllowed { get; set; }
        /// <summary>
        /// Job flags 074's job create (JobService.Create) sets on the new job row, stored under their own names.
        /// </summary>
        public bool AllowTimesheet { get; set; }
        /// <summary>
        /// These flags, like AllowTimesheet, carry no ApiMember, so the API metadata gives them no
        /// description. A body that omits them yields false.
        /// </summary>
        public bool AllJobsActivityTransactions { get; set; }
        public bool JobFolderIndependentFromJobCountry { get; set; }
        public bool HasLocalFolder { get; set; }
        public bool HasHubSignalRintegration { get; set; }
        public bool SkipJobValidation { get; set; }
        /// <summary>
        /// ProjectRetainerMasterJob and ProjectRetainerDeliveryJob are independent bools that this
        /// type lets be set together. The master and delivery rule in the DebtorId description
        /// relies on them.
        /// </summary>
        [ApiMember(Name = "ProjectRetainerMasterJob", DataType = "boolean", IsRequired = true, Description = "Indicates the job belongs to a retainer project and is the master job. The old setup uses RetainerJob. Dependant on system variable 1092 (Enable retainer job)")]
        public bool ProjectRetainerMasterJob { get; set; }
        [ApiMember(Name = "ProjectRetainerDeliveryJob", DataType = "boolean", IsRequired = true, Description = "Indicates the job belongs to a retainer project and is a delievery job. The old setup uses RetainerJob Dependant on system variable 1092 (Enable retainer job)")]
        public bool ProjectRetainerDeliveryJob { get; set; }
        /// <summary>
        /// CapitalizeSalesInvoice and TimeAndMaterial are plain bools in same-named columns. Both
        /// are false when omitted.
        /// </summary>
        [ApiMember(Name = "CapitalizeSalesInvoice", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the sales invoices on the job should be capitalised.")]
        public bool CapitalizeSalesInvoice { get; set; }
        [ApiMember(Name = "TimeAndMaterial", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the sales invoices on the job is time and material.")]
        public bool TimeAndMaterial { get; set; }
        /// <summary>
        /// FinancePostingConfigurationDimensionId is nullable, so null leaves no posting
        /// configuration dimension on the job.
        /// </summary>
        [ApiMember(Name = "FinancePostingConfigurationDimensionId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the finance posting configuration dimension setting on the job. It tells where the different amounts( An account under chart of accounts) are posted and when. ")]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? FinancePostingConfigurationDimensionId { get; set; }
        /// <summary>
        /// PayWhenPaid is a plain bool. It is false when omitted.
        /// </summary>
        [ApiMember(Name = "PayWhenPaid", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is of type 'Pay when paid'.")]
        public bool PayWhenPaid { get; set; }
        /// <summary>
        /// CostingCodeId is nullable and linked to CostingCode. Null means no costing code.
        /// </summary>
        [ApiMember(Name = "CostingCodeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Costing code Id")]
        [ForeignKeyInformation(typeof(Settings.CostingCodes.CostingCode))]
        public int? CostingCodeId { get; set; }
        /// <summary>
        /// Ids 074's job patch (JtalteVo.19) watches, stored under their own names: a change of PriceGroupId,
        /// CustomerId or ResourceGroupId runs the company change, of CustomerProjectId, GroupId, MarketId, SectorId or
        /// ServiceLineId the customer / dimension refresh, of the others (with ProductId) the posting configuration check.
        /// </summary>
        public int? PriceGroupId { get; set; }
        public int? CustomerId { get; set; }
        public int? ResourceGroupId { get; set; }
        public int? CustomerProjectId { get; set; }
        public int? GroupId { get; set; }
        public int? MarketId { get; set; }
        /// <summary>
        /// The job's confirmation date, last edit time and stage: 061's briefing content search reads jobs of the
        /// company confirmed or edited in the period and at stage 4 or later (or without a stage). Columns of their names.
        /// </summary>
        public DateTime? ConfirmationDate { get; set; }
        public DateTime? LastEditTime { get; set; }
        public int? JobStageId { get; set; }
        public int? SectorId { get; set; }
        public int? ServiceLineId { get; set; }
        /// <summary>
        /// AccountingId through DimensionAccountingNetVisibleId are nullable ids with no
        /// foreign-key attribute and no API metadata. Each maps to a column of its own name.
        /// </summary>
        public int? AccountingId { get; set; }
        public int? AccountingProductId { get; set; }
        public int? TransportModeId { get; set; }
        public int? OwnerResourceLogisticsCenterId { get; set; }
        public int? ServiceLogisticsCenterId { get; set; }
        public int? DimensionAccountingNetVisibleId { get; set; }

        /// <summary>
        /// The time entry workflow of the job, which 029's task resource sum reports per sum (WorkFlowId). Written for it: no
        /// column of the tree's Job table holds a workflow, so it is not mapped and stays 0.
        /// </summary>
        [Ignore]
        public int TimeEntryWorkflowId { get; set; }

    }
}
