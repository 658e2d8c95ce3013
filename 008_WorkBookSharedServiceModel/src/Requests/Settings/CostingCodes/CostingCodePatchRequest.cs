/*
 * Declares the PATCH request that updates a costing code from a body map of field names to values,
 * answering with a CostingCode.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    [OpenApiExport]
    [Route("/settings/costingcode", "PATCH", Summary = "Update a costing code.")]
    public class CostingCodePatchRequest : IReturn<CostingCode>, IPatch
    {
        /// <summary>
        /// Every value in the map is a string, so non-text values are sent as text.
        /// </summary>
        [ApiMember(
            IsRequired = true,
            DataType = "object",
            Name = "Patch",
            ParameterType = "body",
            Description = "Patch dictionary"
        )]
        public Dictionary<string, string> Patch { get; set; }
    }
}
