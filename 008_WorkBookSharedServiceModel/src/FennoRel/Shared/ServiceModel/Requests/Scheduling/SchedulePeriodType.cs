/*
 * Schedule period choices numbered 1 to 9, from Due through AllActive; 0 has no member.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
   public enum SchedulePeriodType
   {
      Due = 1,
      Today = 2,
      ThisWeek = 3,
      ThisMonth = 4,
      ThisQuarter = 5,
      NextMonth = 6,
      Future = 7,
      CustomPeriod = 8,
      AllActive = 9
   }
}
