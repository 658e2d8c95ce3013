/*
 * Maps one JobTeam row linking a resource to a job. It holds that member's revenue part, hour cost
 * and sale rates, role, bonus terms and bonus amounts, job access and portal access type.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("JobTeam")]
    public class JobTeam : ShouldSerializeFields
    {
        /// <summary>
        /// JobId, ResourceId and the generated RecId are all marked PrimaryKey. Column names come
        /// from the Alias values, such as JobID and RessID, so these must match the table exactly.
        /// </summary>
        [PrimaryKey]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int JobId { get; set; }

        [PrimaryKey]
        [Alias("RessID")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int ResourceId { get; set; }

        public decimal? RevenuePart { get; set; }

        [Alias("HrsCost")]
        public decimal? HoursCost { get; set; }

        [Alias("HrsSale")]
        public decimal? HoursSale { get; set; }

        [Alias("ResRoleId")]
        public int? ResourceRoleId { get; set; }

        /// <summary>
        /// BonusPart is the only non-nullable bonus field. The percentages, limits and amounts that
        /// follow are nullable, so an unset value reads as null rather than 0.
        /// </summary>
        public bool BonusPart { get; set; }

        [Alias("JobBonustPct")]
        public decimal? JobBonusPercent { get; set; }

        [Alias("MinAmount")]
        public decimal? MinimumAmount { get; set; }

        [Alias("MaxAmount")]
        public decimal? MaximumAmount { get; set; }

        public string BonusComment { get; set; }

        [Alias("RessBonustPct")]
        public decimal? ResourceBonusPercent { get; set; }

        [Alias("RessContribution")]
        public decimal? ResourceContribution { get; set; }

        [Alias("CalcBonus")]
        public decimal? CalculatedBonus { get; set; }

        public decimal? TotalBonus { get; set; }

        public decimal? AccountedBonus { get; set; }

        public decimal? RemainingBonus { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("HasJobAccess")]
        public bool JobAccess { get; set; }

        public int? PortalAccessType { get; set; }
    }
}
