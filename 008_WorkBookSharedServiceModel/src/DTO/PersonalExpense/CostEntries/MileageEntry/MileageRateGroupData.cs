using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.Constants.WorkBook.Business.Logic.PersonalExpense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Row of the MileageRateGrpData table, keyed by the composite of RecId, MileageRateGrpID and
    /// MileageRateID. RecId is auto-incremented by the database, so it is left unset on insert. The
    /// four unit amounts are nullable, so a missing amount stays null and is not read as zero.
    /// </summary>
    [Alias("MileageRateGrpData")]
    public class MileageRateGroupData
    {
        /// <summary>
        /// Mileage rate data ID
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Mileage rate group id
        /// </summary>
        [PrimaryKey]
        [Alias("MileageRateGrpID")]
        [ForeignKeyInformation(typeof(MileageRateGroup), nameof(MileageRateGroup.Id))]
        public int MileageRateGroupId { get; set; }

        /// <summary>
        /// Mileage rate ID
        /// </summary>
        [PrimaryKey]
        [Alias("MileageRateID")]
        [ForeignKeyInformation(typeof(MileageRate), nameof(MileageRate.Id))]
        public int MileageRateId { get; set; }

        /// <summary>
        /// Employee car unit cost. Cost Per distance unit
        /// </summary>
        public decimal? EmployeeCarUnitCost { get; set; }

        /// <summary>
        /// Company car unit cost. Cost Per distance unit
        /// </summary>
        public decimal? CompanyCarUnitCost { get; set; }

        /// <summary>
        /// Passenger Unit Cost. Cost per distance unit
        /// </summary>
        public decimal? PassengerUnitCost { get; set; }

        /// <summary>
        /// Customer Unit Sale. Cost per distance unit
        /// </summary>
        public decimal? CustomerUnitSale { get; set; }

        /// <summary>
        /// Update resource ID
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Update date
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Update type
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Do not use mileage rate group data
        /// </summary>
        public bool? DoNotUse { get; set; }

        /// <summary>
        /// Default sales tax
        /// </summary>
        public int? DefaultSalesTax { get; set; }

    }
}
