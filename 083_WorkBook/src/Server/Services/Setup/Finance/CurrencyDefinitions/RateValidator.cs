/*
 * Accepts only rates strictly greater than zero; null fails too, because the lifted comparison
 * null > 0 is false.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
    public static class RateValidator
    {
        public static ValidationResult IsPositive(decimal? value, ValidationContext ctx)
        {
            if ( !(value > 0) )
                return new ValidationResult("Rate must be a positive value");

            return ValidationResult.Success;
        }

    }

}
