/*
 * Carries the ids of a price quote line, its quote and its job.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
   using ComponentModel = System.ComponentModel;

   [ComponentModel.Description("NoTest")]
   public class JobPriceActivityNotificationData
   {
      public int Id { get; set; }

      public int PriceId { get; set; }

      public int JobId { get; set; }
   }
}
