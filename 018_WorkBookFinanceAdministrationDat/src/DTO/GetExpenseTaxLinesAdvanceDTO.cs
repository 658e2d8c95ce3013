/*
 * Holds inputs as a plain property bag with no logic: tax code, activity and net amount may be
 * null, while date, use type and company always carry a value.
 */
using System;
using WorkBook.Shared.ServiceModel.Enums;

namespace WorkBook.FinanceAdministration.DataAccess.DTO
{
    public class GetExpenseTaxLinesAdvanceDTO
    {
        /// <summary>
        /// Non-nullable properties left unassigned keep their type defaults, such as
        /// DateTime.MinValue for Date and zero for CompanyId.
        /// </summary>
        public int? TaxCodeId { get; set; }
        public DateTime Date { get; set; }
        public int? ActivityId { get; set; }
        public decimal? NetAmount { get; set; }
        public TaxCodeUse UseType { get; set; }
        public int CompanyId { get; set; }
    }
}
