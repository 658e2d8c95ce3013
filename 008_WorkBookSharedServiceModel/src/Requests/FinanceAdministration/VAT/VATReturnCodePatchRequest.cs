/*
 * Request DTO for PATCH /finance/vat/returncodes, a path shared with the list GET and the insert
 * PUT; the verb selects this DTO, and the updated VATReturnCode comes back.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;


namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// Updates a return code
  /// </summary

  [Api("Updates a return code")]
  [Route("/finance/vat/returncodes", Verbs = "PATCH")]
  [RetryOnDeadlock]
  public class VATReturnCodePatchRequest : IReturn<VATReturnCode> {

    #region Public Properties

    /// <summary>
    /// Field name to string value pairs read from the body; this is the DTO's only property.
    /// </summary>
    [ApiMember(Name = "Patch", ParameterType = "body", DataType = "Dictionary<string, string>", IsRequired = true, Description = "The VAT return code patch object")]
    public Dictionary<string, string> Patch { get; set; }

    #endregion Public Properties
  }

}
