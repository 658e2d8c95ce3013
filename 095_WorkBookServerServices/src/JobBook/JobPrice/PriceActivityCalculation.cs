/*
 * Computes the money totals of a job price activity from its quantity, price and cost fields, with
 * nulls counted as zero. CalculateExtraSale and CalculateNewAmtGrs are inverses over one formula,
 * TNum times TSale plus MatSale plus ExtProfit times ExtCost plus ExtraSale, and the Curr variants
 * repeat it with the currency fields while sharing TNum and ExtProfit. ReCalculate writes AmtGrs,
 * AmtGP and AmtCM onto the activity in that order, each step reading the result of the one before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    public class PriceActivityCalculation : ValidationAttribute
    {
        /// <summary>
        /// Selects which single total one call of the private ReCalculate writes.
        /// </summary>
        private enum CalculationType
        {
            AmtGrs = 0,
            AmtGp = 1,
            AtmCM = 2
        }

        public static decimal CalculateExtraSale(JobPriceActivity jobPriceActivity)
        {
            decimal tNum, tSale, matSale, extProfit, extCost, amtGrs;

            tNum = jobPriceActivity.TNum ?? 0;
            tSale = jobPriceActivity.TSale ?? 0;
            matSale = jobPriceActivity.MatSale ?? 0;
            extProfit = jobPriceActivity.ExtProfit ?? 0;
            extCost = jobPriceActivity.ExtCost ?? 0;
            amtGrs = jobPriceActivity.AmtGrs ?? 0;

            // Inputs are used unrounded and only the result is rounded to two places, unlike
            // CalculateNewAmtGrs, which rounds each input first.
            return Math.Round(amtGrs - (tNum * tSale + matSale + extProfit * extCost), 2);
        }

        public static decimal CalculateNewAmtGrs(JobPriceActivity jobPriceActivity)
        {   
            // Math.Round with no mode rounds halves to even, so a TNum of 1.005 becomes 1.00; with
            // TSale 10 that part contributes 10.00, not 10.05.
            decimal tNum = Math.Round( jobPriceActivity.TNum ?? 0 ,2);
            decimal tSale = Math.Round( jobPriceActivity.TSale ?? 0 ,2);
            decimal matSale = Math.Round( jobPriceActivity.MatSale ?? 0 ,2);
            decimal extProfit = Math.Round( jobPriceActivity.ExtProfit ?? 0 ,2);
            decimal extCost = Math.Round( jobPriceActivity.ExtCost ?? 0 ,2);
            decimal extraSale = Math.Round( jobPriceActivity.ExtraSale ?? 0 ,2);

            return Math.Round(tNum * tSale + matSale + extProfit * extCost + extraSale, 2);
        }

        public static decimal CalculateNewAmtGrsCurr(JobPriceActivity jobPriceActivity)
        {
            decimal tNum = Math.Round(jobPriceActivity.TNum ?? 0, 2);
            decimal tSaleCurr = Math.Round(jobPriceActivity.TSaleCurr ?? 0, 2);
            decimal matSaleCurr = Math.Round(jobPriceActivity.MatSaleCurr ?? 0, 2);
            decimal extProfit = Math.Round(jobPriceActivity.ExtProfit ?? 0, 2);
            decimal extCostCurr = Math.Round(jobPriceActivity.ExtCostCurr ?? 0, 2);
            decimal extraSale = Math.Round(jobPriceActivity.ExtraSaleCurr ?? 0, 2);

            return Math.Round(tNum * tSaleCurr + matSaleCurr + extProfit * extCostCurr + extraSale, 2);
        }


        public static decimal CalculateExtraSaleCurr(JobPriceActivity jobPriceActivity)
        {
            decimal tNum, tSaleCurr, matSaleCurr, extProfit, extCostCurr, amtGrsCurr;

            tNum = jobPriceActivity.TNum ?? 0;
            tSaleCurr = jobPriceActivity.TSaleCurr ?? 0;
            matSaleCurr = jobPriceActivity.MatSaleCurr ?? 0;
            extProfit = jobPriceActivity.ExtProfit ?? 0;
            extCostCurr = jobPriceActivity.ExtCostCurr ?? 0;
            amtGrsCurr = jobPriceActivity.AmtGrsCurr ?? 0;

            return Math.Round(amtGrsCurr - (tNum * tSaleCurr + matSaleCurr + extProfit * extCostCurr), 2);
        }

        public static void ReCalculate(JobPriceActivity activity)
        {
            // Order matters: each private call reads the activity afresh, so the AmtGp step sees
            // the AmtGrs just written and the AtmCM step sees the new AmtGP. Example: TNum 2,
            // TSale 100, MatSale 50, ExtProfit 1.1, ExtCost 100 and ExtraSale 0 give AmtGrs 360
            // and AmtGP 260, and with TCost 60 and MatCost 30, AmtCM is 110.
            PriceActivityCalculation.ReCalculate(PriceActivityCalculation.CalculationType.AmtGrs, string.Empty, 0, activity);
            PriceActivityCalculation.ReCalculate(PriceActivityCalculation.CalculationType.AmtGp, string.Empty, 0, activity);
            PriceActivityCalculation.ReCalculate(PriceActivityCalculation.CalculationType.AtmCM, string.Empty, 0, activity);
        }

        private static void ReCalculate(PriceActivityCalculation.CalculationType type, string propertyName, decimal value, JobPriceActivity activity)
        {
            // A null activity is ignored.
            if (activity != null)
            {
                // Rebuilt on every call, so it reflects any total written by an earlier step.
                IDictionary<string, decimal> propertyValues = new Dictionary<string, decimal>();
                propertyValues.Add("TNum", activity.TNum ?? 0);
                propertyValues.Add("TSale", activity.TSale ?? 0);
                propertyValues.Add("MatSale", activity.MatSale ?? 0);
                propertyValues.Add("ExtProfit", activity.ExtProfit ?? 0);
                propertyValues.Add("ExtraSale", activity.ExtraSale ?? 0);
                propertyValues.Add("ExtCost", activity.ExtCost ?? 0);
                propertyValues.Add("TCost", activity.TCost ?? 0);
                propertyValues.Add("MatCost", activity.MatCost ?? 0);
                propertyValues.Add("AmtGP", activity.AmtGP ?? 0);
                propertyValues.Add("AmtGrs", activity.AmtGrs ?? 0);

                // When propertyName is one of the keys, value stands in for that property's stored
                // value; any other name leaves the snapshot as read.
                if (propertyValues.ContainsKey(propertyName))
                {
                    propertyValues[propertyName] = value;
                }

                switch (type)
                {
                    case PriceActivityCalculation.CalculationType.AmtGrs:
                        activity.AmtGrs = propertyValues["TNum"] * propertyValues["TSale"] + propertyValues["MatSale"] + propertyValues["ExtProfit"] * propertyValues["ExtCost"] + propertyValues["ExtraSale"];
                        break;
                    case PriceActivityCalculation.CalculationType.AmtGp:
                        // Only ExtCost is subtracted from AmtGrs here; TCost and MatCost come off
                        // in the AmtCM step.
                        activity.AmtGP = propertyValues["AmtGrs"] - propertyValues["ExtCost"];
                        break;
                    case PriceActivityCalculation.CalculationType.AtmCM:
                        activity.AmtCM = propertyValues["AmtGP"] - (propertyValues["TNum"]*propertyValues["TCost"]  + propertyValues["MatCost"]);
                        break;
                    default:
                        break;
                }
            }
        }                       
    }
}
