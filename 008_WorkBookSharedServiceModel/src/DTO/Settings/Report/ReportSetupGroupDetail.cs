/*
 * Maps RepSetupGrpDtl rows, each a detail line of one ReportSetupGroup (GrpId). A row holds up to
 * four reference ids, a calculation sign string, and a date offset and scale.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;


    [Alias("RepSetupGrpDtl")]
    public class ReportSetupGroupDetail
    {
        [Alias("RecId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("GrpId")]
        [ForeignKeyInformation(typeof(ReportSetupGroup), "Id")]
        public int GroupId { get; set; }

        /// <summary>
        /// RefId1 and RefId2 are both marked as finance account ids, while RefId3 and RefId4 carry
        /// no such marking.
        /// </summary>
        [Alias("RefId1")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? ReferenceId1 { get; set; }

        [Alias("RefId2")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? ReferenceId2 { get; set; }

        [Alias("RefId3")]
        public int? ReferenceId3 { get; set; }

        [Alias("RefId4")]
        public int? ReferenceId4 { get; set; }

        [Alias("CalcSign")]
        public string CalculationSign { get; set; }

        /// <summary>
        /// DateOffset and DateScale are non-nullable here, unlike the nullable pair in
        /// FinancePostingReportSetupData.
        /// </summary>
        public int DateOffset { get; set; }

        public int DateScale { get; set; }
    }
}
