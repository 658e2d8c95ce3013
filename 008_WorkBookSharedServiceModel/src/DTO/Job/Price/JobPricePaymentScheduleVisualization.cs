/*
 * Holds monthly billing amounts for a job, and RFBillingPlanData groups lists of them into three
 * dictionaries with int keys: forecasting, all and future plans.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using DataAnnotations = ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Price

{
    public class JobPricePaymentScheduleVisualization
    {
        public int JobId { get; set; }
        public DateTime PaymentMonthDate { get; set; }
        public decimal? AmountCurrency { get; set; }
        public decimal? AmountNetCurrency { get; set; }
        public decimal? Proportion { get; set; }
    }

    [DatabaseTable(false)]
    public class RFBillingPlanData
    {
        /// <summary>
        /// The type does not require the three dictionaries to share keys or entries.
        /// </summary>
        public Dictionary<int, List<JobPricePaymentScheduleVisualization>> ForecastingBillingPlans { get; set; }
        public Dictionary<int, List<JobPricePaymentScheduleVisualization>> AllBillingPlans { get; set; }
        public Dictionary<int, List<JobPricePaymentScheduleVisualization>> FutureBillingPlans { get; set; }
    }


}
