/*
 * Static check for a nullable decimal: null, or a value outside 0 to 1 inclusive, fails with an
 * error tied to the Deductable member, and anything else returns Success.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
    using System.ComponentModel.DataAnnotations;

    public class ValidateDeductable : ValidationAttribute
    {
        public static ValidationResult IsDeductableValid(decimal? value, ValidationContext ctx)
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
                // The value is a fraction, so 0.25 passes as 25%, 1 passes, and 1.5 fails.
                valid = false;
                msg = "Value must be between 0% and 100%.";
            }

            return valid
                ? ValidationResult.Success
                : new ValidationResult(msg, new string[] { "Deductable" });
        }
    }
}
