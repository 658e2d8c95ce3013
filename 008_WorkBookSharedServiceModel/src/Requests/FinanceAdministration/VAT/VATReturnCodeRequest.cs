/*
 * Request DTO for fetching one VAT return code by its id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
	
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// The path uses singular returncode, unlike the plural returncodes of the list, insert, patch
  /// and delete routes.
  /// </summary>
  [Api("Returns the VAT return code with supplied ID.")]
  [Route("/finance/vat/returncode/{Id}", "GET", Summary = "Get a VAT return code from its ID.")]
  public class VATReturnCodeRequest : IReturn<VATReturnCode> {

    #region Public Properties

    /// <summary>
    /// GET /finance/vat/returncode/6 sets Id to 6.
    /// </summary>
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "VAT return code ID.", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }


    #endregion Public Properties
  }

}
