using System;
using System.ComponentModel.DataAnnotations;

using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// Tabel: EmpFlexAjust
    /// </summary>
    [Alias("EmpFlexAjust")]
    public class EmployeeFlexAdjustment
    {


        /// <summary>
        /// RecId
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }


        /// <summary>
        /// EmpId
        /// </summary>
        [PrimaryKey]
        [Alias("EmpId")]
        public int EmployeeId { get; set; }


        /// <summary>
        /// DayDate
        /// </summary>
        [PrimaryKey]
        public DateTime DayDate { get; set; }


        /// <summary>
        /// FlexAjust
        /// </summary>
        [Alias("FlexAjust")]
        public decimal Hours { get; set; }


        /// <summary>
        /// FlexAdjustComment
        /// </summary>
        [Alias("FlexAdjustComment")]
        public string Comment { get; set; }

    }
}
