using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.DataAccess.Entities
{
    /// <summary>
    /// A milestone of a job (<see cref="Job"/>), as the Sage MAS 500 job and budget lists read it: name (Naam), dates,
    /// responsible resource, status, total cost and its own update timestamp.
    /// </summary>
    [Alias("Milestones")]
    public class Milestone
    {
        [PrimaryKey]
        public int Id { get; set; }

        public int JobId { get; set; }

        public string Naam { get; set; }

        public string Description { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int? ResponsibleId { get; set; }

        public int Status { get; set; }

        public decimal? TotalCost { get; set; }

        public DateTime? MilestoneUpdateTimeStamp { get; set; }
    }
}
