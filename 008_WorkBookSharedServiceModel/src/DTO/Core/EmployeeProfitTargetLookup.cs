using System;
using System.ComponentModel.DataAnnotations;

using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// The key is the pair of employee and ValidFrom, so one employee can hold several targets, one
    /// per start date. ValidTo is not part of the key, and nothing here stops two periods from
    /// overlapping.
    /// </summary>
    public class EmployeeProfitTargetLookup
    {

        /// <summary>
        /// Employee
        /// </summary>
        [PrimaryKey]
        [Alias("EmpId")]
        public int Id { get; set; }


        /// <summary>
        /// ValidFrom
        /// </summary>
        [PrimaryKey]
        public DateTime ValidFrom { get; set; }


        /// <summary>
        /// ValidTo
        /// </summary>
        public DateTime ValidTo { get; set; }


        /// <summary>
        /// ProfitTarget
        /// </summary>
        public decimal ProfitTarget { get; set; }


        /// <summary>
        /// CurrencyID
        /// </summary>
        public int? CurrencyId { get; set; }

        /// <summary>
        /// HrsCost
        /// </summary>
        [Alias("HrsCost")]
        public decimal? HoursCost { get; set; }

        /// <summary>
        /// HrsSale
        /// </summary>
        [Alias("HrsSale")]
        public decimal? HoursSale { get; set; }

    }
}
