using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Pipeline
{
    /// <summary>
    /// A finance account that the pipeline forecast summary shows, optionally with the finance budget it is compared
    /// with (table PipelineForecastSummaryFinanceAccount; columns as the client's entity of that name: RecId, CompId,
    /// AccId, FinBudId). 031's PipelineSettingService reads and writes it.
    /// </summary>
    public class PipelineForecastSummaryFinanceAccount
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("CompId")]
        public int CompanyId { get; set; }

        [Alias("AccId")]
        public int AccountId { get; set; }

        [Alias("FinBudId")]
        public int? FinanceBudgetId { get; set; }
    }
}
