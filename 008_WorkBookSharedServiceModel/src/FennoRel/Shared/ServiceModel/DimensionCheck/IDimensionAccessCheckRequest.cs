/*
 * ServiceStack request contract keyed by Id, whose response type is bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DimensionCheck
{
   public interface IDimensionAccessCheckRequest : IReturn<bool>
   {
      int Id { get; set; }
   }
}
