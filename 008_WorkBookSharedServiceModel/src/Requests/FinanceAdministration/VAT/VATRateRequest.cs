/*
 * Request DTO for fetching one VAT rate by its id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// GET on /finance/vat/rate/{Id} lands here, while DELETE on the same path is routed to
  /// VATRateDeleteRequest.
  /// </summary>
  [Api("Use this to get a VAT rate based on the VAT Rate ID.")]
  [Route("/finance/vat/rate/{Id}", "GET", Summary = "Get a VAT rate from its VAT rate ID.")]
  public class VATRateRequest : IReturn<VATRate> {

    #region Public Properties

    /// <summary>
    /// GET /finance/vat/rate/15 sets Id to 15.
    /// </summary>
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "VAT rate ID.", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }


    #endregion Public Properties
  }

}
