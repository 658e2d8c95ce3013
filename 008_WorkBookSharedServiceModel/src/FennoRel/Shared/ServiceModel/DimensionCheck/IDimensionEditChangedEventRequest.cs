using System.Collections.Generic;

using ServiceStack;

using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.Dimension;

namespace FennoRel.Shared.ServiceModel.DimensionCheck
{
   /// <summary>
   /// Event after dimension values change; Changes is keyed by integer id.
   /// </summary>
   public interface IDimensionEditChangedEventRequest : IReturn<GenericBoolResponse>
   {
      int Id { get; set; }
      Dictionary<int,DimensionValueChange> Changes { get; set; }
      IEnumerable<DimensionValueData> DimensionValues { get; set; }
   }
}
