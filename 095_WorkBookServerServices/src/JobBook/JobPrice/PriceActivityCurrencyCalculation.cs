/*
 * Converts monetary fields of a JobPriceActivity between the standard currency and a secondary
 * currency, using a rate expressed per 100 secondary units. The property name that changed selects
 * which single field pair is recalculated. Standard-to-secondary divides by the rate, and
 * secondary-to-standard multiplies by it. The two predicates recognise six names for each
 * direction, fewer than the nine each conversion switch accepts. All members are static and keep
 * no state. Each change is made directly on the activity passed in.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Web.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Transactions;
using System.Data.Linq;
using System.Web.Security;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    public class PriceActivityCurrencyCalculation
    {
        /// <summary>
        /// Recomputes the secondary-currency counterpart of the named standard field as value × 100
        /// ÷ rate. For example, TCost 250 at rate 125 gives TCostCurr 200. The name is lower-cased
        /// and trimmed, so "TCost " matches. A null name throws on ToLower, and an unrecognised
        /// name changes nothing. Only the sale fields and ExtCost are rounded to two decimals; the
        /// other targets keep full decimal precision.
        /// </summary>
        public static void CalculateSecondaryCurrency(JobPriceActivity activity, decimal currencyRate, string propertyName)
        {
            decimal calcValue = 0;
            // A zero rate would make the division throw DivideByZeroException, so the activity is
            // left untouched instead.
            if(currencyRate != 0) {
                switch (propertyName.ToLower().Trim())
                {
                    case "tcost":
                        // A missing source value counts as 0, which writes 0 into the target.
                        calcValue = activity.TCost.GetValueOrDefault() * 100/currencyRate;
                        // Comparing before assigning skips writes when the value is already equal.
                        // Any property-change handling the setter may do then fires only on a real
                        // change.
                        if (activity.TCostCurr.GetValueOrDefault() != calcValue)
                            activity.TCostCurr = calcValue;
                        break;
                    case "tsale":
                        calcValue = activity.TSale.GetValueOrDefault() * 100/currencyRate;
                        // The comparison uses the unrounded value, so a stored two-decimal result
                        // that differs only past the second decimal is written again.
                        if (activity.TSaleCurr.GetValueOrDefault() != calcValue)
                            activity.TSaleCurr = Math.Round(calcValue, 2);
                        break;
                    case "matcost":
                        calcValue = activity.MatCost.GetValueOrDefault() * 100/currencyRate;
                        if (activity.MatCostCurr.GetValueOrDefault() != calcValue)
                            activity.MatCostCurr = calcValue;
                        break;
                    case "matsale":
                        calcValue = activity.MatSale.GetValueOrDefault() * 100/currencyRate;
                        if (activity.MatSaleCurr.GetValueOrDefault() != calcValue)
                            activity.MatSaleCurr = Math.Round(calcValue, 2);
                        break;
                    case "extcost":
                        calcValue = activity.ExtCost.GetValueOrDefault() * 100/currencyRate;
                        if (activity.ExtCostCurr.GetValueOrDefault() != calcValue)
                            activity.ExtCostCurr = Math.Round(calcValue, 2);
                        break;
                    case "extrasale":
                        calcValue = activity.ExtraSale.GetValueOrDefault() * 100/currencyRate;
                        if (activity.ExtraSaleCurr.GetValueOrDefault() != calcValue)
                            activity.ExtraSaleCurr = Math.Round(calcValue, 2);
                        break;
                    case "amtgrs":
                        calcValue = activity.AmtGrs.GetValueOrDefault() * 100/currencyRate;
                        if (activity.AmtGrsCurr.GetValueOrDefault() != calcValue)
                            activity.AmtGrsCurr = calcValue;
                        break;
                    case "amtgp":
                        calcValue = activity.AmtGP.GetValueOrDefault() * 100/currencyRate;
                        if (activity.AmtGPCurr.GetValueOrDefault() != calcValue)
                            activity.AmtGPCurr = calcValue;
                        break;
                    case "amtcm":
                        calcValue = activity.AmtCM.GetValueOrDefault() * 100/currencyRate;
                        if (activity.AmtCMCurr.GetValueOrDefault() != calcValue)
                            activity.AmtCMCurr = calcValue;
                        break;
                }
            }
        }

        /// <summary>
        /// Reverses the conversion for the named secondary field as value × rate ÷ 100. For
        /// example, TCostCurr 200 at rate 125 gives TCost 250. No zero guard is needed because the
        /// rate is only multiplied, so a zero rate sets the target to 0. Rounding follows the same
        /// fields as the other direction, and unknown names change nothing.
        /// </summary>
        public static void CalculateStandardCurrency(JobPriceActivity activity, decimal currencyRate, string propertyName)
        {
            decimal calcValue = 0;
           switch (propertyName.ToLower().Trim())
            {
                case "tcostcurr":
                    calcValue = activity.TCostCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.TCost.GetValueOrDefault() != calcValue)
                        activity.TCost = calcValue;
                    break;
                case "tsalecurr":
                    calcValue = activity.TSaleCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.TSale.GetValueOrDefault() != calcValue)
                        activity.TSale = Math.Round(calcValue, 2);
                    break;
                case "matcostcurr":
                    calcValue = activity.MatCostCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.MatCost.GetValueOrDefault() != calcValue)
                        activity.MatCost = calcValue;
                    break;
                case "matsalecurr":
                    calcValue = activity.MatSaleCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.MatSale.GetValueOrDefault() != calcValue)
                        activity.MatSale = Math.Round(calcValue, 2);
                    break;
                case "extcostcurr":
                    calcValue = activity.ExtCostCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.ExtCost.GetValueOrDefault() != calcValue)
                        activity.ExtCost = Math.Round(calcValue, 2);
                    break;
                case "extrasalecurr":
                    calcValue = activity.ExtraSaleCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.ExtraSale.GetValueOrDefault() != calcValue)
                        activity.ExtraSale = Math.Round(calcValue, 2);
                    break;
                case "amtgrscurr":
                    calcValue = activity.AmtGrsCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.AmtGrs.GetValueOrDefault() != calcValue)
                        activity.AmtGrs = calcValue;
                    break;
                case "amtgpcurr":
                    calcValue = activity.AmtGPCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.AmtGP.GetValueOrDefault() != calcValue)
                        activity.AmtGP = calcValue;
                    break;
                case "amtcmcurr":
                    calcValue = activity.AmtCMCurr.GetValueOrDefault() * currencyRate/100;
                    if (activity.AmtCM.GetValueOrDefault() != calcValue)
                        activity.AmtCM = calcValue;
                    break;
            }
        }

        /// <summary>
        /// Returns true only for tcost, tsale, matsale, extcost, extrasale and amtcm, after
        /// trimming and ignoring case. Null or empty gives false. matcost, amtgrs and amtgp are not
        /// matched here, even though CalculateSecondaryCurrency converts them.
        /// </summary>
        public static bool IsStandardCurrencyProperty(string propertyName)
        {
            return !string.IsNullOrEmpty(propertyName) &&
                (string.Equals(propertyName.ToLower().Trim(), "tcost", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "tsale", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "matsale", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "extcost", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "extrasale", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "amtcm", StringComparison.InvariantCultureIgnoreCase));
        }
        /// <summary>
        /// Secondary-side counterpart of the check above, accepting the same six names with a
        /// "curr" suffix. matcostcurr, amtgrscurr and amtgpcurr return false.
        /// </summary>
        public static bool IsSecondaryCurrencyProperty(string propertyName)
        {
            return !string.IsNullOrEmpty(propertyName) &&
                (string.Equals(propertyName.ToLower().Trim(), "tcostcurr", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "tsalecurr", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "matsalecurr", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "extcostcurr", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "extrasalecurr", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(propertyName.ToLower().Trim(), "amtcmcurr", StringComparison.InvariantCultureIgnoreCase));
        }


    }
}
