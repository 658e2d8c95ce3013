/*
 * Request DTO for PATCH /finance/vat/header; ServiceStack routes that verb and path here, and the
 * typed client receives a VATHeader.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// Updates a VAT header
  /// </summary

  [Api("Updates a VAT header")]
  [Route("/finance/vat/header", Verbs = "PATCH")]
  public class VATHeaderPatchRequest : IReturn<VATHeader> {

    #region Public Properties

    /// <summary>
    /// Field name to string value pairs read from the body; this is the DTO's only property.
    /// </summary>
    [ApiMember(Name = "Patch", ParameterType = "body", DataType = "Dictionary<string, string>", IsRequired = true, Description = "The VAT header patch object")]
    public Dictionary<string, string> Patch { get; set; }

    #endregion Public Properties
  }

}
