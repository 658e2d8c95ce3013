/*
 * Holds one line of a finance account report: the account, its layout settings, a date range and
 * the PerBal and UltBal figures with their Db and Cr variants, all flat and with nullable values.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(false)]
    public abstract class GenericFinanceAccountReport
    {
        public string AccDesc { get; set; }

        public int AccId { get; set; }

        public string AccNo { get; set; }

        public int AccType { get; set; }

        public bool IsLineFeed { get; set; }

        public int LineNum { get; set; }

        public int LineNumDraw { get; set; }

        /// <summary>
        /// These layout settings are nullable, so a row can leave one unset instead of carrying 0
        /// or false.
        /// </summary>
        public int? LineStyle { get; set; }

        public int? ReportLineFeed { get; set; }

        public int? ReportIndentation { get; set; }

        public bool? ReportPageBreak { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public decimal? PerBalDb { get; set; }

        public decimal? PerBalCr { get; set; }

        public decimal? PerBal { get; set; }

        public decimal? UltBal { get; set; }

        public decimal? UltBalDb { get; set; }

        public decimal? UltBalCr { get; set; }
    }
}
