/*
 * Declares the PATCH request that updates an approval role from a map of field names to values,
 * answering with a boolean.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [OpenApiExport]
    [Route("/settings/company/approvalrole", "Patch", Summary = "Update an approval role based on Patch values")]
    public class ApprovalRolePatchRequest : IReturn<bool>
    {
        /// <summary>
        /// The body is a single string-to-string map, so every value, numbers included, is sent as
        /// text.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, DataType = "object", ParameterType = "body", Description = "Patch Dictionary")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
