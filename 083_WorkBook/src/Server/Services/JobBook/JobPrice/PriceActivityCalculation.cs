/*
 * Static price arithmetic for a JobPriceActivity, treating every null field as zero. The ExtraSale
 * pair derives extra sale as the gross amount minus the time sale, material sale and ExtProfit
 * times ExtCost, and the NewAmtGrs pair adds extra sale back onto that sum after rounding each
 * input to two places; the Curr variants do the same with the currency fields. ReCalculate sets
 * AmtGrs, then AmtGP, then AmtCM, and each step reads what the previous one wrote.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    public class PriceActivityCalculation : ValidationAttribute
    {
        /// <summary>
        /// Selects which field the private ReCalculate writes.
        /// </summary>
        enum CalculationType
        {
            AmtGrs,
            AmtGp,
            AtmCM
        }

        public static decimal CalculateExtraSale(JobPriceActivity jobPriceActivity)
        {
            decimal tNum = jobPriceActivity.TNum ?? 0;
            decimal tSale = jobPriceActivity.TSale ?? 0;
            decimal matSale = jobPriceActivity.MatSale ?? 0;
            decimal extProfit = jobPriceActivity.ExtProfit ?? 0;
            decimal extCost = jobPriceActivity.ExtCost ?? 0;
            decimal amtGrs = jobPriceActivity.AmtGrs ?? 0;

            // Example: TNum 2, TSale 100, MatSale 50, ExtProfit 1.1, ExtCost 200 and AmtGrs 500
            // give 200 + 50 + 220 = 470, so extra sale is 30.00.
            return decimal.Round(amtGrs - ((tNum * tSale) + matSale + (extProfit * extCost)), 2);
        }
        public static decimal CalculateNewAmtGrs(JobPriceActivity jobPriceActivity)
        {
            // Unlike CalculateExtraSale, inputs are rounded before multiplying; decimal.Round
            // rounds halves to even, so a TNum of 1.005 becomes 1.00.
            decimal tNum = decimal.Round(jobPriceActivity.TNum ?? 0, 2);
            decimal tSale = decimal.Round(jobPriceActivity.TSale ?? 0, 2);
            decimal matSale = decimal.Round(jobPriceActivity.MatSale ?? 0, 2);
            decimal extProfit = decimal.Round(jobPriceActivity.ExtProfit ?? 0, 2);
            decimal extCost = decimal.Round(jobPriceActivity.ExtCost ?? 0, 2);
            decimal amtGOther = decimal.Round(jobPriceActivity.ExtraSale ?? 0, 2);

            // Example: the same inputs with ExtraSale 30 give 200 + 50 + 220 + 30 = 500.00.
            return decimal.Round((tNum * tSale) + matSale + (extProfit * extCost) + amtGOther, 2);
        }
        public static decimal CalculateNewAmtGrsCurr(JobPriceActivity jobPriceActivity)
        {
            decimal tNum = decimal.Round(jobPriceActivity.TNum ?? 0, 2);
            // Currency prices replace the base ones, while TNum and ExtProfit are shared with the
            // base calculation.
            decimal tSale = decimal.Round(jobPriceActivity.TSaleCurr ?? 0, 2);
            decimal matSale = decimal.Round(jobPriceActivity.MatSaleCurr ?? 0, 2);
            decimal extProfit = decimal.Round(jobPriceActivity.ExtProfit ?? 0, 2);
            decimal extCost = decimal.Round(jobPriceActivity.ExtCostCurr ?? 0, 2);
            decimal amtGOther = decimal.Round(jobPriceActivity.ExtraSaleCurr ?? 0, 2);

            return decimal.Round((tNum * tSale) + matSale + (extProfit * extCost) + amtGOther, 2);
        }

        public static decimal CalculateExtraSaleCurr(JobPriceActivity jobPriceActivity)
        {
            decimal tNum = jobPriceActivity.TNum ?? 0;
            decimal tSale = jobPriceActivity.TSaleCurr ?? 0;
            decimal matSale = jobPriceActivity.MatSaleCurr ?? 0;
            decimal extProfit = jobPriceActivity.ExtProfit ?? 0;
            decimal extCost = jobPriceActivity.ExtCostCurr ?? 0;
            decimal amtGrs = jobPriceActivity.AmtGrsCurr ?? 0;

            // Currency counterpart of CalculateExtraSale, without pre-rounding the inputs.
            return decimal.Round(amtGrs - ((tNum * tSale) + matSale + (extProfit * extCost)), 2);
        }

        public static void ReCalculate(JobPriceActivity activity)
        {
            // Order matters: each call rebuilds its values from the activity, so the AmtGp step
            // sees the AmtGrs just written and the AtmCM step sees the new AmtGP.
            PriceActivityCalculation.ReCalculate(CalculationType.AmtGrs, string.Empty, 0, activity);
            PriceActivityCalculation.ReCalculate(CalculationType.AmtGp, string.Empty, 0, activity);
            PriceActivityCalculation.ReCalculate(CalculationType.AtmCM, string.Empty, 0, activity);
        }

        /// <summary>
        /// propertyName and value override one input before computing; with an empty name no key
        /// matches and the activity's own values are used. Results here are not rounded.
        /// </summary>
        private static void ReCalculate(CalculationType type, string propertyName, decimal value, JobPriceActivity activity)
        {
            if (activity != null)
            {
                // Snapshot of the activity's inputs, with nulls read as 0.
                IDictionary<string, decimal> dic = new Dictionary<string, decimal>();
                dic.Add("TNum", activity.TNum ?? 0);
                dic.Add("TSale", activity.TSale ?? 0);
                dic.Add("MatSale", activity.MatSale ?? 0);
                dic.Add("ExtProfit", activity.ExtProfit ?? 0);
                dic.Add("ExtraSale", activity.ExtraSale ?? 0);
                dic.Add("ExtCost", activity.ExtCost ?? 0);
                dic.Add("TCost", activity.TCost ?? 0);
                dic.Add("MatCost", activity.MatCost ?? 0);
                dic.Add("AmtGP", activity.AmtGP ?? 0);
                dic.Add("AmtGrs", activity.AmtGrs ?? 0);

                // An unknown property name is ignored.
                if (dic.ContainsKey(propertyName))
                {
                    dic[propertyName] = value;
                }
                switch (type)
                {
                    case CalculationType.AmtGrs:
                        {
                            // Example: TNum 2, TSale 100, MatSale 50, ExtProfit 1.1, ExtCost 200
                            // and ExtraSale 30 give 500.
                            activity.AmtGrs = dic["TNum"] * dic["TSale"] + dic["MatSale"] + (dic["ExtProfit"] * dic["ExtCost"]) + dic["ExtraSale"];
                            break;
                        }
                    case CalculationType.AmtGp:
                        {
                            // Continuing the example: 500 - 200 = 300.
                            activity.AmtGP = dic["AmtGrs"] - dic["ExtCost"];
                            break;
                        }
                    case CalculationType.AtmCM:
                        {
                            // Continuing the example with TCost 60 and MatCost 20: 300 - (120 +
                            // 20) = 160.
                            activity.AmtCM = dic["AmtGP"] - ((dic["TNum"] * dic["TCost"]) + dic["MatCost"]);
                            break;
                        }
                }
            }
        }
    }
}
