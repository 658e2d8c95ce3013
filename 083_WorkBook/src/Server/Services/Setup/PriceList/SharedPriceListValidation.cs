/*
 * Validators for price list setup rows that cast the context's object instance to
 * GetPricelistDataSetupListResult. Rules apply only to rows whose SourceType is ResourceSalesRate
 * and whose FromDate is 1 January 1900. For those rows HourSale must be present and
 * ExternalProfitFactor at least 1; every other row passes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.PriceList
{
    public static class ValidateHourSale
    {
        public static ValidationResult IsHourSaleValid(decimal? value, ValidationContext ctx)
        {
            // The cast throws InvalidCastException if the validated object is of another type.
            GetPricelistDataSetupListResult prices = (GetPricelistDataSetupListResult)ctx.ObjectInstance;

            if (prices.SourceType == (int)WeeklyJobResourceScheduleSourceTypeEnum.ResourceSalesRate && prices.FromDate.Value.Equals(new DateTime(1900, 1, 1)) &&  value == null)
            {
                return new ValidationResult("A value is required.", new[] { "HourSale" });
            }

            return ValidationResult.Success;
        }
    }

    public static class ValidateExternalProfitFactor
    {
        public static ValidationResult IsExternalProfitFactorValid(decimal? value, ValidationContext ctx)
        {
            GetPricelistDataSetupListResult prices = (GetPricelistDataSetupListResult)ctx.ObjectInstance;

            if (prices.SourceType == (int)WeeklyJobResourceScheduleSourceTypeEnum.ResourceSalesRate && prices.FromDate.Value.Equals(new DateTime(1900, 1, 1)))
            {
                // Null fails, 0.9 fails, and exactly 1 passes.
                if (value == null || value.Value < 1)
                {
                    return new ValidationResult("A value that is largen then equal or larger then 1 is required.", new[] { "ExternalProfitFactor" });
                }
            }

            return ValidationResult.Success;
        }

    }
}
