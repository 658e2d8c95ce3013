using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// Get VAT Rates based on Header ID.# API Documentation.
  ///
  /// Designed to support only GET requests.
  /// 
  /// HeaderId : Mandatory
  ///
  /// </summary
  [Api("Use this to get VAT rates from a VAT Header ID.")]
  [Route("/finance/vat/header/{HeaderId}/rate", "GET", Summary = "Get VAT Rates from a VAT Header ID.")]
  public class VATRateByHeaderIdRequest : IReturn<List<VATRate>> {

    #region Public Properties

    /// <summary>
    /// The route segment {HeaderId} binds to this property by name, so renaming either one stops
    /// the header ID from being filled in.
    /// </summary>
    [ApiMember(Name = "HeaderId", DataType = "integer", Format = "int32", Description = "VAT Header ID.", ParameterType = "Path", IsRequired = true)]
    public int HeaderId { get; set; }
    
    #endregion Public Properties
  }
}
