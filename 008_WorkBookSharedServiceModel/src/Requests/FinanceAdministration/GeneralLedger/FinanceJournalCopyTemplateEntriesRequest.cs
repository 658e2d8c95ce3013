/*
 * POST request that copies the entries of a template journal, keyed by CompanyId and
 * JournalNumber, and sets the given voucher number and posting date on the copied entries. Success
 * is reported through a GenericBoolResponse.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/generalledger/journal/template", "Post", Summary = "Copy journal entries from template")]
    public class FinanceJournalCopyTemplateEntriesRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(Name = "CompanyId", Description = "Company of journal ot use as template", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "JournalNumber", Description = "JournalNumber of journal to use as template", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JournalNumber { get; set; }

        [ApiMember(Name = "VoucherNumber", Description = "VoucherNumber to set of journal entries", ParameterType = "Body", DataType = "string", IsRequired = true)]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Non-nullable, unlike the copy request's PostDate, so a missing value binds as
        /// DateTime.MinValue instead of null.
        /// </summary>
        [ApiMember(Name = "PostingDate", Description = "Posting date to set of journal entries", ParameterType = "Body", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime PostingDate { get; set; }
    }
}
