/*
 * Checks a nullable tax rate held as a fraction between 0 and 1 inclusive. It fails on null first,
 * then on out-of-range values, attaching the error to the member name TaxRate.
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
    public class ValidateTaxRate : ValidationAttribute {

        public static ValidationResult IsTaxRateValid(Nullable<decimal> value, ValidationContext ctx) {
            if (!value.HasValue) {
                return new ValidationResult("Please enter a value.", new string[] {
                            "TaxRate"});

            }

            // The message speaks in percent, but the value is compared with 1: 0.25 passes as 25%,
            // while 25 fails.
            if (((value > 1) && value.HasValue) || ((value < 0) && value.HasValue)) {
                return new ValidationResult("Value must be between 0% and 100%.", new string[] {
                            "TaxRate"});

            }

            return ValidationResult.Success;
        }
    }
}
