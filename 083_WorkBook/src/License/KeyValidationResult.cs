/*
 * Valid is 0, and each failure reason after it has a nonzero value.
 */
namespace WorkBook.License
{
    public enum KeyValidationResult
    {
        Valid = 0,
        MissMatchInfo,
        DateTimeError,
        SignatureInvalid,
        Expired,
        NoKey,
        AzureMisMatch
    }
}
