/*
 * Declares validation of one email address, or of many addresses keyed by an integer id with a
 * validity flag returned per key.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.Validation;

public interface IEmailAddressValidationService
{
    Result<bool> ValidateEmailAddress(string emailAddress);
    Dictionary<int, bool> ValidateEmailAddresses(Dictionary<int, string> emailAddressesWithIdentifiers);
}
