/*
 * Checks a nullable decimal deductable value held as a fraction. Null is rejected first, then any
 * value outside 0 to 1, with each error attached to the member name Deductable. The static method
 * takes a ValidationContext that it never reads.
 */
using System;
using System.Web;
using System.Net.Mail;
using System.Web.DynamicData;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.Configuration;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;


namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    public class ValidateDeductable : ValidationAttribute {

        public static ValidationResult IsDeductableValid(Nullable<decimal> value, ValidationContext ctx) {
            if (!value.HasValue) {
                return new ValidationResult("Please enter a value.", new string[] {
                            "Deductable"});

            }

            // Both bounds are inclusive: 0.25 passes, 1 passes as 100%, and 1.5 or -0.1 fails. The
            // HasValue tests here are already guaranteed by the null check above.
            if (((value > 1) && value.HasValue) || ((value < 0) && value.HasValue)) {
                return new ValidationResult("Value must be between 0% and 100%.", new string[] {
                            "Deductable"});

            }

            return ValidationResult.Success;
        }
    }
}
