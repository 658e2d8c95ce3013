/*
 * Request for the approvers of one sales invoice, returned as JobInvoiceApprover items; the Id
 * comes from the path, and because the route names no verb, any HTTP method reaches it.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/invoice/{Id}/approvers")]
    public class JobInvoiceApproversRequest : IReturn<List<JobInvoiceApprover>>
	{
        [ApiMember(Name = "Id", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the sales invoice that you wish to get approvers for.")]                
        public Int32 Id { get; set; }
    }
}
