using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Insert a new Prospect.
    /// </summary>
    [OpenApiExport]
    [Alias("ResCreateNewNewBizz")]
    [Route("/Resource/Prospect", "PUT", Summary = "Creates a new Prospect", Verbs = "PUT")]
    public class PutProspectRequest : IReturn<ProspectDTO>
    {
        /// <summary>
        /// Name of resource.
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = true, Description = "The name of the resource.", DataType = "string", ParameterType = "body")]
        public string Name { get; set; }

        /// <summary>
        /// Country code of resource.
        /// </summary>
        [ApiMember(Name = "CountryCode", IsRequired = true, Description = "The country code of the resource.", DataType = "string", ParameterType = "body")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Address of resource.
        /// </summary>
        [ApiMember(Name = "Address1", IsRequired = true, Description = "The address of the resource.", DataType = "string", ParameterType = "body")]
        public string Address1 { get; set; }

        /// <summary>
        /// Postcode of resource.
        /// </summary>
        [ApiMember(Name = "Address2", IsRequired = true, Description = "The second address of the resource.", DataType = "string", ParameterType = "body")]
        public string PostCode { get; set; }

        /// <summary>
        /// City name of resource.
        /// </summary>
        [ApiMember(Name = "City", IsRequired = true, Description = "The city of the resource.", DataType = "string", ParameterType = "body")]
        public string City { get; set; }

        /// <summary>
        /// Id of the resource company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id of the Company.", DataType = "integer", ParameterType = "body")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Resource responsible for the created resource.
        /// </summary>
        [ApiMember(Name = "ResponsibleResourceId", IsRequired = true, Description = "Resource responsible for the created resource.", DataType = "integer", ParameterType = "body")]
        public int? ResponsibleResourceId { get; set; }

        /// <summary>
        /// List of group Id associated for the resource.
        /// </summary>
        [ApiMember(Name = "GroupIds", Description = "List of Ids in the resource.", ParameterType = "body", DataType = "array")]
        public List<int> GroupIds { get; set; }

        /// <summary>
        /// Rating of the resource.
        /// </summary>
        [ApiMember(Name = "RatingId", Description = "Rating of the resource.", ParameterType = "body", DataType = "integer")]
        public int? RatingId { get; set; }

        /// <summary>
        /// Status of the resource.
        /// </summary>
        [ApiMember(Name = "StatusId", Description = "Determine the status of the resource.", ParameterType = "body", DataType = "integer")]
        public int? StatusId { get; set; }

        /// <summary>
        /// Probability of the resource object.
        /// </summary>
        [ApiMember(Name = "Probability", Description = "Determine the probability of the resource.", ParameterType = "body", DataType = "number")]
        public decimal Probability { get; set; }

        /// <summary>
        /// Return the probablitity filtered on divided by 100.
        /// </summary>
        [ApiMember(Name = "ProbabilityZeroToOne", Description = "Returns the probability devided by 100.", ParameterType = "body", DataType = "number")]
        public decimal ProbabilityZeroToOne
        {
            // Probability is used as a percentage here, so 75 gives 0.75. Decimal division keeps
            // the fraction, and a Probability of 0 (the default when the body omits it) gives 0.
            // This property has only a getter, so it is computed from Probability on every read
            // and cannot be set by a client.
            get { return this.Probability / 100; }
        }

        /// <summary>
        /// Currency of the resource object.
        /// </summary>
        [ApiMember(Name = "CurrencyId", Description = "Currency used by the resource.", ParameterType = "body", DataType = "integer")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Profit amount per month.
        /// </summary>
        [ApiMember(Name = "ProfitAmountMonthValue", Description = "Determine the profit amount of the month.", ParameterType = "body", DataType = "number")]
        public decimal? ProfitAmountMonthValue { get; set; }

        /// <summary>
        /// Month allocation.
        /// </summary>
        [ApiMember(Name = "MonthAllocation", Description = "Tells the month allocation.", ParameterType = "body", DataType = "integer")]
        public int? MonthAllocation { get; set; }

        /// <summary>
        /// Start date of the pipeline.
        /// </summary>
        [ApiMember(Name = "PipelineStartDate", Description = "Tells the start date of the pipeline.", ParameterType = "body", DataType = "string")]
        public DateTime? PipelineStartDate { get; set; }

        /// <summary>
        /// Ignores duplicate resources.
        /// </summary>
        [ApiMember(Name = "IgnoreDublicates", Description = "Will ignore duplicate in the system.", ParameterType = "body", DataType = "boolean")]
        public bool IgnoreDublicates { get; set; }

        /// <summary>
        /// Unique resourceId of the resource.
        /// </summary>
        [ApiMember(Name = "NewResourceId", Description = "Resource new Id.", ParameterType = "body", DataType = "integer")]
        public int? NewResourceId { get; set; }

        /// <summary>
        /// Web address of the resource object.
        /// </summary>
        [ApiMember(Name = "WebAddress", Description = "The web address of the resource.", ParameterType = "body", DataType = "string")]
        public string WebAddress { get; set; }

        /// <summary>
        /// The business Id of the resource object.
        /// </summary>
        [ApiMember(Name = "ResourceBusinessId", Description = "Determine the resource business Id.", ParameterType = "body", DataType = "integer")]
        public int? ResourceBusinessId { get; set; }

        /// <summary>
        /// Will a new pipeline automatically be created for the resource?
        /// </summary>
        [ApiMember(Name = "CreateNewPipeline", Description = "This will create new pipeline.", ParameterType = "body", DataType = "boolean")]
        public bool? CreateNewPipeline { get; set; }

        /// <summary>
        /// Telephone number of the resource.
        /// </summary>
        [ApiMember(Name = "Tel1", Description = "Telephone number of the resource.", ParameterType = "body", DataType = "string")]
        public string Tel1 { get; set; }

        /// <summary>
        /// Mobile Telephone number of the resource.
        /// </summary>
        [ApiMember(Name = "TelMobile", Description = "Telephone mobile number of the resource.", ParameterType = "body", DataType = "string")]
        public string TelMobile { get; set; }

        /// <summary>
        /// Email of the resource.
        /// </summary>
        [ApiMember(Name = "Email", Description = "Email of the resource.", ParameterType = "body", DataType = "string")]
        public string Email { get; set; }
    }

    /// <summary>
    /// Insert a new Prospect
    /// </summary>
    [Route("/resource/prospect/simple", "PUT", Summary = "Creates a new simple prospect.", Verbs = "PUT")]
    public class PutSimpleProspectRequest : IReturn<Resource>
    {
        /// <summary>
        /// Name of the resource.
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = true, DataType = "string", ParameterType = "body", Description = "Prospect name.")]
        public string Name { get; set; }

        /// <summary>
        /// Initials of the resource.
        /// </summary>
        [ApiMember(Name = "Initials", IsRequired = false, DataType = "string", ParameterType = "body", Description = "Prospect initials.")]
        public string Initials { get; set; }

        /// <summary>
        /// Create a pipeline for this prospect?
        /// </summary>
        [ApiMember(Name = "CreatePipeline", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "Create new pipeline?")]
        public bool? CreatePipeline { get; set; }

        /// <summary>
        /// Overwrite duplicate resources?
        /// </summary>
        [ApiMember(Name = "IgnoreDuplicate", IsRequired = false, DataType = "boolean", Description = "Overwrite duplicate resources?")]
        public bool? IgnoreDuplicate { get; set; }
    }

    /// <summary>
    /// Update an existing prospect
    /// </summary>
    [Route("/Resource/Prospect", "POST", Summary = "Updates and existing prospect", Verbs = "POST")]
    public class PostProspectRequest : ProspectDTO, IReturn<ProspectDTO>
    {
    }

    /// <summary>
    /// Gets a single prospect
    /// </summary>
    [Route("/Resource/Prospect/{id}", "GET", Summary = "Get a single Prospect by Id", Verbs = "GET")]
    public class ProspectByIdRequest : IReturn<ProspectDTO>
    {
        /// <summary>
        /// Id of the prospect
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a list of prospects
    /// </summary>
    [Route("/Resource/Prospects", "GET", Summary = "Get a list of Prospects with a optional filter", Verbs = "GET")]
    public class ProspectRequest : IReturn<List<ProspectDTO>>
    {
        /// <summary>
        /// Optional name filter for the prospect list. It has no ParameterType, so the documented
        /// binding location is left to the framework default; unlike the other filters in this
        /// file, it is not declared as query.
        /// </summary>
        [ApiMember(Name = "FilterByName", IsRequired = false, DataType = "string")]
        public string FilterByName { get; set; }
        /// <summary>
        /// Required in the API description, but a plain bool cannot tell "not sent" from false. A
        /// request without this value therefore filters with false, so callers wanting active
        /// prospects must send true explicitly.
        /// </summary>
        [ApiMember(Name = "FilterByActive", IsRequired = true, DataType = "boolean")]
        public bool FilterByActive { get; set; }
    }
}
