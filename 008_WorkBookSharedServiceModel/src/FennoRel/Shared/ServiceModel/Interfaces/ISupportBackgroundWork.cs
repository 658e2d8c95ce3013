/*
 * Background work exposes an optional title message. The derived interface also requires an
 * IntroFailMessage.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Interfaces
{
   public interface ISupportBackgroundWork
   {
      MessageEnum? TitleMessageId { get; }
   }

   public interface ISupportIntroFailMessageBackgroundWork : ISupportBackgroundWork
   {
      IntroFailMessage IntroFailMessage { get; }
   }
}
