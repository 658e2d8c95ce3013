/*
 * Rejects a missing or negative tax amount and attaches the error to the member name taxamount.
 * Zero and any positive value succeed, since there is no upper limit.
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
    public class ValidateTaxAmount : ValidationAttribute {

        public static ValidationResult IsTaxAmountValid(Nullable<decimal> value, ValidationContext ctx) {
            if (!value.HasValue) {
                return new ValidationResult("Please enter a value.", new string[] {
                            "taxamount"});

            }

            // Only the lower bound is checked: -0.01 fails, while 0 and 1000000 both pass.
            if ((value < 0) && value.HasValue) {
                return new ValidationResult("Value cannot be negative number.", new string[] {
                            "taxamount"});
            }

            return ValidationResult.Success;
        }
    }
}
