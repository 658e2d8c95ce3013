using System.Collections.Generic;

using ServiceStack;

using FennoRel.Shared.ServiceModel.DTO.Dimension;

namespace FennoRel.Shared.ServiceModel.Requests.Dimension
{
   /// <summary>
   /// Checks proposed dimension changes, keyed by integer id, before saving.
   /// </summary>
   public interface IDimensionEditCheckRequest : IReturn<DimensionEditCheckResponse>
   {
      int Id { get; set; }
      Dictionary<int,DimensionValueChange> Changes { get; set; }
   }
}
