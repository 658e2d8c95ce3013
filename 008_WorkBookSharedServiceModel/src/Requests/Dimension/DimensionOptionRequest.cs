using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    /// <summary>
    /// Returns a list of dimension options.
    /// </summary>
    [Route("/Dimension/{DimensionId}/Options/search", "GET")]
    public class DimensionOptionsSearchRequest : IReturn<List<DimensionSearchOption>>
    {
        /// <summary>
        /// The dimension id to load options for
        /// </summary>
        [ApiMember(Name = "DimensionId", DataType = "integer", Format = "int32", Description = "Dimension to load", ParameterType = "path", IsRequired = true)]
        public int DimensionId { get; set; }
        /// <summary>
        /// Company id of active employee, or the company id to load the dimension for
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Company to load for", ParameterType = "query", IsRequired = false)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Should we ignore the company id on the dimension
        /// </summary>
        [ApiMember(Name = "IgnoreCompanyId", DataType = "boolean", Description = "If it should ignore the company from the dimension, and return one instance of the dimension, instead of one per company", ParameterType = "query", IsRequired = true)]
        public bool IgnoreCompanyId { get; set; }
        /// <summary>
        /// Can be used to focus on either active options or inactive options
        /// </summary>
        [ApiMember(Name = "Active", Description = "If provided, removes any values that do not have the same active state", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public bool? Active { get; set; }
        /// <summary>
        /// If false, inactive rows will be padded with parantheses to indicate inactive status. Defaults to false
        /// </summary>
        [ApiMember(Name = "DisableInactiveParenthesis", DataType = "boolean", Description = "If true will disable the addition of parantheses. Defaults to false", ParameterType = "query", IsRequired = false)]
        public bool? DisableInactiveParenthesis { get; set; }
        /// <summary>
        /// The search term to use
        /// </summary>
        [ApiMember(Name = "SearchTerm", DataType = "string", Description = "Search term", ParameterType = "query", IsRequired = false)]
        public string SearchTerm { get; set; }
    }

    /// <summary>
    /// Returns information about the option
    /// </summary>
    [Route("/Dimension/{DimensionId}/Options/searchinfo", "GET")]
    public class DimensionOptionsSearchRequestInfo : IReturn<DimensionSearchOptionInfo>
    {
        /// <summary>
        /// The dimension id to load options for
        /// </summary>
        [ApiMember(Name = "DimensionId", DataType = "integer", Format = "int32", Description = "Dimension to load", ParameterType = "path", IsRequired = true)]
        public int DimensionId { get; set; }
        /// <summary>
        /// Company id of active employee, or the company id to load the dimension for
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Company to load for", ParameterType = "query", IsRequired = false)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Should we ignore the company id on the dimension
        /// </summary>
        [ApiMember(Name = "IgnoreCompanyId", DataType = "boolean", Description = "If it should ignore the company from the dimension, and return one instance of the dimension, instead of one per company", ParameterType = "query", IsRequired = true)]
        public bool IgnoreCompanyId { get; set; }
        /// <summary>
        /// Can be used to focus on either active options or inactive options
        /// </summary>
        [ApiMember(Name = "Active", Description = "If provided, removes any values that do not have the same active state", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public bool? Active { get; set; }
        /// <summary>
        /// If false, inactive rows will be padded with parantheses to indicate inactive status. Defaults to false
        /// </summary>
        [ApiMember(Name = "DisableInactiveParenthesis", DataType = "boolean", Description = "If true will disable the addition of parantheses. Defaults to false", ParameterType = "query", IsRequired = false)]
        public bool? DisableInactiveParenthesis { get; set; }
    }

    /// <summary>
    /// Returns a list of dimension options.
    /// </summary>
    [Route("/Dimension/{DimensionId}/Options/Filter", "POST")]
    public class DimensionOptionsFilterRequest : IReturn<List<DimensionOption>>
    {
        /// <summary>
        /// The dimension id to filter for
        /// </summary>
        [ApiMember(Name = "DimensionId", DataType = "integer", Format = "int32", Description = "Dimension to load", ParameterType = "path", IsRequired = true)]
        public int DimensionId { get; set; }
        /// <summary>
        /// The ids of the dimension values to load from
        /// </summary>
        [ApiMember(Name = "Ids", DataType = "array", Description = "A list of option Ids. Obtains only the dimension entries that match the supplied ids", ParameterType = "query", IsRequired = false)]
        public List<int> Ids { get; set; }
        /// <summary>
        /// Company id of active employee, or the company id to load the dimension for
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Company to load for", ParameterType = "query", IsRequired = false)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Should we ignore the company id on the dimension
        /// </summary>
        [ApiMember(Name = "IgnoreCompanyId", DataType = "boolean", Description = "If it should ignore the company from the dimension, and return one instance of the dimension, instead of one per company", ParameterType = "query", IsRequired = true)]
        public bool IgnoreCompanyId { get; set; }
        /// <summary>
        /// Can be used to focus on either active options or inactive options
        /// </summary>
        [ApiMember(Name = "Active", Description = "If provided, removes any values that do not have the same active state", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
        /// <summary>
        /// If false, inactive rows will be padded with parantheses to indicate inactive status. Defaults to false
        /// </summary>
        [ApiMember(Name = "DisableInactiveParenthesis", DataType = "boolean", Description = "If true will disable the addition of parantheses. Defaults to false", ParameterType = "query", IsRequired = false)]
        public bool? DisableInactiveParenthesis { get; set; }
        /// <summary>
        /// The search term to use
        /// </summary>
        [ApiMember(Name = "SearchTerm", DataType = "string", Description = "Search term", ParameterType = "query", IsRequired = false)]
        public string SearchTerm { get; set; }
    }

    /// <summary>
    /// Access check for a single option of a dimension, answered as a plain bool. It carries no
    /// Route attribute, so ServiceStack gives it only its default predefined routes, not a custom
    /// path like the search and filter requests above.
    /// </summary>
    public class DimensionOptionAccessRequest : IReturn<bool>
    {
        /// <summary>
        /// All three ids are non-nullable ints, so an omitted value arrives as zero rather than
        /// null, and zero cannot be told apart from an explicit zero here.
        /// </summary>
        public int DimensionId { get; set; }
        /// <summary>
        /// Identifies the option inside the dimension given by DimensionId; the two ids are meant
        /// to be read together.
        /// </summary>
        public int DimensionDetailId { get; set; }
        /// <summary>
        /// Unlike the search and filter requests, the company is required here by type, and there
        /// is no IgnoreCompanyId switch.
        /// </summary>
        public int CompanyId { get; set; }
    }
}
