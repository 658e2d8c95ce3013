/*
 * Maps one dbo.jobbonus row that links an optional job and resource to a bonus text and an amount;
 * it holds no logic.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Bonus
{
    /// <summary>
    /// Value object for dbo.jobbonus
    /// </summary>
    public class JobBonus
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int? JobId { get; set; }

        public int? BonusInfo { get; set; }

        /// <summary>
        /// The column is RessId. Like JobId, it may be null, and ForeignKeyInformation names
        /// Resource.Id.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        [Alias("RessId")]
        public int? ResourceId { get; set; }

        public string BonusText { get; set; }

        public decimal? Amount { get; set; }

    }
}
