/*
 * Pairs a month label with an optional decimal amount for pipeline estimate reporting.
 */
#region






#endregion



namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
     public class PipelineEstimateData
    {
        public string Month { get; set; }
        /// <summary>
        /// Nullable, so a month can have no amount.
        /// </summary>
        public decimal? Value { get; set; }
    }
}
