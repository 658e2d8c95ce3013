using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization
{
    /// <summary>
    /// Represents job scheduling overview sale
    /// This is the type returned from REST service(s)
    /// </summary>
    [Alias("JobSchedulingOverviewSale")]
    public class JobSchedulingOverviewSaleVisualization
    {
        /// <summary>
        /// The Id of the job
        /// </summary>
        [Alias("JobId")]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// Budget hours for selling
        /// </summary>
        [Alias("BudHrsSale")]        
        public decimal? BudgetHoursSale { get; set; }

        /// <summary>
        /// Booked hours for selling
        /// </summary>
        [Alias("PlanHrsSale")]
        public decimal? BookedHoursSale { get; set; }

        /// <summary>
        /// Remaining hours to be booked for selling
        /// </summary>
        [Alias("PlanHrsRemSale")]
        public decimal? PlanRemaningHoursSale { get; set; }
         
        /// <summary>
        /// Registered hours for selling
        /// </summary>
        [Alias("RegHrsSale")]
        public decimal? RegistrationHoursSale { get; set; }

        /// <summary>
        /// Hours already used for selling
        /// </summary>
        [Alias("EstConsHrsSale")]
        public decimal? AllocatedUsedHoursSale { get; set; }

        /// <summary>
        /// Difference in the allocated hours for selling
        /// </summary>
        [Alias("DiffPlanHrsSale")]
        public decimal? DifferenceAllocatedHoursSale { get; set; }

        /// <summary>
        /// Difference in the budget hours for selling
        /// </summary>
        [Alias("DiffBudHrsSale")]        
        public decimal? DifferenceBudgetHoursSale { get; set; }

        /// <summary>
        /// Predicted contribution margin of the job
        /// </summary>
        [Alias("PredictedCM")]
        public decimal? PredictedContributionMargin { get; set; }

        /// <summary>
        /// Estimated Cost at Completion of the Job.
        /// </summary>
        [Alias("EAC")]
        public decimal EstimatedCostAtCompletion { get; set; }

        /// <summary>
        /// Percentage of EAC against Budget hours of the Job.
        /// </summary>
        [Ignore]
        public decimal? EstimatedCostAtCompletionPercentage
        {
            get
            {
                decimal? budgetHours = this.BudgetHoursSale;

                // A null BudgetHoursSale compares unequal to zero, so it passes this check; the
                // division then yields null, as does EstimatedCostAtCompletionPercentage. Only an
                // actual zero is caught here and returns null instead of throwing
                // DivideByZeroException.
                if (budgetHours != decimal.Zero)
                {
                    // The result is a ratio, not scaled by 100: 45 EAC over 60 budget hours gives
                    // 0.75.
                    return this.EstimatedCostAtCompletion / this.BudgetHoursSale;
                }

                return null;
            }
        }
        
        /// <summary>
        /// The id of currency
        /// </summary>
        public int CurrencyId { get; set; }

        /// <summary>
        /// The price quote of the job for selling
        /// </summary>
        public decimal? PriceQuoteSale { get; set; }

        /// <summary>
        /// The registration hours for selling this month
        /// </summary>
        [Ignore]
        public decimal? RegistrationHoursSaleCurrentMonth { get; set; }

        /// <summary>
        /// The EAC hours for selling from previous to current month
        /// </summary>
        [Ignore]
        public decimal? EACHoursSaleCurrentMonth { get; set; }

        /// <summary>
        /// The Remaining EAC hours for selling from previous to current month
        /// </summary>
        [Ignore]        
        public decimal? RemainingEACHoursSale { get; set; }

        /// <summary>
        /// Represnts the difference between the booked hours and the eac hours.
        /// </summary>
        [Ignore]
        public decimal? DifferenceEACAllocatedHoursSale
        {
            get
            {
                // A missing booked value counts as zero, so the result is never null even though
                // the type allows it: null booked with EAC 12 gives -12.
                decimal bookedHoursSale = this.BookedHoursSale.GetValueOrDefault();
                decimal eAC = this.EstimatedCostAtCompletion;

                // Positive means more hours booked than estimated at completion: 40 booked and 30
                // EAC give 10.
                return bookedHoursSale - eAC;
            }
        }


        /// <summary>
        /// Represnts the difference between the budget hours and the eac hours.
        /// </summary>
        [Ignore]
        public decimal? DifferenceEACBudgetHoursSale
        {
            get
            {
                // A missing budget counts as zero, unlike EstimatedCostAtCompletionPercentage,
                // which yields null when the budget is null.
                decimal budgetHoursSale = this.BudgetHoursSale.GetValueOrDefault();
                decimal eAC = this.EstimatedCostAtCompletion;

                // Positive means budget left over after the estimate: 60 budget and 45 EAC give
                // 15.
                return budgetHoursSale - eAC;
            }
        }        
    }
}
