/*
 * Row shape for the CapPlanEmp table: a database-assigned Id, an optional CapPlanEmpId link and an
 * optional date span.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic.DTO
{
    [Alias("CapPlanEmp")]
    public class CapacityPlanEmployee
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Alias("CapPlanEmpId")]
        public int? CapacityPlanEmployeeId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
