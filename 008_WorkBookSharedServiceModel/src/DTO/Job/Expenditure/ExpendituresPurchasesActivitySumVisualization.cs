/*
 * Maps a row of activity totals for a job. Id reads column JobId, so it holds the job id rather
 * than a row number. Each row pairs an activity and its text with a currency and net, sale and
 * gross-profit amounts. The class has no Alias, so OrmLite uses its class name as the source name.
 */
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    public class ExpendituresPurchasesActivitySumVisualization
    { 

        #region Properties

        /// <summary>
        ///  The identifier of the associated job.
        /// </summary>
        [PrimaryKey]
        [Alias("JobId")]
        public int Id { get; set; }

        /// <summary>
        ///  The identifier of the associated activity.
        /// </summary>
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity))]
        public int? ActivityId { get; set; }

        /// <summary>
        /// ActivityTxet reads column ActTxt, the text for ActivityId.
        /// </summary>
        [Alias("ActTxt")]
        public string ActivityTxet { get; set; }

        public string CurrencyCode { get; set; }

        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }

        [Alias("AmtGP")]
        public decimal? AmountGrossProfit { get; set; }

        #endregion Properties

    }
}
