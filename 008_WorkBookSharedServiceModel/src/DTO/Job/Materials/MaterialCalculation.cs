/*
 * Maps a material calculation header to the JobMatCalc table. Each header belongs to one job, has
 * one currency, and may have a material group and the resource that last updated it.
 * MaterialCalculationData rows point back to a header through MaterialCalculationId.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;
#region

using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;

#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Job.Materials
{
    [Alias("JobMatCalc")]
    public class MaterialCalculation
    {
        /// <summary>
        /// AutoIncrement lets the database assign this key on insert, so callers do not choose it.
        /// </summary>
        [Alias("MatCalcID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        [Alias("MatCalcName")]
        public string MaterialCalculationName { get; set; }

        [Alias("TmpId")]
        public int? TemporaryId { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The headerId argument ties UpdateType to the values listed under the
        /// MatCalcMessageUpdateType enumeration header, not to a table of its own.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: (int)Enumerations.enumHeader.MatCalcMessageUpdateType)]
        public int? UpdateType { get; set; }

        [Alias("MatGrpID")]
        [ForeignKeyInformation(typeof(MaterialPriceList), "Id")]
        public int? MaterialGroupId { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other references here, so every header carries a currency, and
        /// an unset value maps as 0.
        /// </summary>
        [Alias("CurrencyID")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// 'M' for a material line, 'R' for a time (hours) line; the materials sale sum compares it with the job's
        /// TimeAndMaterial.
        /// </summary>
        public string MaterialTransType { get; set; }
    }
}
