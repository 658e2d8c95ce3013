/*
 * Describes one job as a flat record of about 150 properties. ServiceStack OrmLite maps it to
 * stored columns, and ServiceStack's API metadata documents it. [Alias] gives the stored column
 * name wherever it differs from the property name. [ApiMember] supplies the published name, type,
 * format and requiredness. ForeignKeyInformation names the type and member a value refers to, with
 * a trailing enum number on enum-backed fields. Obsolete members come in two kinds: read-only
 * getters marked [Ignore] that return a current property under an older name, and ordinary
 * settable properties kept as they are. Apart from those getters, every member is an
 * auto-property, so nothing here validates, defaults or links values.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job.Production;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    /// <summary>
    /// Instances are plain property bags, so they can be copied, bound or serialized without setup
    /// or a required call order. The class can be passed wherever ShouldSerializeFields or
    /// IJobPostingConfiguration is expected; the interface's members are met by public members of
    /// this class or its base.
    /// </summary>
    public class JobViewVisualization : ShouldSerializeFields,
    IJobPostingConfiguration
    {

        /// <summary>
        /// [PrimaryKey] makes this the row key for OrmLite, and [Alias] binds it to the JobID
        /// column. Code reading or writing the key uses Id while SQL sees JobID.
        /// </summary>
        [PrimaryKey]
        [Alias("JobID")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the job.")]
        public int Id { get; set; }

        /// <summary>
        /// Read-only forwarder that returns Id. [Ignore] keeps it out of OrmLite's column mapping,
        /// so the JobID column is bound only through the Alias on Id. With no setter, older callers
        /// can read this name but must assign Id.
        /// </summary>
        [Ignore]
        [Obsolete]
        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int JobID { get { return this.Id; } }

        /// <summary>
        /// JobName is stored in the JobNavn column; the Alias changes only the SQL name, not the
        /// name clients see in the API metadata.
        /// </summary>
        [Alias("JobNavn")]
        [ApiMember(Name = "JobName", DataType = "string", IsRequired = true, Description = "The name of the job.")]
        public string JobName { get; set; }

        /// <summary>
        /// ProjectId is a non-nullable int, so an instance that never set it holds 0 rather than
        /// null. ForeignKeyInformation ties the value to the Id member of CustomerProject.
        /// </summary>
        [Alias("ProjektID")]
        [ApiMember(Name = "ProjectId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the project associated with a job.")]
        [ForeignKeyInformation(typeof(CustomerProject), "Id", "")]
        public int ProjectId { get; set; }

        /// <summary>
        /// Forwards StatusId under the older JobStatusId name. Unlike most forwarders it also
        /// carries a ForeignKeyInformation, and that one names JobStatus rather than the wbEnum
        /// header used on StatusId itself.
        /// </summary>
        [Ignore]
        [Obsolete]
        [ForeignKeyInformation(typeof(JobStatus), "Id", "")]
        public int JobStatusId { get { return StatusId; } }

        /// <summary>
        /// The fourth ForeignKeyInformation argument, 33, repeats the enum number the Description
        /// cites and binds the stored status to that wbEnum header. The setter accepts any int, so
        /// values outside the listed set are not rejected here.
        /// </summary>
        [Alias("JobStatusID")]
        [ApiMember(Name = "StatusId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Represents the different statuses a job can have. The values must match enum 33 - 0 (Quaotation), 1 (In process), 2 (On hold), 3 (For invoicing), 4 (Invoiced/Finalized), 5 (Cancelled).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 33)]
        public int StatusId { get; set; }

        /// <summary>
        /// Stored in JobTypeID and linked to the Id of JobType; an instance holds 0 until a type is
        /// assigned.
        /// </summary>
        [Alias("JobTypeID")]
        [ApiMember(Name = "JobTypeId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the job type associated with the job.")]
        [ForeignKeyInformation(typeof(JobType), "Id", "")]
        public int JobTypeId { get; set; }

        /// <summary>
        /// Though obsolete, JobtypeName has no [Ignore], so OrmLite still maps it to the
        /// JobtypeNavn column. It has no ApiMember entry, and nothing in this class keeps it in
        /// step with JobTypeId.
        /// </summary>
        [Alias("JobtypeNavn")]
        [Obsolete]
        public string JobtypeName { get; set; }

        /// <summary>
        /// Statusnote, NextStepnote and InternalNote carry no Alias, so each column name is the
        /// property name itself. Null and empty strings pass through unchanged.
        /// </summary>
        [ApiMember(Name = "Statusnote", DataType = "string", IsRequired = false, Description = "Description/note for the job status.")]
        public string Statusnote { get; set; }

        [ApiMember(Name = "NextStepnote", DataType = "string", IsRequired = false, Description = "Next planned step on the job.")]
        public string NextStepnote { get; set; }

        [ApiMember(Name = "InternalNote", DataType = "string", IsRequired = false, Description = "Internal note on the job.")]
        public string InternalNote { get; set; }

        /// <summary>
        /// NextStepDato and LeveringsDato are nullable, so null means no date is set. Both keep
        /// their property names as columns.
        /// </summary>
        [ApiMember(Name = "NextStepDato", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time for the next planned step on the job.")]
        public DateTime? NextStepDato { get; set; }

        [ApiMember(Name = "LeveringsDato", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time for when the job needs to be delivered.")]
        public DateTime? LeveringsDato { get; set; }

        /// <summary>
        /// EndDate is a non-nullable DateTime stored in AfslutningsDato, so an instance that never
        /// assigned it holds DateTime.MinValue rather than null.
        /// </summary>
        [Alias("AfslutningsDato")]
        [ApiMember(Name = "EndDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of when the job is due to end.")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Stored in JobAnsvarID and linked to the Id of Employee. The system variable named in the
        /// Description is read elsewhere, not by this property.
        /// </summary>
        [Alias("JobAnsvarID")]
        [ApiMember(Name = "ResponsibleId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the project manager on the job. Can be dependant on system variable 1158 (Manually select project manager when creating jobs).")]
        [ForeignKeyInformation(typeof(Employee), "Id", "")]
        public int ResponsibleId { get; set; }

        /// <summary>
        /// CompanyId lives in the SelID column. Like the other required int keys, it defaults to 0
        /// when unset.
        /// </summary>
        [Alias("SelID")]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the company associated with the job.")]
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Forwards to TeamId. This property's name equals the Alias on TeamId, so [Ignore] is what
        /// leaves TeamId as the only member mapped to the TeamID column.
        /// </summary>
        [Ignore]
        [Obsolete]
        public int TeamID { get { return this.TeamId; } }

        /// <summary>
        /// TeamId is the settable side of the team link, stored as TeamID and tied to the Id of
        /// ResourceTeam; it defaults to 0.
        /// </summary>
        [Alias("TeamID")]
        [ApiMember(Name = "TeamId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the team associated with the job. Can be dependant on system variable 598 (Default job team when creating a new job).")]
        [ForeignKeyInformation(typeof(ResourceTeam), "Id", "")]
        public int TeamId { get; set; }

        /// <summary>
        /// Public keeps its own name as the column and is false until set.
        /// </summary>
        [ApiMember(Name = "Public", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is public.")]
        public bool Public{ get; set; }

        /// <summary>
        /// JobRefKey forwards to JobReferenceKey, whose Alias is JobRefKey, so only the settable
        /// property reaches that column.
        /// </summary>
        [Ignore]
        [Obsolete]
        public string JobRefKey { get { return this.JobReferenceKey; } }

        [Alias("JobRefKey")]
        [ApiMember(Name = "JobReferenceKey", DataType = "string", IsRequired = false, Description = "Job reference key.")]
        public string JobReferenceKey { get; set; }

        /// <summary>
        /// CreateDate has no Alias and is non-nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "CreateDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "Date and time of when the job was created.")]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Billable is stored in the DebitFlg column. The system variables in the Description
        /// govern when it may change, but the auto-property itself accepts any assignment.
        /// </summary>
        [Alias("DebitFlg")]
        [ApiMember(Name = "Billable", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job should be billable. Can be dependant on system variable 13 (Allow create/set job as non-billable, when client type is 'Client'), 304 (Allow to change job billable setting on existing job).")]
        public bool Billable { get; set; }

        /// <summary>
        /// Declared as float, unlike the decimal? amounts further down, so progress values carry
        /// single-precision rounding.
        /// </summary>
        [ApiMember(Name = "CompletePhase", DataType = "number", Format = "float", IsRequired = true, Description = "Evaluated progress of the job.")]
        public float CompletePhase { get; set; }

        /// <summary>
        /// JobTaskActive and the next property are obsolete but not ignored, so OrmLite still maps
        /// them by their own names; neither has an ApiMember entry.
        /// </summary>
        [DescriptionAttribute("Deprecated field of determining task availability on the job.")]
        [Obsolete]
        public bool JobTaskActive { get; set; }

        [DescriptionAttribute("Deprecated field of determining bookable days for tasks.")]
        [Obsolete]
        public bool JobTaskUseAllDays { get; set; }

        /// <summary>
        /// JobRessAnsvarID forwards to JobResponsibleId. Writes must go to the new property, which
        /// maps to the JobRessAnsvarID column.
        /// </summary>
        [Ignore]
        [Obsolete]
        public int JobRessAnsvarID { get { return this.JobResponsibleId; } }

        /// <summary>
        /// Links to the Id of Employee, as ResponsibleId does. The two are separate columns and are
        /// not kept in step here.
        /// </summary>
        [Alias("JobRessAnsvarID")]
        [ApiMember(Name = "JobResponsibleId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the resource assigned as account manager on the job.")]
        [ForeignKeyInformation(typeof(Employee), "Id", "")]
        public int JobResponsibleId { get; set; }

        /// <summary>
        /// Forwarder of type short, the same type as TimeEntryAllowed, so reading it involves no
        /// conversion.
        /// </summary>
        [Ignore]
        [Obsolete]
        public short TimeRegAllow{ get { return this.TimeEntryAllowed; } }

        /// <summary>
        /// TimeEntryAllowed is a short, matching the int16 format in its metadata. Its fourth
        /// ForeignKeyInformation argument binds it to wbEnum header 121.
        /// </summary>
        [Alias("TimeRegAllow")]
        [ApiMember(Name = "TimeEntryAllowed", DataType = "integer", Format = "int16", IsRequired = true, Description = "Represents the different time entry access for the job. The values must match enum 121 - 1 (Everyone with access to the client), 2 (Job team members), 3 (None, time entry is blocked).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 121)]
        public short TimeEntryAllowed { get; set; }

        /// <summary>
        /// JobBeskrivelse forwards to Description, which now holds the JobBeskrivelse column
        /// through its Alias.
        /// </summary>
        [Ignore]
        [Obsolete]
        public string JobBeskrivelse { get { return this.Description; } }

        [Alias("JobBeskrivelse")]
        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "Description of the job.")]
        public string Description { get; set; }

        /// <summary>
        /// Forwarder to FolderExtra under the column name JobFolderDalratra.
        /// </summary>
        [Ignore]
        [Obsolete]
        public string JobFolderDalratra { get { return this.FolderExtra; } }

        /// <summary>
        /// FolderExtra is the settable property behind that column. The 200-character limit and the
        /// naming system variables are documentation only, since the setter accepts any string.
        /// </summary>
        [Alias("JobFolderDalratra")]
        [ApiMember(Name = "FolderExtra", DataType = "string", IsRequired = false, Description = "The name of the main job folder. Affected by system variables: 45 (Maximum number of characters in filename), 55 (Character separator in job folder name) and 986 (Mask to apply for job). Limited to 200 characters.")]
        public string FolderExtra { get; set; }

        /// <summary>
        /// JobFolderArkiveret forwards to FolderArchived; it is read-only and outside the OrmLite
        /// mapping.
        /// </summary>
        [Ignore]
        [Obsolete]
        public bool JobFolderArkiveret { get { return this.FolderArchived; } }

        [Alias("JobFolderArkiveret")]
        [ApiMember(Name = "FolderArchived", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job folders have been archived.")]
        public bool FolderArchived { get; set; }

        /// <summary>
        /// ProstatusID forwards to ProstatusId. Both are nullable, so null passes through when no
        /// production status is set.
        /// </summary>
        [Ignore]
        [Obsolete]
        public int? ProstatusID { get { return this.ProstatusId; } }

        /// <summary>
        /// ProstatusId is stored under ProstatusID and linked to the Id of ProductionStatus.
        /// </summary>
        [Alias("ProstatusID")]
        [ApiMember(Name = "ProstatusId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the production status of the job.")]
        [ForeignKeyInformation(typeof(ProductionStatus), "Id", "")]
        public int? ProstatusId { get; set; }

        /// <summary>
        /// This forwarder repeats the ForeignKeyInformation on ProductId, so either name reports
        /// the same Product link.
        /// </summary>
        [Ignore]
        [Obsolete]
        [ForeignKeyInformation(typeof(Product), "Id", "")]
        public int? ProductID { get { return this.ProductId; } }

        [Alias("ProductID")]
        [ApiMember(Name = "ProductId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the product associated with the job.")]
        [ForeignKeyInformation(typeof(Product), "Id", "")]
        public int? ProductId { get; set; }

        /// <summary>
        /// JobStart forwards to StartDate, which is stored in the JobStart column. An unset
        /// StartDate, and so this getter too, yields DateTime.MinValue.
        /// </summary>
        [Ignore]
        [Obsolete]
        public DateTime JobStart { get { return this.StartDate; } }

        [Alias("JobStart")]
        [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "Date and time of when the job is planned to start.")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// RessDepID is a settable obsolete property marked [Ignore]. A value assigned here stays
        /// on the instance only: OrmLite does not map it, and no other member reads it.
        /// </summary>
        [Ignore]
        [Obsolete]
        public int? RessDepID { get; set; }

        /// <summary>
        /// ContactId is stored in KonID and points at Resource, while the manager ids below point
        /// at Employee.
        /// </summary>
        [Alias("KonID")]
        [ApiMember(Name = "ContactId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the resource assigned as a contact on the job.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "")]
        public int? ContactId { get; set; }

        /// <summary>
        /// ClientProductID forwards to ClientProductId; null passes through when no client product
        /// is linked.
        /// </summary>
        [Ignore]
        [Obsolete]
        public int? ClientProductID { get { return this.ClientProductId; } }

        /// <summary>
        /// ClientProductId is stored under ClientProductID and linked to the Id of CustomerProduct.
        /// </summary>
        [Alias("ClientProductID")]
        [ApiMember(Name = "ClientProductId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the client product associated with the job.")]
        [ForeignKeyInformation(typeof(CustomerProduct), "Id", "")]
        public int? ClientProductId { get; set; }

        /// <summary>
        /// AdminOnly has no Alias and is false unless set.
        /// </summary>
        [ApiMember(Name = "AdminOnly", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is an administrator job.")]
        public bool AdminOnly { get; set; }

        /// <summary>
        /// FinKey follows the same pattern as RessDepID: it is settable and ignored, with no
        /// forwarding, so its value lives only in memory.
        /// </summary>
        [Obsolete]
        [Ignore]
        public int? FinKey { get; set; }

        /// <summary>
        /// JournalNumber maps to JournNo and is a plain int, so a job that has not been journalized
        /// holds 0 rather than null.
        /// </summary>
        [Alias("JournNo")]
        [ApiMember(Name = "JournalNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number in the journal. Will be set only when the job has been journalized.")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// CustomerOrderNumber is stored in CustOrderNo. The 50-character limit in its metadata is
        /// not checked by the setter.
        /// </summary>
        [Alias("CustOrderNo")]
        [ApiMember(Name = "CustomerOrderNumber", DataType = "string", IsRequired = false, Description = "The client purchase order number. Limited to 50 characters.")]
        public string CustomerOrderNumber { get; set; }

        /// <summary>
        /// CustAccountNo is another ignored, settable obsolete field whose value never reaches a
        /// column through OrmLite.
        /// </summary>
        [Ignore]
        [Obsolete]
        public string CustAccountNo { get; set; }

        /// <summary>
        /// Code01 through Code05 are free strings whose columns share the property names; none is
        /// validated or cross-checked here.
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
        /// TemplateJob is a plain flag that is false by default; setting it changes no other field
        /// in this class.
        /// </summary>
        [ApiMember(Name = "TemplateJob", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is a template job.")]
        public bool TemplateJob { get; set; }

        /// <summary>
        /// PostDate is nullable, so null means the job has no posting date.
        /// </summary>
        [ApiMember(Name = "PostDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of the job posting.")]
        public DateTime? PostDate { get; set; }

        /// <summary>
        /// SuppTxtRequested forwards to SupplementaryTextRequested, which keeps the old name as its
        /// column through Alias.
        /// </summary>
        [Ignore]
        [Obsolete]
        public bool SuppTxtRequested { get { return this.SupplementaryTextRequested; } }

        [Alias("SuppTxtRequested")]
        [ApiMember(Name = "SupplementaryTextRequested", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the description is required in time sheet.")]
        public bool SupplementaryTextRequested { get; set;}

        /// <summary>
        /// JobFldPri and JobFldSec each pair with a TemplateId property below them. All four are
        /// nullable, so a job can lack either folder or either template independently.
        /// </summary>
        [ApiMember(Name = "JobFldPri", DataType = "integer", Format = "int32", IsRequired = false, Description = "Primary job folder. Dependant on system variable 46 (Primary job folder name).")]
        public int? JobFldPri { get; set; }

        [ApiMember(Name = "JobFldPriTemplateId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the template for the primary job folder.")]
        public int? JobFldPriTemplateId { get; set; }

        [ApiMember(Name = "JobFldSec", DataType = "integer", Format = "int32", IsRequired = false, Description = "Secondary job folder. Dependant on system variable 50 (Secondary job folder: use extra name), 56 (Secondary job folder: character seperator in job folder name).")]
        public int? JobFldSec { get; set; }

        [ApiMember(Name = "JobFldSecTemplateId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the template for the secondary job folder.")]
        public int? JobFldSecTemplateId { get; set; }

        /// <summary>
        /// tFldID is obsolete but has no [Ignore], so it remains part of the OrmLite mapping under
        /// its own name, and it has no ApiMember entry.
        /// </summary>
        [Obsolete]
        [DescriptionAttribute("Property is not used anywhere.")]
        public string tFldID { get; set; }

        /// <summary>
        /// CompDepId forwards to CompanyDepartmentId, whose Alias is CompDepId.
        /// </summary>
        [Ignore]
        [Obsolete]
        public int? CompDepId { get { return this.CompanyDepartmentId; } }

        [Alias("CompDepId")]
        [ApiMember(Name = "CompanyDepartmentId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the company department associated with the job.")]
        [ForeignKeyInformation(typeof(Department), "Id", "")]
        public int? CompanyDepartmentId { get; set; }

        /// <summary>
        /// ExpAccMtd is bound to wbEnum header 165. As a non-nullable int it reads 0 when unset,
        /// which is the first value its Description lists.
        /// </summary>
        [ApiMember(Name = "ExpAccMtd", DataType = "integer", Format = "int32", IsRequired = true, Description = "Represents the different types of expenditures accounts on the job. The values must match enum 165 - 0 (Not allowed), 1 (Allowed), 2 (Needed), 3 (Fixed).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 165)]
        public int ExpAccMtd { get; set; }

        /// <summary>
        /// ExpDefaultAccId links to the Id of FinanceAccount and is nullable, so a job can name no
        /// default account.
        /// </summary>
        [ApiMember(Name = "ExpDefaultAccId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the default expenditure account on the job.")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "")]
        public int? ExpDefaultAccId { get; set; }

        /// <summary>
        /// CreateEmpId forwards to CreateEmployeeId; null is returned when no creator is recorded.
        /// </summary>
        [Ignore]
        [Obsolete]
        public int? CreateEmpId { get { return this.CreateEmployeeId; } }

        [Alias("CreateEmpId")]
        [ApiMember(Name = "CreateEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the resource that created the job.")]
        [ForeignKeyInformation(typeof(Employee), "Id", "")]
        public int? CreateEmployeeId { get; set; }

        /// <summary>
        /// TmpId, TmpCd and TmpDate keep their property names as columns, and nothing in this class
        /// sets or clears them.
        /// </summary>
        [ApiMember(Name = "TmpId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Temporary id.")]
        public int? TmpId { get; set; }

        [ApiMember(Name = "TmpCd", DataType = "string", IsRequired = false, Description = "Temporary code.")]
        public string TmpCd { get; set; }

        /// <summary>
        /// DebId forwards to DebtorId, which holds the DebId column through its Alias.
        /// </summary>
        [Ignore]
        [Obsolete]
        public int? DebId { get { return this.DebtorId; } }

        /// <summary>
        /// The rule in the Description that master and delivery jobs share one debtor is kept by
        /// code outside this class. Assigning DebtorId changes only this instance.
        /// </summary>
        [Alias("DebId")]
        [ApiMember(Name = "DebtorId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The jobs associated debtor. For master and delivery jobs on retainer projects, this debtor must be the same. Updating the master jobs debtor will update the debtor on all delivery jobs on the same project.")]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id", "")]
        public int? DebtorId { get; set; }

        /// <summary>
        /// ChkListId links to the Id of SetupCheckList; null means no checklist is attached.
        /// </summary>
        [ApiMember(Name = "ChkListId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the setup checklist associated with the job.")]
        [ForeignKeyInformation(typeof(SetupCheckList), "Id", "")]
        public int? ChkListId { get; set; }

        /// <summary>
        /// PostMethodTime, PostMethodMat and PostMethodExt all use wbEnum header 4, so they accept
        /// the same set of values. Each is a non-nullable int, so an instance that never set one
        /// holds 0.
        /// </summary>
        [ApiMember(Name = "PostMethodTime", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the different methods of time postings on the job. The values must match enum 4 - 0 (Not allowed), 1 (Allowed), 2 (Needed), 3 (Fixed) ")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 4)]
        public int PostMethodTime { get; set; }

        [ApiMember(Name = "PostMethodMat", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the different methods of material postings on the job. The values must match enum 4 - 0 (Not allowed), 1 (Allowed), 2 (Needed), 3 (Fixed) ")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 4)]
        public int PostMethodMat { get; set; }

        [ApiMember(Name = "PostMethodExt", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the different methods of purchases postings on the job. The values must match enum 4 - 0 (Not allowed), 1 (Allowed), 2 (Needed), 3 (Fixed) ")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 4)]
        public int PostMethodExt { get; set; }

        /// <summary>
        /// IsMediaJob is a plain flag with its own name as the column.
        /// </summary>
        [ApiMember(Name = "IsMediaJob", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is of type media.")]
        public bool IsMediaJob { get; set; }

        /// <summary>
        /// FlexTimeRegDisabled is stored exactly as assigned; the flex-hour calculation that reads
        /// it is elsewhere.
        /// </summary>
        [ApiMember(Name = "FlexTimeRegDisabled", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job should be included in flex-hour calculation.")]
        public bool FlexTimeRegDisabled { get; set; }

        /// <summary>
        /// Dim1 through Dim10 are separate nullable properties, each optionally holding an Id of
        /// DimensionDetail. Adding an eleventh dimension would need a new property and column
        /// rather than a new list entry.
        /// </summary>
        [ApiMember(Name = "Dim1", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 1.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim1 { get; set; }

        [ApiMember(Name = "Dim2", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 2.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim2 { get; set; }

        [ApiMember(Name = "Dim3", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 3.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim3 { get; set; }

        [ApiMember(Name = "Dim4", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 4.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim4 { get; set; }

        [ApiMember(Name = "Dim5", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 5.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim5 { get; set; }

        [ApiMember(Name = "Dim6", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 6.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim6 { get; set; }

        [ApiMember(Name = "Dim7", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 7.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim7 { get; set; }

        [ApiMember(Name = "Dim8", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 8.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim8 { get; set; }

        [ApiMember(Name = "Dim9", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 9.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim9 { get; set; }

        [ApiMember(Name = "Dim10", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier for the associated value for dimension 10.")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id", "")]
        public int? Dim10 { get; set; }

        /// <summary>
        /// CountryId, DivisionId, RegionId, PlatformId and QualityLevelId are independent nullable
        /// links. Each names its own target type in ForeignKeyInformation, and null means
        /// unassigned.
        /// </summary>
        [ApiMember(Name = "CountryId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the country the job is associated with.")]
        [ForeignKeyInformation(typeof(CountryDTO), "Id", "")]
        public int? CountryId { get; set; }

        /// <summary>
        /// Links to the Id of SettingsDivisionDTO.
        /// </summary>
        [ApiMember(Name = "DivisionId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the division the job is associated with.")]
        [ForeignKeyInformation(typeof(SettingsDivisionDTO), "Id", "")]
        public int? DivisionId { get; set; }

        /// <summary>
        /// Links to the Id of Region.
        /// </summary>
        [ApiMember(Name = "RegionId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the region the job is associated with.")]
        [ForeignKeyInformation(typeof(Region), "Id", "")]
        public int? RegionId { get; set; }

        /// <summary>
        /// Links to the Id of SettingsPlatforms.
        /// </summary>
        [ApiMember(Name = "PlatformId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the platform the job is associated with.")]
        [ForeignKeyInformation(typeof(SettingsPlatforms), "Id", "")]
        public int? PlatformId { get; set; }

        /// <summary>
        /// Links to the Id of QualityLevel.
        /// </summary>
        [ApiMember(Name = "QualityLevelId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the quality level the job is associated with.")]
        [ForeignKeyInformation(typeof(QualityLevel), "Id", "")]
        public int? QualityLevelId { get; set; }

        /// <summary>
        /// ExternalNum and ExternalCd keep their property names as columns. Null means the job
        /// carries no external key.
        /// </summary>
        [ApiMember(Name = "ExternalNum", DataType = "integer", Format = "int32", IsRequired = false, Description = "External number used mostly for creating jobs through adhoc import.")]
        public int? ExternalNum { get; set; }

        [ApiMember(Name = "ExternalCd", DataType = "string", IsRequired = false, Description = "External code used mostly for creating jobs through adhoc import.")]
        public string ExternalCd { get; set; }

        /// <summary>
        /// PostSpecId is required and non-nullable, so an unset instance holds 0 rather than a
        /// PostSpecification id.
        /// </summary>
        [ApiMember(Name = "PostSpecId", Format = "int32", DataType = "integer", IsRequired = true, Description = "The id of the post specification the job is associated with.")]
        [ForeignKeyInformation(typeof(PostSpecification), "Id", "")]
        public int PostSpecId { get; set; }

        [ApiMember(Name = "TmpDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Temporary date.")]
        public DateTime? TmpDate { get; set; }

        /// <summary>
        /// VoucherRegistrationAllowed is stored as VouchRegAllowed, while the MaterialRegAllowed
        /// flag that follows keeps its own name.
        /// </summary>
        [Alias("VouchRegAllowed")]
        [ApiMember(Name = "VoucherRegistrationAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job allows voucher registration.")]
        public bool VoucherRegistrationAllowed { get; set; }

        [ApiMember(Name = "MaterialRegAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job allows material registration.")]
        public bool MaterialRegAllowed { get; set; }

        /// <summary>
        /// CustGrpId and CustSegmentId are independent nullable links to CustomerGroup and
        /// CustomerSegment.
        /// </summary>
        [ApiMember(Name = "CustGrpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the customer group the job is associated with.")]
        [ForeignKeyInformation(typeof(CustomerGroup), "Id", "")]
        public int? CustGrpId { get; set; }

        [ApiMember(Name = "CustSegmentId", Format = "int32", DataType = "integer", IsRequired = false, Description = "The id of the customer segment the job is associated with.")]
        [ForeignKeyInformation(typeof(CustomerSegment), "Id", "")]
        public int? CustSegmentId { get; set; }

        /// <summary>
        /// The class sets no relation between RetainerJob and the ProjectRetainer flags further
        /// down; each flag is stored as assigned.
        /// </summary>
        [ApiMember(Name = "RetainerJob", DataType = "boolean", IsRequired = true, Description = "Used for the old deprecated retainer job setup. The new setup uses ProjectRetainerMasterJob & ProjectRetainerDeliverJob.")]
        public bool RetainerJob { get; set; }

        /// <summary>
        /// ImportCd is a free string whose column shares the property name.
        /// </summary>
        [ApiMember(Name = "ImportCd", DataType = "string", IsRequired = false, Description = "The associated import code.")]
        public string ImportCd { get; set; }

        /// <summary>
        /// BonusType uses wbEnum header 517. The share type and the three deduction methods below
        /// all use header 518, so those four accept one common set of values.
        /// </summary>
        [ApiMember(Name = "BonusType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type on a job. The values must match enum 517 - 1 (None), 2 (Consecutive Payment), 3 (Job closure payment).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 517)]
        public int? BonusType { get; set; }

        [ApiMember(Name = "BonusResourceShareType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type on a job. The values must match enum 518 - 1 (No deduction), 2 (Cost price deduction), 3 (Sales price deduction).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 518)]
        public int? BonusResourceShareType { get; set; }

        /// <summary>
        /// Nullable decimal, so null, meaning no minimum set, stays distinct from a minimum of 0.
        /// </summary>
        [ApiMember(Name = "BonusAdminFeeMinimumAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Minimum bonus profit before bonus allocation.")]
        public decimal? BonusAdminFeeMinimumAmount { get; set; }

        /// <summary>
        /// Deduction method for external expenses; the next two cover materials and time, and each
        /// is nullable and set independently.
        /// </summary>
        [ApiMember(Name = "BonusExpenceDeductMethodExtExp", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type deduction on a job expenditures. The values must match enum 518 - 1 (No deduction), 2 (Cost price deduction), 3 (Sales price deduction).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 518)]
        public int? BonusExpenceDeductMethodExtExp { get; set; }

        [ApiMember(Name = "BonusExpenceDeductMethodMat", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type deduction on a job materials. The values must match enum 518 - 1 (No deduction), 2 (Cost price deduction), 3 (Sales price deduction).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 518)]
        public int? BonusExpenceDeductMethodMat { get; set; }

        [ApiMember(Name = "BonusExpenceDeductMethodTime", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the bonus type deduction on a job time registration. The values must match enum 518 - 1 (No deduction), 2 (Cost price deduction), 3 (Sales price deduction).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 518)]
        public int? BonusExpenceDeductMethodTime { get; set; }

        /// <summary>
        /// BonusCalcTS is nullable, so null means no bonus calculation time is scheduled.
        /// </summary>
        [ApiMember(Name = "BonusCalcTS", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of when the bonus calculation should occur.")]
        public DateTime? BonusCalcTS { get; set; }

        /// <summary>
        /// JobAccessType is bound to wbEnum header 1086; its values are not listed in this class.
        /// </summary>
        [ApiMember(Name = "JobAccessType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the different job access types. The values must match enum 1086.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 1086)]
        public int? JobAccessType { get; set; }

        /// <summary>
        /// SalesManagerEmpId, ProductionManagerEmpId and FinanceManagerEmployeeId all link to the
        /// Id of Employee. Their defaulting from client and company data happens outside this
        /// class.
        /// </summary>
        [ApiMember(Name = "SalesManagerEmpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the employee assigned as a sales manager on the job. This is dependant on the dimension set up for dimension 29 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Employee), "Id", "")]
        public int? SalesManagerEmpId { get; set; }

        [ApiMember(Name = "ProductionManagerEmpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the employee assigned as a production manager on the job. This is dependant on the dimension set up for dimension 30 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Employee), "Id", "")]
        public int? ProductionManagerEmpId { get; set; }

        /// <summary>
        /// EmployeeAccessType and ExternalUserAccessType are obsolete but not ignored, so OrmLite
        /// still maps them under their own names.
        /// </summary>
        [DescriptionAttribute("Deprecated field of employee access control.")]
        [Obsolete]
        public int? EmployeeAccessType { get; set; }

        [DescriptionAttribute("Deprecated field of portal user access control.")]
        [Obsolete]
        public int? ExternalUserAccessType { get; set; }

        /// <summary>
        /// PricelistID keeps its uppercase suffix in both its column and API name. It is
        /// non-nullable, so it defaults to 0.
        /// </summary>
        [ApiMember(Name = "PricelistID", Format = "int32", DataType = "integer", IsRequired = true, Description = "Id of the price list the job is associated with.")]
        [ForeignKeyInformation(typeof(PriceList), "Id", "")]
        public int PricelistID { get; set; }

        /// <summary>
        /// ProfitCenterId links to the Id of ProfitCenter; null means none is assigned.
        /// </summary>
        [ApiMember(Name = "ProfitCenterId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the profit center the job is associated with.")]
        [ForeignKeyInformation(typeof(ProfitCenter), "Id", "")]
        public int? ProfitCenterId { get; set; }

        /// <summary>
        /// PracticeAreaId, ConsultingCenterId and TechnologyId are nullable links, each tied to its
        /// own settings type; defaulting happens outside this class.
        /// </summary>
        [ApiMember(Name = "PracticeAreaId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the practice area associated with the job. This is dependant on the dimension set up for dimension 33 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(PracticeArea), "Id", "")]
        public int? PracticeAreaId { get; set; }

        [ApiMember(Name = "ConsultingCenterId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the consulting center associated with the job. This is dependant on the dimension set up for dimension 34 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(ConsultingCenter), "Id", "")]
        public int? ConsultingCenterId { get; set; }

        [ApiMember(Name = "TechnologyId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the technology associated with the job. This is dependant on the dimension set up for dimension 35 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(SettingsTechnology), "Id", "")]
        public int? TechnologyId { get; set; }

        /// <summary>
        /// A nullable decimal, so an explicit override of 0 stays distinct from no override.
        /// </summary>
        [ApiMember(Name = "MileageSaleOverride", DataType = "number", Format = "float", IsRequired = false, Description = "Used for calculation if SaleCurrencyAmount is not populated.")]
        public decimal? MileageSaleOverride { get; set; }

        /// <summary>
        /// Inside this namespace a bare Pipeline would resolve to the sibling Pipeline namespace,
        /// so the type is named through that namespace.
        /// </summary>
        [ApiMember(Name = "PipelineId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the pipeline associated with the job.")]
        [ForeignKeyInformation(typeof(Pipeline.Pipeline), "Id", "")]
        public int? PipelineId { get; set; }

        /// <summary>
        /// SubsistenceAllowanceAllowed and MileageEntryAllowed are separate flags with their own
        /// names as columns, both false by default.
        /// </summary>
        [ApiMember(Name = "SubsistenceAllowanceAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not subsistence entries are allowed.")]
        public bool SubsistenceAllowanceAllowed { get; set; }

        [ApiMember(Name = "MileageEntryAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not mileage entries are allowed.")]
        public bool MileageEntryAllowed { get; set; }

        /// <summary>
        /// BillingExternalExpenseType, BillingMileageType and BillingTimeEntryTravelTimeType share
        /// wbEnum header 696. Each has a matching UnitAmount, and the class does not tie amount to
        /// type, so both are stored as assigned.
        /// </summary>
        [ApiMember(Name = "BillingExternalExpenseType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the job billing settings for external expense type. The values must match enum 696 - 1 (Sale price), 2 (Cost price), 3 (Fixed price), 4 (Invoicing is not allowed).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 696)]
        public int? BillingExternalExpenseType { get; set; }

        [ApiMember(Name = "BillingExternalExpenseUnitAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Fixed unit price amount for external expense.")]
        public decimal? BillingExternalExpenseUnitAmount { get; set; }

        [ApiMember(Name = "BillingMileageType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the job billing settings for mileage type. The values must match enum 696 - 1 (Sale price), 2 (Cost price), 3 (Fixed price), 4 (Invoicing is not allowed).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 696)]
        public int? BillingMileageType { get; set; }

        [ApiMember(Name = "BillingMileageUnitAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Fixed unit price amount for milage.")]
        public decimal? BillingMileageUnitAmount { get; set; }

        [ApiMember(Name = "BillingTimeEntryTravelTimeType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the job billing settings for time travel type. The values must match enum 696 - 1 (Sale price), 2 (Cost price), 3 (Fixed price), 4 (Invoicing is not allowed).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 696)]
        public int? BillingTimeEntryTravelTimeType { get; set; }

        [ApiMember(Name = "BillingTimeEntryTravelTimeUnitAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Fixed unit price amount for travel time.")]
        public decimal? BillingTimeEntryTravelTimeUnitAmount { get; set; }

        /// <summary>
        /// TimeEntryInstruction is a free string passed through unchanged.
        /// </summary>
        [ApiMember(Name = "TimeEntryInstruction", DataType = "string", IsRequired = false, Description = "The time entry instructions on the job.")]
        public string TimeEntryInstruction { get; set; }

        /// <summary>
        /// PriceLookupDate is nullable, so null means no fixed lookup date is set.
        /// </summary>
        [ApiMember(Name = "PriceLookupDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of the fixed look up of the price factor on the job.")]
        public DateTime? PriceLookupDate { get; set; }

        /// <summary>
        /// ExpenseEntryAllowed is another plain flag, false unless set.
        /// </summary>
        [ApiMember(Name = "ExpenseEntryAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not expense entry is allowed.")]
        public bool ExpenseEntryAllowed { get; set; }

        /// <summary>
        /// SubsistenceAllowanceGrpId, MileageGrpId and MatGrpID are nullable links to three
        /// different price-list types, and each is set independently.
        /// </summary>
        [ApiMember(Name = "SubsistenceAllowanceGrpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the subsistence price list.")]
        [ForeignKeyInformation(typeof(SubsistencePriceList), "Id", "")]
        public int? SubsistenceAllowanceGrpId { get; set; }

        [ApiMember(Name = "MileageGrpId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the mileage price list.")]
        [ForeignKeyInformation(typeof(MileageRateGroup), "Id", "")]
        public int? MileageGrpId { get; set; }

        [ApiMember(Name = "MatGrpID", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the material price list.")]
        [ForeignKeyInformation(typeof(MaterialPriceList), "Id", "")]
        public int? MatGrpID { get; set; }

        /// <summary>
        /// LastReview is nullable, so null means the job has no recorded review.
        /// </summary>
        [ApiMember(Name = "LastReview", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of the last review on the job.")]
        public DateTime? LastReview { get; set; }

        /// <summary>
        /// TicketCouponType is bound to wbEnum header 802.
        /// </summary>
        [ApiMember(Name = "TicketCouponType", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the different types of job ticket coupons on the job. The values must match enum 802 - 1 (Hour ticket), 2 (Total expense ticket).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 802)]
        public int? TicketCouponType { get; set; }
                
        /// <summary>
        /// DeliveryDeptorId links to the same FinancialPartner type as DebtorId, but it is a
        /// separate column and is not synchronised with it here.
        /// </summary>
        [ApiMember(Name = "DeliveryDeptorId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the delivery debtor.")]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id", "")]
        public int? DeliveryDeptorId { get; set; }

        /// <summary>
        /// SupportTicketEnable is stored as assigned; the system variable in its Description is
        /// applied elsewhere.
        /// </summary>
        [ApiMember(Name = "SupportTicketEnable", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is a support icket job. Depends on system variable 870 (Enable new jobs as a support ticket job).")]
        public bool SupportTicketEnable { get; set; }

        /// <summary>
        /// CustomerName is a plain string, and nothing in this class keeps it in step with
        /// CustomerId.
        /// </summary>
        [ApiMember(Name = "CustomerName", DataType = "string", IsRequired = false, Description = "The customer name on the job.")]
        public string CustomerName { get; set; }

        /// <summary>
        /// CustomerId is required and non-nullable, and links to the Id of Customer.
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", IsRequired = true, Description = "The referenced customer id on the job.")]
        [ForeignKeyInformation(typeof(Customer), "Id", "")]
        public int CustomerId { get; set; }

        /// <summary>
        /// The five AdjustmentHandling properties are required non-nullable ints with no
        /// ForeignKeyInformation, so this class records no target for their ids.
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
        /// FinalInvoiceMethod is bound to wbEnum header 953. With RemainingBillingAmount, the two
        /// LastUpdate properties and FinalInvoiceMethodComment, it describes the final billing
        /// method.
        /// </summary>
        [ApiMember(Name = "FinalInvoiceMethod", Format = "int32", DataType = "integer", IsRequired = false, Description = "Represents the different final job billing methods. Values must match enum 953.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 953)]
        public int? FinalInvoiceMethod { get; set; }

        /// <summary>
        /// A nullable decimal, so null stays distinct from a remaining amount of 0.
        /// </summary>
        [ApiMember(Name = "RemainingBillingAmount", DataType = "number", Format = "float", IsRequired = false, Description = "Remaining billing amount on the job.")]
        public decimal? RemainingBillingAmount { get; set; }

        /// <summary>
        /// Exposed under a short API name but stored as FinalInvoiceMethodLastUpdateDate, so the
        /// SQL and API names differ.
        /// </summary>
        [Alias("FinalInvoiceMethodLastUpdateDate")]
        [ApiMember(Name = "LastUpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of the last update on the final job billing method.")]
        public DateTime? LastUpdateDate { get; set; }

        /// <summary>
        /// Stored as FinalInvoiceMethodUpdateResourceId and linked to the Id of Resource.
        /// </summary>
        [Alias("FinalInvoiceMethodUpdateResourceId")]
        [ApiMember(Name = "LastUpdateResourceId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the resource that last updated the final job billing method.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "")]
        public int? LastUpdateResourceId { get; set; }

        /// <summary>
        /// This is the only ForeignKeyInformation here that names a member other than Id or
        /// HeaderId: it points at CurrencyID on Company.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), "CurrencyID", "")]
        [ApiMember(Name = "CompanyCurrencyId", DataType = "integer", IsRequired = true, Description = "The referenced customer currency id on the job.")]
        public int CompanyCurrencyId { get; set; }

        [ApiMember(Name = "FinanceManagerEmployeeId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the employee assigned as a finance manager on the job. This is dependant on the dimension set up for dimension 29 and its defaulting value is dependant on the value assigned in Client-contact, Client-company, Client, Company.")]
        [ForeignKeyInformation(typeof(Employee), "Id", "")]
        public int? FinanceManagerEmployeeId { get; set; }

        /// <summary>
        /// FinalInvoiceMethodComment is a free string stored under its own name.
        /// </summary>
        [ApiMember(Name = "FinalInvoiceMethodComment", DataType = "string", IsRequired = false, Description = "A comment for the final job billing method.")]
        public string FinalInvoiceMethodComment { get; set; }

        /// <summary>
        /// PurchaseOrderAllowed is a plain flag, false unless set.
        /// </summary>
        [ApiMember(Name = "PurchaseOrderAllowed", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the purchase orders are allowed on the job.")]
        public bool PurchaseOrderAllowed { get; set; }

        /// <summary>
        /// ProjectRetainerMasterJob and ProjectRetainerDeliveryJob are independent bools. The class
        /// does not stop both being true, nor tie either one to RetainerJob.
        /// </summary>
        [ApiMember(Name = "ProjectRetainerMasterJob", DataType = "boolean", IsRequired = true, Description = "Indicates the job belongs to a retainer project and is the master job. The old setup uses RetainerJob. Dependant on system variable 1092 (Enable retainer job)")]
        public bool ProjectRetainerMasterJob { get; set; }

        [ApiMember(Name = "ProjectRetainerDeliveryJob", DataType = "boolean", IsRequired = true, Description = "Indicates the job belongs to a retainer project and is a delievery job. The old setup uses RetainerJob Dependant on system variable 1092 (Enable retainer job)")]
        public bool ProjectRetainerDeliveryJob { get; set; }

        /// <summary>
        /// CapitalizeSalesInvoice and TimeAndMaterial are separate flags, each stored under its own
        /// name.
        /// </summary>
        [ApiMember(Name = "CapitalizeSalesInvoice", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the sales invoices on the job should be capitalised.")]
        public bool CapitalizeSalesInvoice { get; set; }

        [ApiMember(Name = "TimeAndMaterial", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the sales invoices on the job is time and material.")]
        public bool TimeAndMaterial { get; set; }

        /// <summary>
        /// FinancePostingConfigurationDimensionId is nullable, so null means no posting
        /// configuration dimension is set on the job.
        /// </summary>
        [ApiMember(Name = "FinancePostingConfigurationDimensionId", Format = "int32", DataType = "integer", IsRequired = false, Description = "Id of the finance posting configuration dimension setting on the job. It tells where the different amounts( An account under chart of accounts) are posted and when. ")]
        [ForeignKeyInformation(typeof(Employee), "Id", "")]
        public int? FinancePostingConfigurationDimensionId { get; set; }

        /// <summary>
        /// PayWhenPaid is a plain flag, false unless set.
        /// </summary>
        [ApiMember(Name = "PayWhenPaid", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the job is of type 'Pay when paid'.")]
        public bool PayWhenPaid { get; set; }

        /// <summary>
        /// CostingCodeId links to the Id of CostingCode; null means the job has no costing code.
        /// </summary>
        [ApiMember(Name = "CostingCodeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Costing code Id")]
        [ForeignKeyInformation(typeof(CostingCode), "Id", "")]
        public int? CostingCodeId { get; set; }
    }
}
