namespace WorkBook.Shared.Constants
{
    public enum APIKeyStatus
    {
        /// <summary>
        /// Starts at 1, so default(APIKeyStatus) is 0 and matches no member.
        /// </summary>
        Generated = 1,
        NotFound = 2,
        NotAllowed = 3,
        // Members the callers use that had no line here; each with a value of its own.
        InvalidUser = 4,
        NoKey = 5,
        Valid = 6
    }
}
