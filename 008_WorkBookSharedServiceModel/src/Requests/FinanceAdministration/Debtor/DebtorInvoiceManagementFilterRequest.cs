/*
 * Declares the filter request that returns ids of invoices matching optional criteria within one
 * required scope. Every criterion except Scope is nullable or a reference type, so a caller sends
 * only the ones it needs. DimensionsFilter travels in the body and the other criteria travel in
 * the query.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [OpenApiExport]
    [Route("/finance/debtor/invoicemanagement/filter", "POST", Summary = "Returns a list of invoice ids for management, based on filter data")]
    public class DebtorInvoiceManagementFilterRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Sending this list limits the result to these ids; leaving it null adds no id limit.
        /// </summary>
        [ApiMember(Description = "Filter only on provided ids", IsRequired = false, DataType = "array", ParameterType = "query")]
        public List<int> InvoiceIds { get; set; }

        /// <summary>
        /// Each bound of the range is its own nullable value, so either side can be sent alone. The
        /// booking-date pair below works the same way.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = @"Filter on beginning invoice date", ParameterType = "query")]
        public DateTime? InvoiceDateBegin { get; set; }

        [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = @"Filter on ending invoice date", ParameterType = "query")]
        public DateTime? InvoiceDateEnd { get; set; }

        [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = @"Filter on beginning booking date", ParameterType = "query")]
        public DateTime? PostDateBegin { get; set; }

        [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = @"Filter on ending booking date", ParameterType = "query")]
        public DateTime? PostDateEnd { get; set; }

        /// <summary>
        /// Scope is a plain int, so omitting it binds 0, which is not one of the listed values 1,
        /// 2, 3, 4 or 6.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = @"Scope you with to filter on, 1 - Approved, 2 - Ready for print, 3 - Finalized, 4 - Drafts, 6 - Electronic delivery", ParameterType = "query")]
        public int Scope { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = @"Id of company you wish to filter on", ParameterType = "query")]
        public int? CompanyId { get; set; }

        [ApiMember(DataType = "array", IsRequired = false, Description = @"Ids of debtors you wish to filter on", ParameterType = "query")]
        public List<int> DebtorIds { get; set; }

        /// <summary>
        /// This is a list, so more than one delivery type can be named in one request.
        /// </summary>
        [ApiMember(DataType = "array", IsRequired = false, Description = @"Invoice delivery type you wish to filter on", ParameterType = "query")]
        public List<int> InvoiceDeliveryType { get; set; }

        /// <summary>
        /// Each key is one of the dimension codes listed in the description, mapped to a list of
        /// int values. For example, {13: [4, 9]} pairs the Department code with the values 4 and 9.
        /// </summary>
        [ApiMember(Description = @"Dimensions you with to filter on, supported dimensions: 13 - Department, 15 - Client, 23 - Employee ", IsRequired = false, DataType = "object", ParameterType = "body")]
        public Dictionary<int, List<int>> DimensionsFilter { get; set; }
    }
}
