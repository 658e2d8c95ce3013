/*
 * Request DTOs for a Bing Ads import workflow. One DTO both reads the pending records and patches
 * them. Separate POST DTOs trigger recalculation, approval and ignoring, and a GET DTO lists the
 * imported voucher summaries. ServiceStack binds each call to the DTO whose Route path and verb
 * match. The IReturn type tells typed clients what to deserialize the response into.
 */
using System;
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;
// using Constants = WorkBook.Shared.Constants.Constants; (no such class; nothing of it is used here)

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import
{
    /// <summary>
    /// GET and PATCH share this path and this DTO, so only the verb tells a read from a patch.
    /// Every filter is nullable, so an omitted one binds as null, and the DTO sets no Status
    /// default of its own.
    /// </summary>
    [Route("/finance/import/bingads", Verbs = "GET, PATCH", Summary = "Get a visual of the Bing Ads ready for import")]
    public class BingAdsRequest : IReturn<object>
    {
        /// <summary>
        /// Supplied id if the record is required
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query",
                   Description = "Supplied id only if record is needed")]
        public int? Id { get; set; }

        /// <summary>
        /// Supplied status if filtering is needed
        /// </summary>
        [ApiMember(Name = "Status", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query",
                   Description = "Supplied status if need filter (Default 10)")]
        public int? Status { get; set; }

        /// <summary>
        /// The company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query",
                   Description = "Supplied id of the company")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// The voucher number.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", DataType = "String", IsRequired = false, ParameterType = "Query",
                   Description = "Supplied voucher number")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Field-name to value pairs used with the PATCH verb; when a call sends none, it stays
        /// null.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
    /// <summary>
    /// Carries no parameters, so nothing in the request narrows which records the recalculation
    /// covers.
    /// </summary>
    [Route("/finance/import/bingads/recalculate", Verbs = "POST", Summary = "Recalculates the entire imported Bing Ads")]
    public class BingAdsRecalculateRequest : IReturn<object>{}

    /// <summary>
    /// VoucherDate is a non-nullable DateTime, so a request that omits it binds as
    /// DateTime.MinValue rather than null.
    /// </summary>
    [Route("/finance/import/bingads/approve", Verbs = "POST", Summary = "Approve the entire Bing Ads")]
    public class BingAdsApproveRequest : IReturn<object>
    {
        /// <summary>
        /// Description of the voucher.
        /// </summary>
        [ApiMember(Name = "Description", DataType = "String", IsRequired = false, ParameterType = "Query",
                   Description = "Description on the approval")]
        public string Description { get; set; }

        /// <summary>
        /// The voucher date.
        /// </summary>
        [ApiMember(Name = "VoucherDate", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "Query",
                   Description = "The date of the voucher for the approved google imports")]
        public DateTime VoucherDate { get; set; }
    }

    [Route("/finance/import/bingads/ignore", Verbs = "POST", Summary = "Ignore Bing Ads records with 0 cost")]
    public class BingAdsIgnoreRequest : IReturn<object>{}

    /// <summary>
    /// The other DTOs here return object, but this one names its element type, so typed clients get
    /// a list of voucher summaries.
    /// </summary>
    [Route("/finance/import/bingads/imported", Verbs = "GET", Summary = "Get a visual of the imported Bing Ads")]
    public class BingAdsImportedRequest : IReturn<List<CampaignDataBingAdsVoucherSummary>>{}

}
