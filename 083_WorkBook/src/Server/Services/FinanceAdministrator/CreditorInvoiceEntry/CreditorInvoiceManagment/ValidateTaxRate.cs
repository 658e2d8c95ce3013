/*
 * Static validation callbacks for creditor invoice fields, shaped as (value, ValidationContext) so
 * CustomValidationAttribute can call them; the context is not read. TaxRate and Deductable must be
 * present and lie between 0 and 1 inclusive, and TaxAmount must only be present.
 */
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    public class ValidateTaxRate : ValidationAttribute
    {
       public static ValidationResult IsTaxRateValid(decimal? value, ValidationContext ctx)
       {
           if (value == null)
           {
               return new ValidationResult("Please enter a value.", new[] { "TaxRate" });
           }

           // Rates are fractions, so 0.25 is 25% and 1 is 100%; 1.5 or -0.1 fails, while 0 and 1
           // pass.
           if(value > 1 || value < 0)
           {
               return new ValidationResult("Value must be between 0% and 100%.", new[] { "TaxRate" });
           }

           return ValidationResult.Success;
       }
    }

    public class ValidateDeductable : ValidationAttribute
    {
        public static ValidationResult IsDeductableValid(decimal? value, ValidationContext ctx)
        {
            if (value == null)
            {
                return new ValidationResult("Please enter a value.", new[] { "Deductable" });
            }

            if (value > 1 || value < 0)
            {
                return new ValidationResult("Value must be between 0% and 100%.", new[] { "Deductable" });
            }

            return ValidationResult.Success;
        }
    }

    public class ValidateTaxAmount : ValidationAttribute
    {
        public static ValidationResult IsTaxAmountValid(decimal? value, ValidationContext ctx)
        {
            if (value == null)
            {
                return new ValidationResult("Please enter a value.", new[] { "taxamount" });
            }

            return ValidationResult.Success;
        }
    }
}
