/*
 * Maps FinPostingReportData rows. Each row belongs to one ReportSetup through RepSetupId and holds
 * a specification number, an optional account range, a date scale and offset, a column label and
 * an argument.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using System;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;


    [Alias("FinPostingReportData")]
    public class FinancePostingReportSetupData
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RowId")]
        public int Id { get; set; }

        [Alias("RepSetupId")]
        [ForeignKeyInformation(typeof(ReportSetup), "Id")]
        public int ReportSetupId { get; set; }

        [Alias("SpecNum")]
        public int SpecificationNumber { get; set; }

        public int? FromAccount { get; set; }

        public int? ToAccount { get; set; }

        public int? DateScale { get; set; }

        public int? DateOffset { get; set; }

        public string ColumnLabel { get; set; }

        public string Argument { get; set; }

        /// <summary>
        /// The property keeps the column name UpdateResId, whereas ReportSetup maps that same
        /// column name onto UpdateResourceId.
        /// </summary>
        public int? UpdateResId { get; set; }

        public DateTime? UpdateDate { get; set; }

        public int? UpdateType { get; set; }
    }
}
