/*
 * In-process request for VAT return code visualization data for one company between two dates.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {
  /// <summary>
  /// Restrict hides the DTO from metadata with VisibilityTo None and accepts it only from
  /// in-process calls; no Route is declared.
  /// </summary>
  [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
  public class VATReturnCodeDataVisualizationRequest: IReturn<List<VATReturnCodeDataVisualization>> {

    #region Public Properties

    /// <summary>
    /// A plain property with no ApiMember; 0 unless set.
    /// </summary>
    public int CompanyId {
      get; set;
    }
    /// <summary>
    /// FromDate and ToDate are DateTime.MinValue unless set.
    /// </summary>
    public DateTime FromDate {
      get; set;
    }
    public DateTime ToDate {
      get; set;
    }

    #endregion Public Properties

  }
}
