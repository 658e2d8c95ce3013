/*
 * Maps rows of the TimeRegMoveLogView view. Each row describes time registration hours moved from
 * one job to another: the hours, the price list and currency with the hourly sale price, a
 * comment, and who made the move and when. All columns except the text ones are non-nullable, so
 * every row reads concrete numbers and dates.
 */
using System;

using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [Alias("TimeRegMoveLogView")]
    public class TimeRegistrationMoveLog
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        public string ActionText { get; set; }

        public int GroupId { get; set; }

        public int Correction { get; set; }

        /// <summary>
        /// MovedFromJobId and MovedToJobId are both plain ints, so every row names a source and a
        /// target job id, while JobName is a single text column.
        /// </summary>
        public int MovedFromJobId { get; set; }

        public int MovedToJobId { get; set; }

        public string JobName { get; set; }

        /// <summary>
        /// MovedRegistrationHours binds to MovedRegHrs and is a non-nullable decimal.
        /// </summary>
        [Alias("MovedRegHrs")]
        public decimal MovedRegistrationHours { get; set; }

        [ForeignKeyInformation(typeof(PriceList), nameof(PriceList.Id))]
        public int PriceListId { get; set; }

        public string PriceListName { get; set; }

        public int CurrencyId { get; set; }

        public string CurrencyCode { get; set; }

        public decimal SaleHourPrice { get; set; }

        public string MoveComment { get; set; }

        /// <summary>
        /// Registration and Update bind to RegDate and UpdateDate; the aliases are what let the
        /// shorter C# names read those columns.
        /// </summary>
        [Alias("RegDate")]
        public DateTime Registration { get; set; }

        [Alias("UpdateDate")]
        public DateTime Update { get; set; }

        public int UpdateResourceId { get; set; }

        public string UpdateName { get; set; }
    }
}
