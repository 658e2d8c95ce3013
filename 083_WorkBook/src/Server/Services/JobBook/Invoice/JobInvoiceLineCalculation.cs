/*
 * Keeps the net amount of an invoice activity line and its extra sale consistent, with every null
 * field counted as zero. Net amount equals quantity times sale time, plus material sale, plus
 * profit factor times external cost, plus extra sale. CalculateExtraSale solves the same equation
 * for extra sale. For example, TNum 2, TSale 50, MatSale 30, ExtProfit 1.2, ExtCost 100 and
 * ExtraSale 10 give AmtNet 260. Going back from AmtNet 260 gives ExtraSale 10.
 */
namespace WorkBook.Server.Services.JobBook.Invoice
{
    public class JobInvoiceLineCalculation
    {
        public static void CalculateNewAmtNet(JobFakturaAct jobFakturaAct)
        {
            // A null line is ignored.
            if (jobFakturaAct != null)
            {
                var num = jobFakturaAct.TNum.GetValueOrDefault();
                var saletime = jobFakturaAct.TSale.GetValueOrDefault();
                var matsale = jobFakturaAct.MatSale.GetValueOrDefault();
                var factor = jobFakturaAct.ExtProfit.GetValueOrDefault();
                var extcost = jobFakturaAct.ExtCost.GetValueOrDefault();
                var extrasale = jobFakturaAct.ExtraSale.GetValueOrDefault();
                
                jobFakturaAct.AmtNet = num * saletime + matsale + (factor * extcost) + extrasale;
            }
        }

        public static void CalculateExtraSale(JobFakturaAct jobFakturaAct)
        {
            // There is no null check here, so a null line throws on its first field access.
            var num = jobFakturaAct.TNum.GetValueOrDefault();
            var saletime = jobFakturaAct.TSale.GetValueOrDefault();
            var matsale = jobFakturaAct.MatSale.GetValueOrDefault();
            var factor = jobFakturaAct.ExtProfit.GetValueOrDefault();
            var extcost = jobFakturaAct.ExtCost.GetValueOrDefault();
            var amtnet = jobFakturaAct.AmtNet.GetValueOrDefault();

            jobFakturaAct.ExtraSale = amtnet - (num * saletime + matsale + (factor * extcost));
        }
    }
}
