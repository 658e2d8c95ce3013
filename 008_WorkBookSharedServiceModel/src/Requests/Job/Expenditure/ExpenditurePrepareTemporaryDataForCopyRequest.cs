/*
 * Declares the GET request that stages a job's expenditures for copying and returns the staged
 * rows. Per the insert request's description, the ReferenceId from this step is what the later PUT
 * to the copy route consumes. The booleans choose which kinds of expenditure are included or
 * netted off, and the dates bound the window. The nullable fields stay null when the query string
 * omits them. ServiceStack binds query keys to property names, so FromDate, ToDate and LCID are
 * the keys typed clients send, while ApiMember's Name only labels the generated docs.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Copy", "GET", Summary = "Prepares data for copy from expenditures and returns the output")]
    public class ExpenditurePrepareTemporaryDataForCopyRequest : IReturn<List<ExpenditurePrepareTemporaryDataForCopy>>
    {
        [ApiMember(Name = "JobId", Description = "The job id of where to copy the expenditures from.", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "LanguageId", Description = "Language code id for translation of activity text.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? LCID { get; set; }

        /// <summary>
        /// Plain bools bind false when the key is missing, so the handler cannot tell an omitted
        /// flag from an explicit false.
        /// </summary>
        [ApiMember(Name = "IncludeTime", Description = "Include time expenditures.", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool IncludeTime { get; set; }

        [ApiMember(Name = "IncludeMaterial", Description = "Include material expenditures.", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool IncludeMaterial { get; set; }

        [ApiMember(Name = "IncludeExternalPurchases", Description = "Include external purchase expenditures.", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool IncludeExternalPurchases { get; set; }

        [ApiMember(Name = "IncludeNonSettledPurchaseOrders", Description = "Include non-settled purchase orders.", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool IncludeNonSettledPurchaseOrders { get; set; }

        [ApiMember(Name = "SubtractInvoiced", Description = "Substract invoices.", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool SubtractInvoiced { get; set; }

        [ApiMember(Name = "ExcludeAdditional", Description = "Exclude additional expense/discount.", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ExcludeAdditional { get; set; }

        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? FromDate { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? ToDate { get; set; }

        [ApiMember(Name = "SubtractCreditNotes", Description = "Subtract credit note.", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool SubtractCreditNotes { get; set; }

        /// <summary>
        /// Nullable, unlike the other flags, so an omitted value arrives as null rather than false
        /// and the handler can tell the two apart.
        /// </summary>
        [ApiMember(Name = "ExcludeNoneApprovedEntries", Description = "Exclude none approved entries.", IsRequired = false, ParameterType = "query", DataType = "boolean")]
        public bool? ExcludeNoneApprovedEntries { get; set; }

        /// <summary>
        /// An integer id; null when the caller omits it.
        /// </summary>
        [ApiMember(Name = "TargetCurrency", Description = "The currency to display", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? TargetCurrency { get; set; }

        /// <summary>
        /// "Price" reads the price list copy table, anything else the invoice one (074's JobExpenditureService).
        /// </summary>
        public string ParameterType { get; set; }
    }
}
