/*
 * Two static validation methods check fields of a GetPricelistDataSetupListResult taken from the
 * ValidationContext. Each applies its rule only when SourceType is 1 and FromDate equals the fixed
 * date built in the code; otherwise it returns Success.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.PriceList
{
  public static class ValidateHourSale
  {
    public static ValidationResult IsHourSaleValid(decimal? value, ValidationContext ctx)
    {
      // The cast throws if the object being validated is of any other type.
      GetPricelistDataSetupListResult objectBeingValidated = (GetPricelistDataSetupListResult)(ctx.ObjectInstance);

      if (objectBeingValidated.SourceType == 1)
      {
        if (objectBeingValidated.FromDate.Value.Equals(new DateTime(1900,1,1)))
        {
          if (value == null)
          {
            return new ValidationResult("A value is required.", new[] { "HourSale" });
          }
        }
      }

      return ValidationResult.Success;
    }
  }

  public static class ValidateExternalProfitFactor
  {
    // Custom Validation Rule
    public static ValidationResult IsExternalProfitFactorValid(decimal? value, ValidationContext ctx)
    {
      GetPricelistDataSetupListResult objectBeingValidated = (GetPricelistDataSetupListResult)(ctx.ObjectInstance);

      if (objectBeingValidated.SourceType == 1)
      {
        if (objectBeingValidated.FromDate.Value.Equals(new DateTime(1900, 1, 1)))
        {
          // Under those conditions, null or 0.5 fails and 1 or 2.3 passes; the error is attached
          // to the ExternalProfitFactor member.
          if ((value == null) || (value < 1))
          {
            return new ValidationResult("A value that is largen then equal or larger then 1 is required.", new[] { "ExternalProfitFactor" });
          }
        }
      }

      return ValidationResult.Success;
    }
  }
}
