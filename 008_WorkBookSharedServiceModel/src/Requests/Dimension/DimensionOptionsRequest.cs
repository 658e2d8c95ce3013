/*
 * Describes the GET request that lists a dimension's options, with the dimension id taken from the
 * path and the company, active-state and display switches taken from the query string.
 */
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    [Route("/Dimension/{DimensionId}/Options", Verbs = "GET")]
    public class DimensionOptionsRequest : IReturn<List<DimensionOption>>
    {
        [ApiMember(Name = "DimensionId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Dimension to load")]
        public int DimensionId { get; set; }

        [ApiMember(Name = "CompanyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Company to load for")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// A plain bool, so it reads false whenever the query string leaves it out, even though it
        /// is documented as required.
        /// </summary>
        [ApiMember(Name = "IgnoreCompanyId", IsRequired = true, DataType = "boolean", ParameterType = "query", Description = "If it should ignore the company from the dimension, and return one instance of the dimension, instead of one per company")]
        public bool IgnoreCompanyId { get; set; }

        /// <summary>
        /// Null means no filtering by active state; true or false keeps only the values in that
        /// state.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "If provided, removes any values that do not have the same active state")]
        public bool? Active { get; set; }

        /// <summary>
        /// Nullable, so an omitted value can be told apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "DisableInactiveParenthesis", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If true will disable the addition of parantheses. Defaults to false")]
        public bool? DisableInactiveParenthesis { get; set; }
    }
}
