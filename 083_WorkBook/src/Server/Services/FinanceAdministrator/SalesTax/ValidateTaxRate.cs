/*
 * Static check for a nullable decimal rate: null fails with a prompt, a value outside 0 to 1
 * inclusive fails with a range message, and both errors name the TaxRate member.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
    using System.ComponentModel.DataAnnotations;

    public class ValidateTaxRate : ValidationAttribute
    {
        public static ValidationResult IsTaxRateValid(decimal? value, ValidationContext ctx)
        {
            bool valid = true;
            string msg = "";
            if (!value.HasValue)
            {
                valid = false;
                msg = "Please enter a value.";
            }
            else if (value > 1 || value < 0)
            {
                // Rates are stored as fractions here, so 0.07 passes while 7 fails.
                valid = false;
                msg = "Value must be between 0% and 100%.";
            }

            return valid
                ? ValidationResult.Success
                : new ValidationResult(msg, new string[] { "TaxRate" });
        }
    }
}
