/*
 * GET request listing sales invoices awaiting approval as GetInvoiceRequestsForApprovalDTO items,
 * with an optional ResourceId query filter that stays null when absent.
 */
using System;
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{

    [Route("/FollowUp/invoices", "GET", Summary = "Sales Invoices follow-up list")]
    public class FollowUpInvoicesRequest : IReturn<List<GetInvoiceRequestsForApprovalDTO>>
    {
        [ApiMember(Name = "ResourceId", ParameterType="query", DataType="integer", Format="int32", IsRequired = false, Description = "Id")]
        public Int32? ResourceId { get; set; }

    }
}
