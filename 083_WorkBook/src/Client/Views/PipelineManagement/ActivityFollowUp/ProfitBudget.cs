/*
 * Holds one row of profit budget values in auto-properties with no logic. Nothing here computes or
 * checks ProfitAmount, Probability, BudgetValue or MonthValue against each other.
 */
namespace WorkBook.Client.Views.PipelineManagement.ActivityFollowUp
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
        public System.DateTime StartDate { get; set; }
        public string Allocation { get; set; }
        public double MonthValue { get; set; }
    }
}
