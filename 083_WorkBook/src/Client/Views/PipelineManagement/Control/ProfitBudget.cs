/*
 * Plain data holder for one profit and budget entry: company, responsible party, active flag,
 * description, amounts, probability, start date, allocation and a monthly value.
 */
using System;

namespace WorkBook.Client.Views.PipelineManagement.Control
{
    public class ProfitBudget
    {
        public string Company { get; set; }
        public string Resp { get; set; }
        public bool Active { get; set; }
        public string Description { get; set; }
        public double ProfitAmount { get; set; }
        public double Probability { get; set; }
        public double BudgetValue { get; set; }       
        public DateTime StartDate { get; set; }
        public string Allocation { get; set; }
        public double MonthValue { get; set; }
    }
}
