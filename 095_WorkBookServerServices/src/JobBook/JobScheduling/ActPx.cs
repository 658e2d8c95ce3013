using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// An activity's id and text (the client's ActPx, read with a task: Task.ActPxes on AId), on dbo.Act as this namespace's Act maps the activity.
    /// </summary>
    [Table(Name = "dbo.Act")]
    public class ActPx
    {
        [Column]
        public string ActTxt { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int? AID { get; set; }

        // The task this activity row is loaded with (Task.ActPxes sets it); not a column.
        public Task Task { get; set; }
    }
}
