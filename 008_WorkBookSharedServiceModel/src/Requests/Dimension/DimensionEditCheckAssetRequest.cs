/*
 * Carries an asset Id and dimension value changes keyed by int, answered with
 * DimensionEditCheckResponse; Restrict with VisibilityTo None keeps it off ServiceStack's metadata
 * pages.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    #region DimensionEditCheck
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionEditCheckAssetRequest : IDimensionEditCheckRequest, IReturn<DimensionEditCheckResponse>
    {
        public int Id { get; set; }
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
    }
    #endregion
}
