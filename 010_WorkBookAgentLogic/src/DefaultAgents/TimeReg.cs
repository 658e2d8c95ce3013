using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    /// <summary>
    /// Maps TimeReg rows. Maintenance deletes year-old rows whose RegHrs and RegDescr are null and
    /// JournNo is zero.
    /// </summary>
    public class TimeReg
    {
        [PrimaryKey]
        public int Id { get; set; }

        public DateTime RegDate { get; set; }

        public decimal? RegHrs { get; set; }

        public string RegDescr { get; set; }

        public int JournNo { get; set; }
    }
}
