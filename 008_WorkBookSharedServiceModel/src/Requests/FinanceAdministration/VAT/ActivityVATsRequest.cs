namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to get VAT information for activities
    /// </summary>
    [ApiAttribute(("Used to get VAT information for activities."))]
    [Route("/finance/activity/vats", "GET",
        Summary = @"Get all activity VAT information.")]
    [OpenApiExport]
    public class ActivityVATsRequest : IReturn<List<ActivityVAT>>
    {
        /// <summary>
        /// Gets or sets the id of the company to filter results for.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "CompanyId",
            IsRequired = false, ParameterType = "body",
            Description = "Filter on company id.")]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Gets or sets the wether or not this VAT activity should be used for manual corrections.
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "ManualCorrectionCode",
            IsRequired = false, ParameterType = "body",
            Description = "Filter on Manual correction code")]
        public bool? ManualCorrectionCode { get; set; }


    }
}
