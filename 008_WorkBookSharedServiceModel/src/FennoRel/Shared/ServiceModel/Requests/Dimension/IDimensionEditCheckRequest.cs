/*
 * ServiceStack request for an item Id with dimension changes keyed by integer. It is answered with
 * DimensionEditCheckResponse.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
   public interface IDimensionEditCheckRequest : IReturn<DimensionEditCheckResponse>
   {
      int Id { get; set; }
      Dictionary<int,DimensionValueChange> Changes { get; set; }
   }
}
