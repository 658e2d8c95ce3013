using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Create a new job with OpenApi approved attributes.
    /// </summary>
    [OpenApiExport]
    [ApiAttribute("Create a new job.")]
    [Route("/job", "PUT", Summary = "Create a new job. Returns int JobId")]
    public class JobCreateRequest : IReturn<JobCreateEmployeeResult>
    {
        /// <summary>
        /// The id of the client the job is being created for.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CompanyId), DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The company id the job will belong to.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The name of the newly created job.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(Name), DataType = "string", IsRequired = true, ParameterType = "body", Description = "The name of the new job.")]
        public string Name { get; set; }

        /// <summary>
        /// The project id the job will be assigned to.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(ProjectId), DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The project id the job will be a part of.")]
        public int ProjectId { get; set; }
        
        /// <summary>
        /// Optional; when omitted, the status is left for the server to choose.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobStatusId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The status id of the job")]
        public int? JobStatusId { get; set; }

        /// <summary>
        /// The Job type the will be assigned to. Optional.
        /// </summary>
        /// <remarks>docs for the job details</remarks>
        [ApiMemberAttribute(Name = nameof(JobTypeId), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "The Job type id to be assigned.")]
        public int? JobTypeId { get; set; }

        /// <summary>
        /// The department of the company the job should be associated with.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CompanyDepartmentId), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "The department of the company the job is associated with.")]
        public int? CompanyDepartmentId { get; set; }

        /// <summary>
        /// The date at which the job should be delivered.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(DeliveryDate), DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body", Description = "The job delivery date.")]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// The date at which the job should end.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(EndDate), DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body", Description = "The job end date. Will default to the delivery date if set in the past")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The job team assocaited with the new job.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(TeamId), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "The team id of the job.")]
        public int? TeamId { get; set; }

        /// <summary>
        /// Optional field to specify whether a timereg is allowed or not.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(TimeRegistrationAllowed), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "Is time registration allowed? 1 for allowed, 0 for disallowed. 1 as default.")]
        public int? TimeRegistrationAllowed { get; set; }

        /// <summary>
        /// The jobfolder describing where the job should be stored.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobFolder), DataType = "string", ParameterType = "body", IsRequired = false, Description = "The job folder path with name.")]
        public string JobFolder { get; set; }

        /// <summary>
        /// The Resource Id of the job manager.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobManagerResourceId), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "The Job manager resource id.")]
        public int? JobManagerResourceId { get; set; }

        /// <summary>
        /// The Resource id of the account manager.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(AccountManagerResourceId), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "The job account manager resource id.")]
        public int? AccountManagerResourceId { get; set; }

        /// <summary>
        /// The description of the job
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobDescription), DataType = "string", ParameterType = "body", IsRequired = false, Description = "Job description.")]
        public string JobDescription { get; set; }

        /// <summary>
        /// The resource id of the 'Administration Fee'.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(AdministrationFeeId), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "The Job administration fee id.")]
        public int? AdministrationFeeId { get; set; }

        /// <summary>
        /// The actual start date of the job. 
        /// </summary>
        [ApiMemberAttribute(Name = nameof(StartDate), DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body", Description = "The job start date. Please note that if a date isn't provided the start date will default to today's date at the servers location.")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Set to true to create new job details.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CreateNewJobDetail), DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "The create new job details.")]
        public bool? CreateNewJobDetail { get; set; }

        /// <summary>
        /// The indicator telling us if the job is chargeable or not.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(Chargeable), DataType = "boolean", IsRequired = true, ParameterType = "body", Description = "Is the job chargeable?")]
        public bool? Chargeable { get; set; }

        /// <summary>
        /// The id of the debtor, if not set then the customer default debtor will automatically be assigned.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(DebtorId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The job debtor resource id.")]
        public int? DebtorId { get; set; }

        /// <summary>
        /// True if the job folders should not be created. True if the folders should not be created.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(DoNotCreateJobFolders), DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "True to not create job folders.")]
        public bool? DoNotCreateJobFolders { get; set; }

        /// <summary>
        /// The default pricelist to assign to the job
        /// </summary>
        [ApiMemberAttribute(Name = nameof(PriceListId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The default pricelist assocaitaed with this job.")]
        public int? PriceListId { get; set; }

        /// <summary>
        /// the Resource id of the contact responsible.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(ContactResourceId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Job contact responsible id.")]
        public int? ContactResourceId { get; set; }

        /// <summary>
        /// The resource id of the sales manager
        /// </summary>
        [ApiMemberAttribute(Name = nameof(SalesManagerId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The Resource id of the sales manager.")]
        public int? SalesManagerId { get; set; }

        /// <summary>
        /// The resource id of production manager
        /// </summary>
        [ApiMemberAttribute(Name = nameof(ProductionManagerId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The Resource id of production manager.")]
        public int? ProductionManagerId { get; set; }

        /// <summary>
        /// The resource id of the finance manager.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(FinanceManagerEmployeeId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The Resource id of finance manager.")]
        public int? FinanceManagerEmployeeId { get; set; }

        /// <summary>
        /// an ordernumber for the customer/job
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CustomerOrderNumber), DataType = "string", IsRequired = false, ParameterType = "body", Description = "An order number for the customer and the job.")]
        public string CustomerOrderNumber { get; set; }

        /// <summary>
        /// The delivery debtor resource id.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(DeliveryDebtorId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The delivery debtor resoruce id.")]
        public int? DeliveryDebtorId { get; set; }

        /// <summary>
        /// Ticket cupon type
        /// </summary>
        [ApiMemberAttribute(Name = nameof(TicketCuponTypeId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Set the ticket cupon type.")]
        public int? TicketCuponTypeId { get; set; }
        
        /// <summary>
        /// Dictionary containing all mandatory Dimensions with default selections.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(MandatoryDimensions), DataType = "object", IsRequired = true, ParameterType = "body", Description = "A dictionary of the mandatory dimensions and the set values")]
        public Dictionary<int, int> MandatoryDimensions { get; set; }

        /// <summary>
        /// On create this is normally left empty; the new id comes back in JobCreateEmployeeResult.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobId), DataType = "integer", Format = "int32", Description = "Id of the new job", IsRequired = false, ParameterType = "body")]
        public int? JobId { get; set; }

        /// <summary>
        /// Sent as a JSON array of ints; the description's mention of a comma-separated string does
        /// not match this type.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(FolderIds), DataType = "array", Description = "A string of selected optional folders. Comma seperated string of ids", IsRequired = false, ParameterType = "body")]
        public List<int> FolderIds { get; set; }

        /// <summary>
        /// Marks the create as a copy of another job; it is a plain bool, so omitting it means
        /// false.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(Copied), DataType = "boolean", Description = "If the creation is a copy of another job")]
        public bool Copied { get; set; }

        /// <summary>
        /// CostingCodeId The ID of the costing code 
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CostingCodeId), DataType = "integer", Format = "int32", Description = "Id of the costing code", IsRequired = false, ParameterType = "body")]
        public int? CostingCodeId { get; set; }
    }

    /// <summary>
    /// Create a new job.
    /// </summary>
    [Route("/job/contact", "PUT", Summary = "Create a new job as a contact. Returns int JobId")]
    public class JobCreateContactRequest: IReturn<JobContactVisualization>
    {
        /// <summary>
        /// The id of the client the job is being created for.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CompanyId), DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The company id the job will belong to.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The name of the newly created job.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(Name), DataType = "String", IsRequired = true, ParameterType = "body", Description = "The name of the new job.")]
        public string Name { get; set; }

        /// <summary>
        /// The project id the job will be assigned to.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(ProjectId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The project id the job will be a part of.")]
        public int? ProjectId { get; set; }

        /// <summary>
        /// Not nullable, so an omitted value binds as 0 even though the attribute marks it
        /// optional.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CustomerId), DataType = "integer", Format = "int32", Description = "Customer id", IsRequired = false, ParameterType = "body")]
        public int CustomerId { get; set; }
        
        /// <summary>
        /// The Job type the will be assigned to. Optional.
        /// </summary>
        /// <remarks>docs for the job details</remarks>
        [ApiMemberAttribute(Name = nameof(JobTypeId), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "The Job type id to be assigned.")]
        public int? JobTypeId { get; set; }

        /// <summary>
        /// The department of the company the job should be associated with.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CompanyDepartmentId), DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "The department of the company the job is associated with.")]
        public int? CompanyDepartmentId { get; set; }

        /// <summary>
        /// The date at which the job should be delivered.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(DeliveryDate), DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "body", Description = "The job delivery date.")]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// The actual start date of the job. 
        /// </summary>
        [ApiMemberAttribute(Name = nameof(StartDate), DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query", Description = "The job start date. Please note that if a date isn't provided the start date will default to today's date at the servers location.")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Object to set job type detail changes
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobTypeData), DataType = "array", Description = "Job type data with changes", IsRequired = false, ParameterType = "body")]
        public List<JobTypeDetail> JobTypeData { get; set; }

        /// <summary>
        /// Initial comment if anything was written
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CommentData), DataType = "String", Description = "Comment data if any has been added", IsRequired = false, ParameterType = "body")]
        public string CommentData { get; set; }

        /// <summary>
        /// Initial briefing if anythin was written
        /// </summary>
        [ApiMemberAttribute(Name = nameof(BriefingData), DataType = "String", Description = "Briefing data if any has been added", IsRequired = false, ParameterType = "body")]
        public string BriefingData { get; set; }

        /// <summary>
        /// Comma seperated tags
        /// </summary>
        [ApiMemberAttribute(Name = nameof(TagIdsData), DataType = "array", Description = "Comma seperated string of tag ids", IsRequired = false, ParameterType = "body")]
        public List<int> TagIdsData { get; set; }

        /// <summary>
        /// Dimensions available for this job and any selections made on dimensions
        /// </summary>
        [ApiMemberAttribute(Name = nameof(Dimensions), DataType = "Dictionary<int,int>", IsRequired = false, Description = "A dictionary of the dimensions and the set values")]
        public Dictionary<int, int> Dimensions { get; set; }

        /// <summary>
        /// Custom codes available for this job and any values set on them
        /// </summary>
        [ApiMemberAttribute(Name = nameof(CustomCodes), DataType = "Dictionary<int, string>", IsRequired = false, Description = "A dictionary of the custom codes and the set values")]
        public Dictionary<int, string> CustomCodes { get; set; }
    }

    /// <summary>
    /// Callable only in process and hidden from metadata, so it is never exposed as an HTTP route.
    /// It carries already-resolved values for validating a create before the job is written.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ValidateJobCreateInternalRequest : IReturn<Task<ValidateJobCreateInternalResponse>>
    {
        public int CustomerId { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public string JobName { get; set; }
        public int ProjectId { get; set; }
        public int JobStatusId { get; set; }
        /// <summary>
        /// Defaults to 1, matching the public contract where time registration is allowed unless
        /// the caller sends 0.
        /// </summary>
        public short AllowTimeRegistration { get; set; } = 1;
        public int? JobTypeId { get; set; }
        public int? JobId { get; set; }
        public int? DepartmentId { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// True by default, so notifications go out unless a caller turns them off.
        /// </summary>
        public bool Notify { get; set; } = true;
        public int? TeamId { get; set; }
        public string JobFolderPath { get; set; }
        public int? ResponsibleResourceId { get; set; }
        public int? AccountManagerResourceId { get; set; }
        public string Description { get; set; }
        public int? AdministrationFeeMaterialId { get; set; }
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// Plain bool, unlike the nullable CreateNewJobDetail on the public request, so null there
        /// must be mapped to a value here.
        /// </summary>
        public bool CreateNewJobDetail { get; set; }
        public bool? Chargeable { get; set; }
        public int? DebtorId { get; set; }
        public int? DeliveryDebtorId { get; set; }
        public bool? DoNotCreateJobFolders { get; set; }
        public int? PricelistId { get; set; }
        public int? ClientContactId { get; set; }
        public int? SalesManagerEmployeeId { get; set; }
        public int? ProductionManagerEmployeeId { get; set; }
        public int? FinanceManagerEmployeeId { get; set; }
        public string CustomerOrderNumber { get; set; }
        public int? TicketCouponType { get; set; }
        public bool Copied { get; set; }
        public int? CostingCodeId { get; set; }
    }

    /// <summary>
    /// Inherits every validation field so the same object can be validated and then created. Like
    /// its base, it can only be sent in process.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class JobCreateInternalRequest : ValidateJobCreateInternalRequest, IReturn<Task<DTO.Job.Job>>
    {
        public int? ExpenseAccountMethod { get; set; }
        public bool AddTeamResources { get; set; }
        public bool TimeRegistrationDescriptionRequired { get; set; }
        public int? CustomerGroupId { get; set; }
        public int? CustomerSegmentId { get; set; }
        public bool AllowMileageEntries { get; set; }
        public bool AllowExpenseEntries { get; set; }
        public bool EnableSupportTickets { get; set; }
        /// <summary>
        /// Preloaded entities let the create step reuse lookups made during validation instead of
        /// fetching them again.
        /// </summary>
        public Resource CurrentUser { get; set; }
        public Company Company { get; set; }
        public Customer Client { get; set; }
        public CustomerProject Project { get; set; }
        public MaterialDTO Material { get; set; }
        public PostSpecification PostSpec { get; set; }
        /// <summary>
        /// Keyed by dimension id, matching the keys of MandatoryDimensions on the public request.
        /// </summary>
        public Dictionary<int, DimensionJobDefault> DimDefaultsDict { get; set; }
        public JobType JobType { get; set; }
        public CustomerCompanyPermission ClientCompany { get; set; }
        public Resource Responsible { get; set; }

    }
}
