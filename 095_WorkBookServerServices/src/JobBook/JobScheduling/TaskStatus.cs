using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A task's status (the client's TaskStatus: TaskId and TStatus), read by getTaskStatus.
    /// </summary>
    [Table(Name = "dbo.TaskStatus")]
    public class TaskStatus
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int TaskId { get; set; }

        [Column]
        public short TStatus { get; set; }
    }
}
