/*
 * Converts a job price activity's money fields between the standard amount and its matching Curr
 * field, one named field per call, using a rate scaled by 100. CalculateSecondaryCurrency computes
 * the Curr side as value * 100 / rate. CalculateStandardCurrency computes the standard side as
 * value * rate / 100. Each one writes the target only when the computed value differs from the
 * current one. The two predicates report whether a field name belongs to a fixed list of standard
 * or Curr names.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Webnavigator2Model;


namespace WorkBook.Server.Services.JobBook.JobPrice
{   public class PriceActivityCurrencyCalculation
    {

        // Calculates the currency values for Secondary property
        public static void CalculateSecondaryCurrency(JobPriceActivity activity, decimal currencyRate, string propertyName)
        {
            decimal propertyNewValue = 0;

            // A zero rate skips the whole conversion and leaves every Curr field unchanged, which
            // avoids dividing by zero.
            if (currencyRate != 0)
            {
                // Names match case-insensitively after trimming, so " TSale " selects tsale. An
                // unknown name changes nothing, and a null name throws on ToLower.
                switch (propertyName.ToLower().Trim())
                {
                    case "tcost":
                        // Example: TCost 250 at rate 125 gives 250 * 100 / 125 = 200 for
                        // TCostCurr. A null TCost counts as 0.
                        propertyNewValue = ((activity.TCost ?? 0) * 100) / currencyRate;
                        // A null Curr field compares as 0, so when the computed value is 0 a null
                        // TCostCurr stays null instead of becoming 0.
                        if ((activity.TCostCurr ?? 0) != propertyNewValue)
                        {
                            activity.TCostCurr = propertyNewValue;
                        }
                        break;

                    case "tsale":
                        propertyNewValue = ((activity.TSale ?? 0) * 100) / currencyRate;
                        if ((activity.TSaleCurr ?? 0) != propertyNewValue)
                        {
                            // tsale, matsale, extcost and extrasale store the result rounded to
                            // two decimals, so TSale 100 at rate 300 gives 33.333… stored as
                            // 33.33. The comparison above still uses the unrounded value.
                            activity.TSaleCurr = Math.Round(propertyNewValue, 2);
                        }
                        break;

                    case "matcost":
                        propertyNewValue = ((activity.MatCost ?? 0) * 100) / currencyRate;
                        if ((activity.MatCostCurr ?? 0) != propertyNewValue)
                        {
                            activity.MatCostCurr = propertyNewValue;
                        }
                        break;

                    case "matsale":
                        propertyNewValue = ((activity.MatSale ?? 0) * 100) / currencyRate;
                        if ((activity.MatSaleCurr ?? 0) != propertyNewValue)
                        {
                            activity.MatSaleCurr = Math.Round(propertyNewValue, 2);
                        }
                        break;

                    case "extcost":
                        propertyNewValue = ((activity.ExtCost ?? 0) * 100) / currencyRate;
                        if ((activity.ExtCostCurr ?? 0) != propertyNewValue)
                        {
                            activity.ExtCostCurr = Math.Round(propertyNewValue, 2);
                        }
                        break;

                    case "extrasale":
                        propertyNewValue = ((activity.ExtraSale ?? 0) * 100) / currencyRate;
                        if ((activity.ExtraSaleCurr ?? 0) != propertyNewValue)
                        {
                            activity.ExtraSaleCurr = Math.Round(propertyNewValue, 2);
                        }
                        break;

                    case "amtgrs":
                        propertyNewValue = ((activity.AmtGrs ?? 0) * 100) / currencyRate;
                        if ((activity.AmtGrsCurr ?? 0) != propertyNewValue)
                        {
                            // amtgrs, amtgp, amtcm, tcost and matcost store the full unrounded
                            // quotient.
                            activity.AmtGrsCurr = propertyNewValue;
                        }
                        break;

                    case "amtgp":
                        propertyNewValue = ((activity.AmtGP ?? 0) * 100) / currencyRate;
                        if ((activity.AmtGPCurr ?? 0) != propertyNewValue)
                        {
                            activity.AmtGPCurr = propertyNewValue;
                        }
                        break;

                    case "amtcm":
                        propertyNewValue = ((activity.AmtCM ?? 0) * 100) / currencyRate;
                        if ((activity.AmtCMCurr ?? 0) != propertyNewValue)
                        {
                            activity.AmtCMCurr = propertyNewValue;
                        }
                        break;
                }
            }
        }

        // Calculates the currency values for Standard property
        public static void CalculateStandardCurrency(JobPriceActivity activity, decimal currencyRate, string propertyName)
        {
            decimal propertyNewValue = 0;

            // No rate check is made here because the rate only multiplies. A rate of 0 sets the
            // standard field to 0, or leaves a null one null.
            switch (propertyName.ToLower().Trim())
            {
                case "tcostcurr":
                    // Example: TCostCurr 200 at rate 125 gives 200 * 125 / 100 = 250, the inverse
                    // of the secondary conversion.
                    propertyNewValue = ((activity.TCostCurr ?? 0) * currencyRate) / 100;
                    if ((activity.TCost ?? 0) != propertyNewValue)
                    {
                        activity.TCost = propertyNewValue;
                    }
                    break;

                case "tsalecurr":
                    propertyNewValue = ((activity.TSaleCurr ?? 0) * currencyRate) / 100;
                    if ((activity.TSale ?? 0) != propertyNewValue)
                    {
                        // The same four fields as in the secondary direction are rounded to two
                        // decimals. For example, TSaleCurr 33.33 at rate 300 gives 99.99.
                        activity.TSale = Math.Round(propertyNewValue, 2);
                    }
                    break;

                case "matcostcurr":
                    propertyNewValue = ((activity.MatCostCurr ?? 0) * currencyRate) / 100;
                    if ((activity.MatCost ?? 0) != propertyNewValue)
                    {
                        activity.MatCost = propertyNewValue;
                    }
                    break;

                case "matsalecurr":
                    propertyNewValue = ((activity.MatSaleCurr ?? 0) * currencyRate) / 100;
                    if ((activity.MatSale ?? 0) != propertyNewValue)
                    {
                        activity.MatSale = Math.Round(propertyNewValue, 2);
                    }
                    break;

                case "extcostcurr":
                    propertyNewValue = ((activity.ExtCostCurr ?? 0) * currencyRate) / 100;
                    if ((activity.ExtCost ?? 0) != propertyNewValue)
                    {
                        activity.ExtCost = Math.Round(propertyNewValue, 2);
                    }
                    break;

                case "extrasalecurr":
                    propertyNewValue = ((activity.ExtraSaleCurr ?? 0) * currencyRate) / 100;
                    if ((activity.ExtraSale ?? 0) != propertyNewValue)
                    {
                        activity.ExtraSale = Math.Round(propertyNewValue, 2);
                    }
                    break;

                case "amtgrscurr":
                    propertyNewValue = ((activity.AmtGrsCurr ?? 0) * currencyRate) / 100;
                    if ((activity.AmtGrs ?? 0) != propertyNewValue)
                    {
                        // The three amount fields keep full precision in this direction too.
                        activity.AmtGrs = propertyNewValue;
                    }
                    break;
                case "amtgpcurr":
                    propertyNewValue = ((activity.AmtGPCurr ?? 0) * currencyRate) / 100;
                    if ((activity.AmtGP ?? 0) != propertyNewValue)
                    {
                        activity.AmtGP = propertyNewValue;
                    }
                    break;
                case "amtcmcurr":
                    propertyNewValue = ((activity.AmtCMCurr ?? 0) * currencyRate) / 100;
                    if ((activity.AmtCM ?? 0) != propertyNewValue)
                    {
                        activity.AmtCM = propertyNewValue;
                    }
                    break;
            }
        }

        #region IsStandardCurrencyProperty
        public static bool IsStandardCurrencyProperty(string propertyName)
        {
            // True only for tcost, tsale, matsale, extcost, extrasale and amtcm after trimming,
            // compared case-insensitively. Null or empty input gives false.
            return (!string.IsNullOrEmpty(propertyName) && (string.Equals(propertyName.ToLower().Trim(), "tcost",
                     StringComparison.InvariantCultureIgnoreCase) || string.Equals(propertyName.ToLower().Trim(),
                     "tsale", StringComparison.InvariantCultureIgnoreCase) || string.Equals(
                     propertyName.ToLower().Trim(), "matsale", StringComparison.InvariantCultureIgnoreCase)
                     || string.Equals(propertyName.ToLower().Trim(), "extcost", StringComparison.InvariantCultureIgnoreCase)
                     || string.Equals(propertyName.ToLower().Trim(), "extrasale", StringComparison.InvariantCultureIgnoreCase) ||
                     string.Equals(propertyName.ToLower().Trim(), "amtcm", StringComparison.InvariantCultureIgnoreCase)));
        }
        #endregion

        #region IsSecondaryCurrencyProperty
        public static bool IsSecondaryCurrencyProperty(string propertyName)
        {
            // True only for tcostcurr, tsalecurr, matsalecurr, extcostcurr, extrasalecurr and
            // amtcmcurr under the same trimming and case rules. Null or empty input gives false.
            return (!string.IsNullOrEmpty(propertyName)
                       && (string.Equals(propertyName.ToLower().Trim(), "tcostcurr", StringComparison.InvariantCultureIgnoreCase)
                           || string.Equals(propertyName.ToLower().Trim(), "tsalecurr", StringComparison.InvariantCultureIgnoreCase)
                           || string.Equals(propertyName.ToLower().Trim(), "matsalecurr",
                                            StringComparison.InvariantCultureIgnoreCase)
                           || string.Equals(propertyName.ToLower().Trim(), "extcostcurr",
                                            StringComparison.InvariantCultureIgnoreCase)
                           || string.Equals(propertyName.ToLower().Trim(), "extrasalecurr",
                                            StringComparison.InvariantCultureIgnoreCase)
                           || string.Equals(propertyName.ToLower().Trim(), "amtcmcurr", StringComparison.InvariantCultureIgnoreCase)));
        }
        #endregion
    }

}
