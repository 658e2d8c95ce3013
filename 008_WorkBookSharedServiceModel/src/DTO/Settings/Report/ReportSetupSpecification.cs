/*
 * Maps RepSetupSpec rows, which describe a numbered specification of a report: its name,
 * description, an optional report specification index and a build number.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;


    [Alias("RepSetupSpec")]
    public class ReportSetupSpecification
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("RepId")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Report.Report), "Id")]
        public int ReportId { get; set; }

        /// <summary>
        /// SpecNum is the same column name that FinancePostingReportSetupData maps onto
        /// SpecificationNumber.
        /// </summary>
        [Alias("SpecNum")]
        public int Number { get; set; }

        [Alias("SpecName")]
        public string Name { get; set; }

        [Alias("SpecDescr")]
        public string Description { get; set; }

        [Alias("RepSpecIndex")]
        public int? ReportSpecificationIndex { get; set; }

        public int? BuildNo { get; set; }
    }
}
