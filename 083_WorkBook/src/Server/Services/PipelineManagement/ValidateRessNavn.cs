/*
 * Rejects a null or empty RessNavn with an error bound to that member; any other string, even
 * whitespace only, passes.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.PipelineManagement
{
    public class ValidateRessNavn : ValidationAttribute
    {
        public static ValidationResult IsRessNavnValid(string value, ValidationContext ctx)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new ValidationResult("Please enter a value.", new[] { "RessNavn" });
            }

            return ValidationResult.Success;
        }
    }
}
