/*
 * ServiceStack request for an item Id that carries dimension changes keyed by integer and the
 * current dimension values. It is answered with GenericBoolResponse.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.DimensionCheck
{
   public interface IDimensionEditChangedEventRequest : IReturn<GenericBoolResponse>
   {
      int Id { get; set; }
      Dictionary<int,DimensionValueChange> Changes { get; set; }
      IEnumerable<DimensionValueData> DimensionValues { get; set; }
   }
}
