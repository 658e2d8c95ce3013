using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists
{       /// <summary>
		/// A request to insert a new price list for a job
		/// </summary>
    [Route("/settings/pricelist/forjob", "PUT",
        Summary = "Insert a new price list for a specific job.")]
    public class PriceListPutJobRequest : IReturn<int>
    {
        /// <summary>
        /// The id of the job to make the pricelist for.
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the job to make the pricelist for.", IsRequired = true)]
        public int JobId { get; set; }

        /// <summary>
        /// The pricelist to copy data from.
        /// </summary>
        [ApiMember(Name = "CopyPriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The pricelist to copy data from.", IsRequired = true)]
        public int CopyPriceListId { get; set; }

        /// <summary>
        /// The new currency the pricelist should be in.
        /// </summary>
        [ApiMember(Name = "NewCurrencyId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The new currency the pricelist should be in.", IsRequired = true)]
        public int NewCurrencyId { get; set; }
    }

    /// <summary>
    /// Request for deleting a pricelist
    /// </summary>
    [RequiredRole("2")]
    [Route("/settings/pricelist/{Id}", "DELETE", Summary = "Delete a pricelist.")]
    public class PriceListDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the pricelist.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist.", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for updating a resource
    /// </summary>
    [RequiredRole("2")]
    [Route("/settings/pricelist", "PATCH", Summary = "Update a pricelist.")]
    public class PriceListUpdateRequest : IReturn<PriceList>
    {
        /// <summary>
        /// The patch object for a  pricelist
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "Query", DataType = "Dictionary<string, string>",
            Description = "The patch object for a pricelist", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request for creating a resource
    /// </summary>
    [RequiredRole("2")]
    [Route("/settings/pricelist/duplicate", "PUT",
        Summary = "Duplicate a pricelist.")]
    public class PriceListDuplicateRequest : IReturn<int>
    {
        /// <summary>
        /// Copy price list id
        /// </summary>
        [ApiMember(Name = "CopyPriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Copy price list id", IsRequired = true)]
        public int CopyPriceListId { get; set; }

        /// <summary>
        /// New pricelist name
        /// </summary>
        [ApiMember(Name = "NewPriceListName", ParameterType = "Query", DataType = "string",
            Description = "New pricelist name", IsRequired = true)]
        public string NewPriceListName { get; set; }

        /// <summary>
        /// New Currency type
        /// </summary>
        [ApiMember(Name = "NewCurrencyId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "New Currency type", IsRequired = true)]
        public int NewCurrencyId { get; set; }

        /// <summary>
        /// Copy price list access
        /// </summary>
        [ApiMember(Name = "CopyCustomerAccessSettings", ParameterType = "Query", DataType = "boolean",
            Description = "Copy customer access settings", IsRequired = true)]
        public bool CopyCustomerAccessSettings { get; set; }

        /// <summary>
        /// Price list Id
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Price list Id", IsRequired = false)]
        public int? PriceListId { get; set; }

        /// <summary>
        /// Job Id
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Job Id", IsRequired = false)]
        public int? JobId { get; set; }

        /// <summary>
        /// Company Id
        /// </summary>
        [ApiMember(Name = "CompId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Company Id", IsRequired = true)]
        public int CompId { get; set; }
    }

    /// <summary>
    /// Request for creating a pricelist data
    /// </summary>
    [Route("/settings/pricelist/data/duplicate", "PUT",
        Summary = "Mass duplicate of pricelist data.")]
    [RequiredRole("2")]
    public class PriceListDataDuplicateRequest : IReturn<bool>
    {
        /// <summary>
        /// Copy price list id
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Price list Id", IsRequired = false)]
        public int? PriceListId { get; set; }
        /// <summary>
        /// Date from which it effects
        /// </summary>
        [ApiMember(Name = "EffectFromDate", ParameterType = "Query", DataType = "string", Format = "date-time",
            Description = "Date from which it effects", IsRequired = true)]
        public DateTime EffectFromDate { get; set; }

        /// <summary>
        /// Percentage to increase the prices by
        /// </summary>
        [ApiMember(Name = "IncreasePricePercent", ParameterType = "Query", DataType = "number", Format = "double",
            Description = "Copy price list id", IsRequired = true)]
        public decimal IncreasePricePercent { get; set; }

        /// <summary>
        /// Amount to round the prices to
        /// </summary>
        [ApiMember(Name = "RoundAmountTo", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "New pricelist name", IsRequired = true)]
        public int RoundAmountTo { get; set; }
    }

    /// <summary>
    /// Request for creating a pricelist data
    /// </summary>
    [Route("/settings/pricelist/data", "PUT",Summary = "Create a new pricelist data.")]
    public class PriceListDataPutRequest : IReturn<bool>
    {
        /// <summary>
        /// User id
        /// </summary>
        [ApiMember(Name = "UserId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "User id", IsRequired = true)]
        public int UserId { get; set; }

        /// <summary>
        /// Price list id
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "string",
            Description = "Price list id", IsRequired = true)]
        public int PriceListId { get; set; }

        /// <summary>
        /// Id of the selected source type
        /// </summary>
        [ApiMember(Name = "SourceType", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Id of the selected source type", IsRequired = true)]
        public int SourceType { get; set; }

        /// <summary>
        /// Id of the source reference
        /// </summary>
        [ApiMember(Name = "SourceRefId", ParameterType = "Query", DataType = "boolean",
            Description = "Id of the source reference", IsRequired = true)]
        public int SourceRefId { get; set; }

        /// <summary>
        /// Id of the selected priority
        /// </summary>
        [ApiMember(Name = "SourcePriority", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Id of the selected priority", IsRequired = true)]
        public int SourcePriority { get; set; }
        
        /// <summary>
        /// Id's of the check off activities
        /// </summary>
        [ApiMember(Name = "ActivityList", ParameterType = "Query", DataType = "string",
            Description = "Id's of the check off activities", IsRequired = false)]
        public string ActivityList { get; set; }

        /// <summary>
        /// Id of the job
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Id of the job", IsRequired = false)]
        public int? JobId { get; set; }

        /// <summary>
        /// Selected date
        /// </summary>
        [ApiMember(Name = "FromDate", ParameterType = "Query", DataType = "string", Format = "date-time",
            Description = "Selected date", IsRequired = true)]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Hour sales price
        /// </summary>
        [ApiMember(Name = "HourSale", ParameterType = "Query", DataType = "number", Format = "double",
            Description = "Hour sales price", IsRequired = false)]
        public decimal? HourSale { get; set; }

        /// <summary>
        /// Materials unit sales price
        /// </summary>
        [ApiMember(Name = "MaterialsUnitSale", ParameterType = "Query", DataType = "number", Format = "double",
            Description = "Materials unit sales price", IsRequired = false)]
        public decimal? MaterialsUnitSale { get; set; }

        /// <summary>
        /// External profit factor
        /// </summary>
        [ApiMember(Name = "ExternalProfitFactor", ParameterType = "Query", DataType = "number", Format = "double",
            Description = "External profit factor", IsRequired = false)]
        public decimal? ExternalProfitFactor { get; set; }

        /// <summary>
        /// External cost price
        /// </summary>
        [ApiMember(Name = "ExternalCost", ParameterType = "Query", DataType = "number", Format = "double",
            Description = "External cost price", IsRequired = false)]
        public decimal? ExternalCost { get; set; }
    }

    /// <summary>
    /// Request for retrieving a single price list data
    /// </summary>
    [Route("/settings/pricelist/data/{Id}", "GET", Summary = "Get a specific pricelist data.")]
    public class PriceListDataRequest : IReturn<DTO.Settings.PriceLists.PriceListData>
    {
        /// <summary>
        /// The id of the pricelist data.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist data.", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for all the price lists data
    /// </summary>
    [Route("/settings/pricelist/data", "GET", Summary = "Get all pricelist data.")]
    public class PriceListDatasRequest : IReturn<List<DTO.Settings.PriceLists.PriceListData>>
    {
        /// <summary>
        /// The id of the pricelist
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist.", IsRequired = true)]
        public int PriceListId { get; set; }

        /// <summary>
        /// Get the pricelist data with a specific datalevel
        /// </summary>
        [ApiMember(Name = "DataLevel", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Get the pricelist data with a specific datalevel", IsRequired = false)]
        public int? DataLevel { get; set; }
    }

    /// <summary>
    /// Request for updating a resource
    /// </summary>
    [Route("/settings/pricelist/data", "PATCH", Summary = "Update a pricelist.")]
    public class PriceListDataUpdateRequest : IReturn<DTO.Settings.PriceLists.PriceListData>
    {
        /// <summary>
        /// The patch object for a  pricelist
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "Query", DataType = "Dictionary<string, string>",
            Description = "The patch object for a pricelist", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request to calculate a price list check on a job using a specific set of prices
    /// </summary>
    [Route("/settings/pricelist/calculate", "GET",
        Summary = "Calculate a price list check")]
    public class PriceListCalculateRequest : IReturn<JobPriceLineDetailVisualization>
    {
        /// <summary>
        /// The id of the pricelist.
        /// </summary>
        [ApiMember(Name = "PricelistId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist.", IsRequired = false)]
        public int? PricelistId { get; set; }

        /// <summary>
        /// The id of the job.
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the job.", IsRequired = true)]
        public int JobId { get; set; }

        /// <summary>
        /// The id of the activity.
        /// </summary>
        [ApiMember(Name = "ActivityId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the activity.", IsRequired = false)]
        public int? ActivityId { get; set; }

        /// <summary>
        /// The id of the resource.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the resource.", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// The chosen date.
        /// </summary>
        [ApiMember(Name = "PriceLookupDate", ParameterType = "Query", DataType = "string", Format = "date-time",
            Description = "The chosen date.", IsRequired = false)]
        public DateTime? PriceLookupDate { get; set; }

        /// <summary>
        /// The id of the currency.
        /// </summary>
        [ApiMember(Name = "CurrencyId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the currency.", IsRequired = false)]
        public int? CurrencyId { get; set; }
    }

    /// <summary>
    /// Request for retrieving all the pricelist customer accesses
    /// </summary>
    [Route("/settings/pricelist/customer/access", "GET", Summary = "Get all pricelist customer accesses.")]
    public class PriceListCustomerAccessesRequest : IReturn<List<PricelistCustomerAccess>>
    {
    }

    /// <summary>
    /// Request for retrieving all the pricelist customer accesses for a specific price list
    /// </summary>
    [Route("/settings/pricelist/customer/access/{PriceListId}", "GET",
        Summary = "Get all pricelist customer accesses for a specific pricelist.")]
    public class PriceListSpecificCustomerAccessesRequest : IReturn<List<PricelistCustomerAccess>>
    {
        /// <summary>
        /// The id of the pricelist.
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist.", IsRequired = true)]
        public int PriceListId { get; set; }
    }

    /// <summary>
    /// Request for retrieving all the pricelist company accesses
    /// </summary>
    [Route("/settings/pricelist/company/access", "GET", Summary = "Get all pricelist company accesses.")]
    public class PriceListCompanyAccessesRequest : IReturn<List<DTO.Settings.PriceLists.PriceListCompanyAccess>>
    {
    }

    /// <summary>
    /// Request for retrieving all the pricelist company accesses for a specific price list
    /// </summary>
    [Route("/settings/pricelist/company/access/{PriceListId}", "GET",
        Summary = "Get all pricelist company accesses for a specific pricelist.")]
    public class PriceListSpecificCompanyAccessesRequest : IReturn<List<DTO.Settings.PriceLists.PriceListCompanyAccess>>
    {
        /// <summary>
        /// The id of the pricelist.
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist.", IsRequired = true)]
        public int PriceListId { get; set; }
    }

    
    /// <summary>
    /// Request for retrieving all the pricelists pricelist
    /// </summary>
    [Route("/job/pricelists", "GET", Summary = "Get all pricelists.")]
    public class PriceListsJobRequest : IReturn<IEnumerable<PriceListVisualization>>
    {
        /// <summary>
        /// Get the price list for a customer. If not set, get everything
        /// </summary>
        [ApiMember(Name = "CustomerId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Get the price list for a customer. If not set, get everything", IsRequired = false)]
        public int? CustomerId { get; set; }
        /// <summary>
        /// Get the price list for a company. If not set, get everything
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Get the price list for a company. If not set, get everything", IsRequired = false)]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Request to get a price list by id
    /// </summary>
    [Route("/job/pricelist/{Id}", "GET", Summary = "Get a distinct price list by id.")]
    public class PriceListJobRequest : IReturn<PriceList>
    {
        /// <summary>
        /// The id of the pricelist you wish to see the info of.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist you wish to see the info of.", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to get a price list data visualisation for assign/edit form
    /// </summary>
    [Route("/setting/visualization/pricelist/{Id}", "GET",
        Summary = "Get a visualization list of price list datas")]
    public class PriceListDataViewRequest : IReturn<List<PriceListDataSetupView>>
    {
        /// <summary>
        /// The id of the pricelist you wish to see the info of.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist you wish to see the info of.", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to grant access to a price list for a customer
    /// </summary>
    [Route("/settings/pricelist/customer", "POST", Summary = "Grant a customer pricelist access.")]
    public class PriceListCustomerAccessRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the pricelist data.
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the pricelist data.", IsRequired = true)]
        public int PriceListId { get; set; }

        /// <summary>
        /// The id of the customer.
        /// </summary>
        [ApiMember(Name = "CustomerId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The id of the customer.", IsRequired = true)]
        public int CustomerId { get; set; }

        /// <summary>
        /// Does the customer already have accees?
        /// </summary>
        [ApiMember(Name = "Selected", ParameterType = "Query", DataType = "boolean",
            Description = "Does the customer already have accees?", IsRequired = true)]
        public bool Selected { get; set; }
    }

    /// <summary>
    /// Request for updating a price list company access
    /// </summary>
    [Route("/settings/pricelist/company", "PATCH", Summary = "Grant a company pricelist access.")]
    public class PriceListCompanyAccessRequest : IReturn<DTO.Settings.PriceLists.PriceListCompanyAccess>
    {
        /// <summary>
        /// The patch object for a  pricelist
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "Query", DataType = "Dictionary<string, string>",
            Description = "The patch object for a company access request", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
    
    /// <summary>
    /// Request to get the price lists for a customer
    /// </summary>
    [Route("/job/customer/{CustomerId}/pricelist", "GET", Summary = "Get price lists based on the customer")]
    public class CustomerPriceListRequest : IReturn<List<PriceList>>
    {
        /// <summary>
        /// Get the price list for a customer
        /// </summary>
        [ApiMember(Name = "CustomerId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Get the price list for a customer", IsRequired = false)]
        public int CustomerId { get; set; }
    }

    /// <summary>
    /// Request to get the price lists per company for a customer
    /// </summary>
    [Route("/job/customer/{CustomerId}/companies/visualization/pricelist", "GET", Summary = "Get price lists based on the customer")]
    public class CustomerCompaniesVisualizationPriceListRequest : IReturn<List<CompanyPriceListVisualization>>
    {
        /// <summary>
        /// Get the price list for a customer
        /// </summary>
        [ApiMember(Name = "CustomerId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Get the price list for a customer", IsRequired = true)]
        public int CustomerId { get; set; }

        /// <summary>
        /// used to filter on company
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "used to filter on company", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Used to return entries only with company access, without company access or both
        /// </summary>
        [ApiMember(Name = "CompanyAccess", ParameterType = "Query", DataType = "boolean",
            Description = "Used to return entries only with company access, without company access or both", IsRequired = false)]
        public bool? CompanyAccess { get; set; }
    }

    /// <summary>
    /// Request to get possible datasources for edit price list form
    /// </summary>
    [Route("/setting/visualization/pricelistdata/sourcetype/{sourceType}", "GET",
        Summary = "Get a visualization data source for create price list data")]
    public class PriceDataSourceRequest : IReturn<List<PriceListDataSourceVisualization>>
    {
        /// <summary>
        /// The Id of the selected sourcetype.
        /// </summary>
        [ApiMember(Name = "SourceType", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "The Id of the selected sourcetype.", IsRequired = true)]
        public int SourceType { get; set; }

        /// <summary>
        /// If true, shows all
        /// </summary>
        [ApiMember(Name = "ShowAll", ParameterType = "Query", DataType = "boolean",
            Description = "If true, shows all", IsRequired = true)]
        public bool ShowAll { get; set; }
    }

    /// <summary>
    /// Request to get possible activities for edit price list form
    /// </summary>
    [Route("/setting/visualization/pricelistdata/actvities", "GET", Summary = "Get a visualization of activities for create price list data")]
    public class PriceDataActivitiesRequest : IReturn<List<PriceListActivityVisualization>>
    {
    }

    /// <summary>
    /// Request that updates all customeraccesses for a specific job. Turns off or on all customer accesses for a specific pricelist
    /// </summary>
    [Route("/job/pricelist/pricelistcustomeraccessupdateall", "POST", Summary = "This is used to select/deselect access to a specific pricelist for clients. It adds/removes access from all clients.")]
    public class PricelistCustomerAccessUpdateAllRequest : IReturn<List<PricelistCustomerAccess>>
    {
        /// <summary>
        /// The id of the pricelist
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "The id of the pricelist")]
        public int PriceListId { get; set; }
        /// <summary>
        /// If true, all clients gets access to the pricelist and if false their access is removed
        /// </summary>
        [ApiMember(Name = "ActivateAll", ParameterType = "Query", DataType = "boolean",
            IsRequired = true,
            Description = "If true, all clients gets access to the pricelist and if false their access is removed")]
        public bool ActivateAll { get; set; }
    }

    /// <summary>
    /// Request that updates all customeraccesses for a specific job by disabling all without active jobs connected. Clears out access for customers that does not have a job or with a job that is not in an active state
    /// </summary>
    [Route("/job/pricelist/pricelistcustomeraccessdisablenonactivejobs", "POST", Summary = "This is used to deselect all without active jobs using the provided price list")]
    public class PricelistCustomerAccessDisableNonActiveJobsRequest : IReturn<List<PricelistCustomerAccess>>
    {
        /// <summary>
        /// The id of the pricelist
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "The id of the pricelist")]
        public int PriceListId { get; set; }
    }

    /// <summary>
    /// Get the lookup price factor for a business event
    /// </summary>
    [Route("/job/price/profitfactor", "GET", Summary = "Get a price factor.")]
    public class PriceExternalProfitFactorRequest : IReturn<decimal?>
    {
        /// <summary>
        /// Optional and nullable, so binding leaves it null when the query omits it. Either this or
        /// PriceListId is expected to pick the price list; the request itself does not enforce that
        /// one of them is set, and it does not say which wins when both are given. The description
        /// says the price list is taken from the job.
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false,
            Description = "Job id to get price list from.")]
        public int? JobId { get; set; }

        /// <summary>
        /// Nullable like JobId, so a lookup can name a price list directly without a job. The
        /// description calls the two interchangeable, but nothing in this type rejects a request
        /// that sends neither or both. Keep both optional if callers rely on sending only one of
        /// them.
        /// </summary>
        [ApiMember(Name = "PriceListId", ParameterType = "Query", DataType = "integer", Format = "int32",
            IsRequired = false,
            Description = "Use this interchangeably with JobId to specify which price list to use.")]
        public int? PriceListId { get; set; }
        
        /// <summary>
        /// Optional filter for the lookup. Null means no activity was given, which is different
        /// from an activity id of zero. The int? type keeps that difference, so changing it to int
        /// would make every omitted value arrive as zero.
        /// </summary>
        [ApiMember(Name = "ActivityId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false, Description= "Activity ID for price factor lookup.")]
        public int? ActivityId { get; set; }
        
        /// <summary>
        /// Optional and nullable. Its description says a resource can be set on a price list, so
        /// the id is passed to the lookup when the factor may depend on who is asking. When it is
        /// omitted the value stays null rather than zero.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false, Description = "The resource id of the resource that needs to see it. Since the resource can be set on a price list.")]
        public int? ResourceId { get; set; }
        
        /// <summary>
        /// Nullable date-time bound from the query string, so null means no date was sent. The
        /// request type gives no default. Together with the decimal? return type of this request, a
        /// null or missing value is part of this request's contract and should not be turned into a
        /// non-nullable type without checking its callers.
        /// </summary>
        [ApiMember(Name = "PriceLookupDate", ParameterType = "Query", DataType = "string", Format = "date-time", IsRequired = false, Description = "The period to lookup the price factor for.")]
        public DateTime? PriceLookupDate { get; set; }
    }

    /// <summary>
    /// Request to visualise the used source priorities
    /// </summary>
    [Route("/setting/visualization/pricelistdata/usedsourcepriorities", "GET",
        Summary = "Get used priorities")]
    public class PricelistUsedSourcePrioritiesVisualizationRequest : IReturn<List<PriceListUsedSourcePriorityVisualization>>
    {
        /// <summary>
        /// Price list to get data for
        /// </summary>
        [ApiMember(Name = "PricelistId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Price list to get data for")]
        public int PricelistId { get; set; }
    }
}
