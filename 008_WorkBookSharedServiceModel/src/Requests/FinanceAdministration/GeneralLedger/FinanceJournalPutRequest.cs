/*
 * Declares the parameters for creating a finance journal from a header once, in an abstract base,
 * and exposes them through two requests: a PUT route and an in-process-only variant. Both return
 * the created FinanceJournal. The internal variant adds a flag for automatic headers and a source
 * type that defaults to 1.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [OpenApiExport]
    [Route("/finance/generalledger/journal", "PUT", Summary = "add new row to General ledger journals")]
    public class FinanceJournalPutRequest : FinanceJournalPutParameters, IReturn<FinanceJournal>
    {

    }

    /// <summary>
    /// Abstract, so it is never a request by itself; deriving both requests from it keeps their
    /// shared fields identical.
    /// </summary>
    public abstract class FinanceJournalPutParameters
    {
        [ApiMember(Name = "HeaderId", Description = "Header id for the new finance journal", ParameterType = "query", DataType = "integer", Format = "int32",  IsRequired = true)]
        public int HeaderId { get; set; }

        /// <summary>
        /// A null value falls back to the company of the journal header, per the description.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company for the new Finance Journal - defaults to the company of the journal header", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Template mode: when true the header template is used, PostingDate becomes required, and
        /// VoucherNumber is applied, since it is ignored otherwise.
        /// </summary>
        [ApiMember(Name = "UseHeaderTemplate", Description = "use HeaderTemplate if true, if null default to false ", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? UseHeaderTemplate { get; set; }

        /// <summary>
        /// When true a new journal entry is added, and a supplied PostingDate sets that entry's
        /// post date.
        /// </summary>
        [ApiMember(Name = "AddNewEntry", Description = "Add new journal entry if true, if null default to false", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? AddNewEntry { get; set; }

        [ApiMember(Name = "VoucherNumber", Description = "VoucherNumber to use in template, only used if UseHeaderTemplate is set to true", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string VoucherNumber { get; set; }

        [ApiMember(Name = "PostingDate", Description = "PostingDate is required if UseHeaderTemplate is set to true. But, is optional when AddNewEntry is true and is used to set PostDate on a new journal entry.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? PostingDate { get; set; }

        [ApiMember(Name = "Description", Description = "Description of the journal", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string Description { get; set; }



    }

    /// <summary>
    /// Hidden from metadata and callable only in-process, so only internal dispatch can create
    /// journals with the two extra fields.
    /// </summary>
    [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class FinanceJournalPutInternalRequest : FinanceJournalPutParameters, IReturn<FinanceJournal>
    {
        /// <summary>
        /// Defaults to false when not set, and the public request has no counterpart field.
        /// </summary>
        public bool AllowAutomaticHeader { get; set; }

        /// <summary>
        /// Initialized to 1, so callers that never set it send source type 1.
        /// </summary>
        public int SourceType { get; set; } = 1;
    }
}
