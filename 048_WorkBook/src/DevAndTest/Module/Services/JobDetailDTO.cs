/*
 * Maps the JobDetail table. Id reads the DetailId column, which JobDetailData rows reference and
 * the service joins on. JobId is what the service filters details by.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.DevAndTest.Module.Services
{
    [Alias("JobDetail")]
    public class JobDetailDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("DetailId")]
        public int Id { get; set; }
        public int JobId { get; set; }
        public int JobTypeId { get; set; }
        public String Title { get; set; }
        public int? Stat { get; set; }
        public int? StatResId { get; set; }
        public int? UpdateResId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
