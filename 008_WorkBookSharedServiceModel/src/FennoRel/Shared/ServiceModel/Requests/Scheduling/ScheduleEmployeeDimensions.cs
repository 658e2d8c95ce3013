/*
 * Employee schedule dimensions. Where a name matches ScheduleDimensions, the id is the same.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
   public enum ScheduleEmployeeDimensions
   {
      UserDefined1 = 1,
      UserDefined2 = 2,
      UserDefined3 = 3,
      UserDefined4 = 4,
      UserDefined5 = 5,
      UserDefined6 = 6,
      UserDefined7 = 7,
      UserDefined8 = 8,
      UserDefined9 = 9,
      UserDefined10 = 10,
      /// <summary>
      /// Compared with ScheduleDimensions, this enum lacks Product, ProjectManager,
      /// JobAccountManager and Team, and it adds Employee at 23.
      /// </summary>
      Division = 12,
      Department = 13,
      JobType = 17,
      Platform = 18,
      Employee = 23,
      Country = 24,
      Region = 25,
      QualityLevel = 26,
      ClientSegment = 27,
      ClientGroup = 28,
      SalesManager = 29,
      ProductionManager = 30,
      ProfitCenter = 32,
      PracticeArea = 33,
      ConsultingCenter = 34,
      Technology = 35
   }
}
