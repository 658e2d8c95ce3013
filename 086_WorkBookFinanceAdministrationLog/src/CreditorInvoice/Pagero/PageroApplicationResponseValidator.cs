 /*
  * Checks a response code, an optional reason code and an optional free-text reason against fixed
  * code sets and pairing rules. It throws a ValidationException on the first rule broken and
  * returns nothing when all pass.
  */
 using ServiceStack.FluentValidation;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero;

public class PageroApplicationResponseValidator
{
    private static readonly HashSet<string> ValidResponseCodes = new()
    { 
        "AB","AP","RE","IP","UQ","CA","PD"
    };

    private static readonly HashSet<string> ValidReasonCodes = new()
    { "NON","REF","LEG","REC","QUA","DEL","PRI","QTY","ITM","PAY","UNR","FIN","PPD","OTH"};

    public void ValidateResponseCodeAndReasonCode(string responseCode, string reasonCode, string? reason = null)
    {
        if (string.IsNullOrEmpty(responseCode))
        {
            throw new ValidationException("Response code is required");
        }

        // Lookups use the default string comparer, so they are exact and case-sensitive; for
        // example "ab" is rejected even though "AB" is valid.
        if (!ValidResponseCodes.Contains(responseCode))
        {
            throw new ValidationException($"Invalid response code: {responseCode}");
        }

        // A null or empty reason code passes this check; the rules below decide when one is
        // required.
        if (!string.IsNullOrEmpty(reasonCode) && !ValidReasonCodes.Contains(reasonCode))
        {
            throw new ValidationException($"Invalid reason code: {reasonCode}");
        }

        // Additional business rules
        if (responseCode is "CA" or "UQ" or "RE")
        {
            if (string.IsNullOrEmpty(reasonCode))
            {
                throw new ValidationException($"Reason code is required when response code is {responseCode}");
            }
        }

        // Example: response PD with reason PPD and an empty reason text fails, while PD, PPD and a
        // non-empty text passes.
        if (reasonCode == "PPD")
        {
            if (responseCode != "PD")
            {
                throw new ValidationException("PPD reason code is only valid when response code is PD");
            }

            if (string.IsNullOrEmpty(reason))
            {
                throw new ValidationException("Reason is required when reason code is PPD");
            }
        }
    }
}
