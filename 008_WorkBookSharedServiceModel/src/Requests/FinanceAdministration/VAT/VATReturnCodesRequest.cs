using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// Gets all VAT return codes usage: ~/finance/vat/returncodes
  /// </summary
  
  [Api("Returns all VAT return codes.")]
  [Route("/finance/vat/returncodes", "GET", Summary = "Get all VAT return codes.")]
  public class VATReturnCodesRequest : IReturn<List<VATReturnCode>> {

    #region Public Properties

    #endregion Public Properties
  }

}
