using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
   /// <summary>
   /// No verb is listed in the Route attribute, so ServiceStack accepts any HTTP verb on this path.
   /// The values are returned as a list in the same shape they were sent.
   /// </summary>
   [Route("/Dimension/Values/Sanitize")]
   public class DimensionValueSanitizeRequest : IReturn<List<DimensionValueData>>
   {
        /// <summary>
        /// Company id to sanitize the values for. Optional. Uses current company from the account 
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Company id to sanitize the values for", ParameterType = "query", IsRequired = false)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Can be used to filter values to match the dimension value active property
        /// </summary>
        [ApiMember(Name = "Active", Description = "If provided, removes any values that do not have the same active state", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
        /// <summary>
        /// The dimension values to sanitize. Format should match that of the Data list returned by DimensionValuesRequest
        /// </summary>
        [ApiMember(Name = "Values", DataType = "array", Description = "The dimension values to sanitize. Format should match that of the Data list returned by DimensionValuesRequest", ParameterType = "query", IsRequired = true)]
        public List<DimensionValueData> Values { get; set; }
   }

    /// <summary>
    /// Grouped counterpart of DimensionValueSanitizeRequest. It takes and returns DimensionValue
    /// objects instead of the flat DimensionValueData list, and it also accepts any verb.
    /// </summary>
    [Route("/Dimension/Values/SanitizeGrouped")]
    public class DimensionValuesSanitizeRequest : IReturn<List<DimensionValue>>
    {
        /// <summary>
        /// Company id to sanitize the values for. Optional. Uses current company from the account 
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Company id to sanitize the values for", ParameterType = "query", IsRequired = false)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Can be used to filter values to match the dimension value active property
        /// </summary>
        [ApiMember(Name = "Active", Description = "If provided, removes any values that do not have the same active state", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
        /// <summary>
        /// The dimension values to sanitize. Format should match that of the Data list returned by DimensionValuesRequest
        /// </summary>
        [ApiMember(Name = "Values", DataType = "array", Description = "The dimension values to sanitize. Format should match that of the Data list returned by DimensionValuesRequest", ParameterType = "query", IsRequired = true)]
        public List<DimensionValue> Values { get; set; }
    }

    /// <summary>
    /// In-process only: AccessTo InProcess rejects HTTP callers, and VisibilityTo None keeps it out
    /// of the metadata pages. It is meant to be dispatched from server code through the service
    /// gateway.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, VisibleLocalhostOnly = true, AccessTo = RequestAttributes.InProcess)]
    public class DimensionValuesDuplicateInternalRequest : IReturn<bool>
    {
        /// <summary>
        /// Nullable, so a caller can leave the company unset rather than forcing one.
        /// </summary>
        public int? CompanyId { get; set; }
        /// <summary>
        /// Keyed by int, so each key can appear once; a later assignment to the same key replaces
        /// the earlier value.
        /// </summary>
        public Dictionary<int, int> DimensionValueOverride { get; set; }
        /// <summary>
        /// Maps each key to a list of line ids, so one key can stand for many lines. An empty list
        /// is a valid entry.
        /// </summary>
        public Dictionary<int, List<int>> LineIdDictionary { get; set; }
        public DimensionReferenceKey FromLineType { get; set; }
        /// <summary>
        /// Nullable while FromLineType is not, so only the source line type is mandatory.
        /// </summary>
        public DimensionReferenceKey? ToLineType { get; set; }
    }
}
