/*
 * Static check for a nullable decimal that rejects only a missing value; any number, including
 * zero and negatives, returns Success, while null yields an error tied to the taxamount member.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
    using System.ComponentModel.DataAnnotations;

    public class ValidateTaxAmount : ValidationAttribute
    {
        public static ValidationResult IsTaxAmountValid(decimal? value, ValidationContext ctx)
        {
            bool valid = true;
            string msg = "";
            if (!value.HasValue)
            {
                valid = false;
                msg = "Please enter a value.";
            }

            return valid
                ? ValidationResult.Success
                : new ValidationResult(msg, new string[] { "taxamount" });
        }
    }
}
