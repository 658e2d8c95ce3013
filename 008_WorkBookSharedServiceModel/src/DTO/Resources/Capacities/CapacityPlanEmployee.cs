/*
 * CapacityPlanEmployee stores a CapPlanEmp row that links an employee to a date range.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using Attributes;
    using System;
    using ServiceStack.DataAnnotations;

    [Alias("CapPlanEmp")]
    public class CapacityPlanEmployee
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// This column is declared as referencing Core.Employee.Id, not this class's own Id.
        /// </summary>
        [Alias("CapPlanEmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
        public int? CapacityPlanEmployeeId { get; set; }

        /// <summary>
        /// Both dates are nullable, so either end of the range may be empty.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
