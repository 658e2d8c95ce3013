using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import
{
    /// <summary>
    /// The GoogleAdWordsRequest class.
    /// </summary>
    [Route("/finance/import/googleadwords", "GET, PATCH", Summary = "Get a visual of the Google AdWords ready for import")]
    public class GoogleAdWordsRequest : IReturn<List<CampaignDataGoogleAdWords>>
    {
        /// <summary>
        /// The Identifier supplied only if record is needed
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Supplied id only if record is needed")]
        public int? Id { get; set; }

        /// <summary>
        /// The Status supplied if need filter (Default 10)
        /// </summary>
        [ApiMember(Name = "Status", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Supplied status if need filter (Default 10)")]
        public int? Status { get; set; }

        /// <summary>
        /// The CompanyId supplied
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Supplied id of the company")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// The VoucherNumber supplied
        /// </summary>
        [ApiMember(Name = "VoucherNumber", DataType = "String", IsRequired = false, ParameterType = "Query", Description = "Supplied voucher number")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// The JobId of the record (the patch key that runs the job update procedure)
        /// </summary>
        public int? JobId { get; set; }

        /// <summary>
        /// The patch object
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The GoogleAdWordsRecalculateRequest class.
    /// </summary>
    [Route("/finance/import/googleadwords/recalculate", Verbs = "POST", Summary = "Recalculates the entire imported google adwords")]
    public class GoogleAdWordsRecalculateRequest : IReturn<List<CampaignDataGoogleAdWords>>
    {
    }

    /// <summary>
    /// The GoogleAdWordsApproveRequest class.
    /// </summary>
    [Route("/finance/import/googleadwords/approve", Verbs = "POST", Summary = "Approve the entire google adwords")]
    public class GoogleAdWordsApproveRequest : IReturn<List<CampaignDataGoogleAdWords>>
    {
        /// <summary>
        /// The Description on the approval
        /// </summary>
        [ApiMember(Name = "Description", DataType = "String", IsRequired = false, ParameterType = "Query", Description = "Description on the approval")]
        public string Description { get; set; }

        /// <summary>
        /// The Voucher Date on the voucher for the approved google imports
        /// </summary>
        [ApiMember(Name = "VoucherDate", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "Query", Description = "The date of the voucher for the approved google imports")]
        public DateTime VoucherDate { get; set; }
    }

    /// <summary>
    /// The CampaignVoucherRejectRequest class.
    /// </summary>
    [Route("/finance/import/campaign/reject", Verbs = "POST", Summary = "Reject the google adwords")]
    public class CampaignVoucherRejectRequest : IReturn<bool>
    {
        /// <summary>
        /// The company id
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The voucher number
        /// </summary>
        [ApiMember(Name = "VoucherNumber", DataType = "string", IsRequired = true, ParameterType = "Query")]
        public string VoucherNumber { get; set; }
    }

    /// <summary>
    /// The GoogleAdWordsIgnoreRequest class.
    /// </summary>
    [Route("/finance/import/googleadwords/ignore", Verbs = "POST", Summary = "Ignore adwords records with 0 cost")]
    public class GoogleAdWordsIgnoreRequest : IReturn<List<CampaignDataGoogleAdWords>>
    {
    }

    /// <summary>
    /// The GoogleAdWordsImportedRequest class.
    /// </summary>
    [Route("/finance/import/googleadwords/imported", Verbs = "GET", Summary = "Get a visual of the imported Google AdWords")]
    public class GoogleAdWordsImportedRequest : IReturn<List<CampaignDataGoogleAdWordsVoucherSummary>>
    {
    }
}
