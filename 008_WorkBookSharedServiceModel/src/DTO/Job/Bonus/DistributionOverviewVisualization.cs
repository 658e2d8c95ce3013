/*
 * Holds one row of dbo.VSJobBonusDistribution linking a resource on a job to job-level bonus
 * settings and that resource's bonus figures. The class derives nothing: CalculatedBonus,
 * TotalBonus, AccountedBonus and RemainingBonus are read as stored, not computed from one another.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Bonus
{
    /// <summary>
    ///     Value object representation of dbo.VSJobBonusDistribution
    /// </summary>
    public class DistributionOverviewVisualization
    {
        /// <summary>
        /// Id has no Alias, so it maps to a column named Id.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        /// <summary>
        /// ForeignKeyInformation names Resource.Id. ResourceName, Initials and
        /// ResourceTypeDescription are copies read beside it.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        public string ResourceName { get; set; }

        public string Initials { get; set; }

        public string ResourceTypeDescription { get; set; }

        public int TypeId { get; set; }

        public decimal? RevenuePart { get; set; }

        public decimal? HoursCost { get; set; }

        public decimal? HoursSale { get; set; }

        /// <summary>
        /// Non-nullable flag, so a row without a value reads as false.
        /// </summary>
        public bool BonusPart { get; set; }

        public decimal? JobBonusPercent { get; set; }

        public decimal? MinimumAmount { get; set; }

        public decimal? MaximumAmount { get; set; }

        public string BonusComment { get; set; }

        public decimal? ResourceContribution { get; set; }

        public decimal? ResourceBonusPercent { get; set; }

        public decimal? CalculatedBonus { get; set; }

        public decimal? TotalBonus { get; set; }

        public decimal? AccountedBonus { get; set; }

        public decimal? RemainingBonus { get; set; }
    }
}
