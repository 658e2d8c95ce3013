/*
 * Row type for one cost per activity and department. It is also the request body for PUT on
 * /core/activity/department, and OrmLite gives it an auto-numbered key.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Activities
{
    [Route("/core/activity/department", "PUT", Summary = "Create a new activity department cost")]
    public class ActivityDepartmentCost
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		[References(typeof(DTO.Core.Activities.Activity))]
		[ForeignKeyInformation(typeof(DTO.Core.Activities.Activity))]
		public int ActivityId { get; set; }

		[References(typeof(DTO.Core.Department))]
		[ForeignKeyInformation(typeof(DTO.Core.Department))]
		public int DepartmentId { get; set; }

        /// <summary>
        /// Nullable, so a row can exist without a cost.
        /// </summary>
        public decimal? Cost { get; set; }
    }
}
