/*
 * Dimensions a schedule can group by, each with an explicit numeric id. Ten user-defined slots
 * take ids 1 to 10, and named dimensions follow from 12 onward.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
   public enum ScheduleDimensions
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
      /// Ids 11, 15, 16, 19, 23 and 31 have no member here.
      /// </summary>
      Division = 12,
      Department = 13,
      Product = 14,
      JobType = 17,
      Platform = 18,
      ProjectManager = 20,
      JobAccountManager = 21,
      Team = 22,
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
