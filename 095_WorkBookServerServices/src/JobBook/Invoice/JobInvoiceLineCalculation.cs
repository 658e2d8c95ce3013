/*
 * Keeps an invoice line's AmtNet and ExtraSale consistent, counting every null input as zero.
 * CalculateNewAmtNet sums TNum times TSale, MatSale, ExtProfit times ExtCost and ExtraSale into
 * AmtNet, and CalculateExtraSale runs the same formula backwards, making ExtraSale whatever
 * remains of AmtNet after the other parts.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.Invoice
{
    public class JobInvoiceLineCalculation
    {
        public static void CalculateNewAmtNet(JobFakturaAct jobFakturaAct)
        {
            // A null line is ignored without error.
            if (jobFakturaAct != null)
            {
                decimal tNum = jobFakturaAct.TNum ?? 0;
                decimal tSale = jobFakturaAct.TSale ?? 0;
                decimal matSale = jobFakturaAct.MatSale ?? 0;
                decimal extProfit = jobFakturaAct.ExtProfit ?? 0;
                decimal extCost = jobFakturaAct.ExtCost ?? 0;
                decimal extraSale = jobFakturaAct.ExtraSale ?? 0;

                jobFakturaAct.AmtNet = (tNum * tSale + matSale + extProfit * extCost + extraSale);
            }
        }

        public static void CalculateExtraSale(JobFakturaAct jobFakturaAct)
        {
            decimal tNum = jobFakturaAct.TNum ?? 0;
            decimal tSale = jobFakturaAct.TSale ?? 0;
            decimal matSale = jobFakturaAct.MatSale ?? 0;
            decimal extProfit = jobFakturaAct.ExtProfit ?? 0;
            decimal extCost = jobFakturaAct.ExtCost ?? 0;
            decimal newAmtNet = jobFakturaAct.AmtNet ?? 0;

            // Example: TNum 2, TSale 100, MatSale 50, ExtProfit 1.1 and ExtCost 100 give 360; with
            // AmtNet 400, ExtraSale becomes 40, and CalculateNewAmtNet would then yield 400 again.
            jobFakturaAct.ExtraSale = (newAmtNet - (tNum * tSale + matSale + extProfit * extCost));
        }        
    }
}
