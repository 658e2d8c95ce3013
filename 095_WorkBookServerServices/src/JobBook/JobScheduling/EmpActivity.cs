using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// An employee's default activity (the client's EmpActivity: EmpId and AID), read by GetDefaultActivity.
    /// </summary>
    [Table(Name = "dbo.EmpActivity")]
    public class EmpActivity
    {
        [Column]
        public int? AID { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int EmpId { get; set; }
    }
}
