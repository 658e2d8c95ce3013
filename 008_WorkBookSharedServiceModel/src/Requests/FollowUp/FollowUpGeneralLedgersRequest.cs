/*
 * GET request listing general ledger follow-up entries as FollowUpGeneralLedgerDTO items,
 * optionally narrowed to one resource.
 */
using System;
using System.Collections.Generic;

using ServiceStack;

// using WorkBook.Shared.Attributes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/generalledgers", "GET", Summary = "General Ledgers follow-up list")]
    public class FollowUpGeneralLedgersRequest : IReturn<List<FollowUpGeneralLedgerDTO>>
    {
        /// <summary>
        /// Int32? is the same type as int?; it is null when the query has no ResourceId.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType="query", DataType="integer", Format="int32", IsRequired = false, Description = "Id")]        
        public Int32? ResourceId { get; set; }

    }
}
