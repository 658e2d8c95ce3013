using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A plan phase's number and name (the client's TaskPhPx, read with a task: Task.TaskPhPxes on PhsNo and PlanId), on dbo.TaskPhs.
    /// </summary>
    [Table(Name = "dbo.TaskPhs")]
    public class TaskPhPx
    {
        [Column]
        public string PhsName { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int PhsNo { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int PlanId { get; set; }

        // The task this phase row is loaded with (Task.TaskPhPxes sets it); not a column.
        public Task Task { get; set; }
    }
}
