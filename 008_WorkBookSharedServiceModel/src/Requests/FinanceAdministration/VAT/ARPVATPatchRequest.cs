namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to update an creditor\debtors VAT
    /// </summary>
    [ApiAttribute("Updates an AR/AP VAT")]
    [Route("/finance/account/vat", Verbs = "PATCH")]
    [RetryOnDeadlock]
    public class ARPVATPatchRequest : IReturn<AccountReceiveableOrPayableVAT>
    {
        /// <summary>
        /// Gets or sets the patch information
        /// </summary>
        [ApiMember(DataType = "Dictionary<string, string>", Name = "Patch", IsRequired = true, ParameterType = "body", Description = "The AR/AP VAT patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
