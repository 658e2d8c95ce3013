/*
 * Request DTO for PATCH /finance/vat/rate, answered with the updated VATRate; the class is marked
 * with the RetryOnDeadlock attribute.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// Updates a VAT rate
  /// </summary
  
  [Api("Updates a VAT rate")]
  [Route("/finance/vat/rate", Verbs = "PATCH")]
  [RetryOnDeadlock]
  public class VATRatePatchRequest : IReturn<VATRate> {

    #region Public Properties

    /// <summary>
    /// Field name to string value pairs read from the body; this is the DTO's only property.
    /// </summary>
    [ApiMember(Name = "Patch", ParameterType = "body", DataType = "Dictionary<string, string>", IsRequired = true, Description = "The VAT rate patch object")]
    public Dictionary<string, string> Patch { get; set; }

    #endregion Public Properties
  }

}
