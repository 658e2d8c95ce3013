using System.Net.Mail;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.Validation;

/// <summary>
/// Checks e-mail address fields. A field may hold several addresses separated by ';', ',' or '+' (the separators
/// the debtor reminder mails split on); it is valid when it holds at least one address and every one of them is a
/// well-formed address.
/// </summary>
public class EmailAddressValidationService : IEmailAddressValidationService
{
    private static readonly char[] Separators = { ';', ',', '+' };

    public Result<bool> ValidateEmailAddress(string emailAddress)
    {
        if (string.IsNullOrWhiteSpace(emailAddress))
            return Result.Success(false);

        var addresses = emailAddress.Split(Separators, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        return Result.Success(addresses.Length > 0 && addresses.All(x => MailAddress.TryCreate(x, out var parsed) && parsed.Address == x));
    }

    public Dictionary<int, bool> ValidateEmailAddresses(Dictionary<int, string> emailAddressesWithIdentifiers)
    {
        return emailAddressesWithIdentifiers.ToDictionary(x => x.Key, x => ValidateEmailAddress(x.Value).Value);
    }
}
