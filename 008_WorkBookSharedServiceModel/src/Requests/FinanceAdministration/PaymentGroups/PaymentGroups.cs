/*
 * Request DTOs for payment groups: list all, get, delete or patch one. Get and delete take Id from
 * the route path.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentGroups;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentGroups
{
    [OpenApiExport]
    [Route("/finance/paymentgroups", "GET")]
    public class PaymentGroupsRequest : IReturn<List<DTO.FinanceAdministration.PaymentGroups.PaymentGroup>>
    { }

    /// <summary>
    /// The route names no verb, so it is not limited to GET. DELETE on this same path is also
    /// declared by PaymentGroupDeleteRequest.
    /// </summary>
    [Route("/finance/paymentgroup/{Id}")]
    public class PaymentGroupRequest : IReturn<DTO.FinanceAdministration.PaymentGroups.PaymentGroup>
    {
        public int Id { get; set; }
    }

    [Route("/finance/paymentgroup/{Id}", "DELETE")]
    public class PaymentGroupDeleteRequest : IReturn<bool>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// The patch route ends in a slash and has no Id segment, so the target is described only by
    /// the dictionary.
    /// </summary>
    [Route("/finance/paymentgroup/", "PATCH", Summary = "Updates single PaymentGroup")]
    public class PaymentGroupPatchRequest : IReturn<PaymentGroup>
    {
        /// <summary>
        /// Patch Fields
        /// </summary>
        [ApiMember(ParameterType = "query", DataType = "Dictionary<string,string> ", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
