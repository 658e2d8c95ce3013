/*
 * Outcome of matching an external key against a setup's regex.
 */
namespace WorkBook.Core.Logic;

public enum RegexValidationResult
{
    Success,
    NoMatch,
    Timeout,
    InvalidPattern
}
