namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to update an activity VAT
    /// </summary>
    [ApiAttribute("Updates a VAT activity")]
    [Route("/finance/activity/vat", Verbs = "PATCH")]
    [RetryOnDeadlock]
    public class ActivityVATPatchRequest : IReturn<ActivityVAT>
    {
        /// <summary>
        /// Gets or sets the patch information
        /// </summary>
        [ApiMember(DataType = "Dictionary<string, string>", Name = "Patch", IsRequired = true, ParameterType = "body", Description = "The Activity VAT patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
