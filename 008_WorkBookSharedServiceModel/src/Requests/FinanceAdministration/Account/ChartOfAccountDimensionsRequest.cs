/*
 * Request DTOs for finance account dimensions. Two GET requests list the dimensions of one
 * account: one filters by method ids, the other keeps only those used by given cost codes. A PATCH
 * request updates one dimension from a map of field names to values.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/account/chartofaccount/dimensions", "GET", Summary = "Get all dimensions from the selected account")]
    public class ChartOfAccountDimensionsRequest : IReturn<List<FinanceAccountDimension>>
    {
        [ApiMember(Name = "FinanceAccountId", Description = "The id of the finance account",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int FinanceAccountId { get; set; }

        /// <summary>
        /// Optional filter; several method ids can be sent at once as an int array.
        /// </summary>
        [ApiMember(Name = "MethodIds", Description = "Filter dimensions by methods. See enum(165) for valid values",
            DataType = "int[]", IsRequired = false)]
        public int[] MethodIds { get; set; }
    }
    
    /// <summary>
    /// Returns the dimensions of one finance account that the cost codes of the given jobs use.
    /// </summary>
    [Route("/finance/account/chartofaccount/dimensions/costcodes", "GET", Summary = "Get the dimensions from the selected account based on cost codes")]
    public class ChartOfAccountDimensionsBasedOnCostCodesRequest : IReturn<List<FinanceAccountDimension>>
    {
        /// <summary>
        /// Documented as a body parameter. FinanceAccountId and JobIds carry no ApiMember, so they
        /// are bound and shown under their plain property names.
        /// </summary>
        [ApiMember(Description = "The cost codes you want to get the available dimensions from",
            DataType = "int[]", ParameterType = "Body", IsRequired = true)]
        public int[] CostCodeIds { get; set; }

        /// <summary>The finance account whose dimensions are wanted.</summary>
        public int FinanceAccountId { get; set; }

        /// <summary>The jobs whose cost codes the dimensions are taken from.</summary>
        public int[] JobIds { get; set; }
    }
    
    [Route("/finance/account/chartofaccount/dimension", "PATCH", Summary = "Update a dimension on the selected account")]
    public class ChartOfAccountDimensionPatchRequest : IReturn<FinanceAccountDimension>
    {
        /// <summary>
        /// The request has no separate id property, so whatever selects the dimension travels
        /// inside this map of field names to text.
        /// </summary>
        [ApiMember(Name = "Patch",
            DataType = "object", ParameterType = "query", 
            Description="Patch Object",
            IsRequired = true)]        
        public Dictionary<string, string> Patch { get; set; }
    }
}
