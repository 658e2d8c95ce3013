/*
 * NewEmployeeSuggestedValuesVisualization holds values per company that can be suggested when an
 * employee is created: department, position, default activity, account type, access role, manager
 * and time sheet approver, HoursCost, HoursSale, profit target and email.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Employee.Visualization
{
    using Shared.ServiceModel.DTO.Core.Access;
    using Attributes;
    using ServiceStack.DataAnnotations;
    using Shared.ServiceModel.DTO.Core;

    public class NewEmployeeSuggestedValuesVisualization
    {
        /// <summary>
        /// Id is marked AutoIncrement but not PrimaryKey, and the class has no table Alias.
        /// </summary>
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// CompanyId is the only required id; every other reference is nullable, so any suggestion
        /// may be missing.
        /// </summary>
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(Department), nameof(Department.Id))]
        public int? DepartmentId { get; set; }

        public int? PositionId { get; set; }

        public int? DefaultActivityId { get; set; }

        public int? UserAccountType { get; set; }

        [ForeignKeyInformation(typeof(ApplicationAccessRole), nameof(ApplicationAccessRole.Id))]
        public int? ApplicationAccessRoleId { get; set; }

        /// <summary>
        /// approver employee (resource)
        /// </summary>
        public int? ManagerResourceId { get; set; }

        public decimal? HoursCost { get; set; }

        public decimal? HoursSale { get; set; }

        public decimal? ProfitTarget { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// This is kept apart from ManagerResourceId, so the time sheet approver can differ from
        /// the manager.
        /// </summary>
        public int? TimeSheetApproverResourceId { get; set; }
    }
}
