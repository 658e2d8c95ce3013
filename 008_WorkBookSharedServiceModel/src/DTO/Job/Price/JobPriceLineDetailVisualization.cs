using ServiceStack;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
    /// <summary>
    /// One price quote line per activity, amounts in record currency.
    /// </summary>
    public class JobPriceLineDetailVisualization
    {
        //The activityId
        public int Id { get; set; }
        //The activity name
        public string ActivityText { get; set; }
        //The hours cost of the line
        [DataAnnotations.Alias("TCostCurr")]
        public decimal HoursCostCurrency { get; set; }
        //The hours sale amount of the line
        [DataAnnotations.Alias("TSaleCurr")]
        public decimal HoursSaleCurrency { get; set; }
        //The material sale amount of the line
        [DataAnnotations.Alias("MatSaleCurr")]
        public decimal MaterialSaleCurrency { get; set; }
        /// <summary>
        /// ExtProfit column; unlike its neighbours, the name does not say currency.
        /// </summary>
        [DataAnnotations.Alias("ExtProfit")]
        public decimal ExternalProfit { get; set; }
        //The external cost of the line
        [DataAnnotations.Alias("ExtCostCurr")]
        public decimal ExternalCostCurrency { get; set; }
        /// <summary>
        /// Net line amount in record currency.
        /// </summary>
        [DataAnnotations.Alias("AmtNetCurr")]
        public decimal AmountNetCurrency { get; set; }
    }
}
