using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry
{
    /// <summary>
    /// This table is used to insert currency information.
    /// Whenever an employee registeres a time entry, and enhte system is running a system wise multi national currency, the time entries currency information is registered to FLD_TIME_REG_CURRENCY.
    /// </summary>
    [Alias("TimeRegCurrency")]
    public class TimeRegCurrencyDTO
    {
        /// <summary>
        /// Holds the id of the time entry of which it is constructed
        /// </summary>
        [PrimaryKey]
        [Alias("RecId")]
        [ForeignKeyInformation(typeof(TimeRegDTO), "Id")]
        public int Id { get; set; }

        /// <summary>
        /// The id of the associated currency
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Holds the id of the job that the entry is assiciated with
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// Shouldt be the date of registration.
        /// </summary>
        public DateTime? CurrencyDate { get; set; }

        /// <summary>
        /// Rate At which to convert the multinational currency for the time entry to the base currency of the enterprise.
        /// </summary>
        public decimal? CurrencyRate { get; set; }

        /// <summary>
        /// Holds the percentage factor of the converstion.
        /// </summary>
        public decimal? CurrencyFactor { get; set; }

        /// <summary>
        /// Amount of currency for which Cost Holds: A) The fixed price under hours B) The full amount under continous C) The depreciated amount under per usage within the perioed
        /// </summary>
        public decimal? Cost { get; set; }

        /// <summary>
        /// Amount of currency for which sales holds: A) The sale price under hours, fixed and independet B) The full cost under continous, per usage within the period
        /// Important: Descaled by 100 which has to be taken into account, when calculating the concrete price
        /// </summary>
        public decimal? Sale { get; set; }

        /// <summary>
        /// The date of the Update.
        /// </summary>
        public DateTime? UpdateDate {get; set; }

        /// <summary>
        /// The Id of te resource, that performed the update.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateRecourceId { get; set; }
    }
}
