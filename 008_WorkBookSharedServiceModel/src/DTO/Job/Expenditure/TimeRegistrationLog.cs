/*
 * Maps rows of the TimeRegLog table. Each entry records a state of a time registration: the
 * activity, hours, price list and lookup date, cost and sale with their currency amounts and ids,
 * and who updated it, when, and with which update type. Three further ids ride along on the object
 * but are marked to stay out of data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [Alias("TimeRegLog")]
    public class TimeRegistrationLog
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("ID")]
        public int Id { get; set; }

        /// <summary>
        /// TimeRegistrationRecId also carries PrimaryKey and binds to TimeRegRecId, tying each log
        /// entry to the time registration record it describes.
        /// </summary>
        [PrimaryKey]
        [Alias("TimeRegRecId")]
        public int TimeRegistrationRecId { get; set; }

        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        [Alias("AId")]
        public int ActivityId { get; set; }

        [Alias("RegHrs")]
        public decimal? RegistrationHours { get; set; }

        [Alias("PricelistID")]
        public int PricelistId { get; set; }

        public DateTime PriceLookupDate { get; set; }

        public decimal Cost { get; set; }

        public decimal Sale { get; set; }

        public decimal? CostCurrency { get; set; }

        public int CostCurrencyId { get; set; }

        public decimal? SaleCurrency { get; set; }

        public int SaleCurrencyId { get; set; }

        public int UpdateResourceId { get; set; }

        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// UpdateType's ForeignKeyInformation points at wbEnum entries under the TimeLogUpdateType
        /// header, so its values are codes from that enum list.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), wbEnumHeader.TimeLogUpdateType)]
        public int UpdateType { get; set; }

        /// <summary>
        /// EmployeeId, JobId and TaskId are nullable and marked IgnoreDataMember, so serializers
        /// that honor that attribute leave them out of serialized output.
        /// </summary>
        [IgnoreDataMember]
        public int? EmployeeId { get; set; }

        [IgnoreDataMember]
        public int? JobId { get; set; }

        [IgnoreDataMember]
        public int? TaskId { get; set; }
    }
}
