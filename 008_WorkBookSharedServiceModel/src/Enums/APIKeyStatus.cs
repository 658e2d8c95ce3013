namespace WorkBook.Shared.ServiceModel.Enums
{
    public enum APIKeyStatus
    {
        /// <summary>
        /// Starts at 1, so default(APIKeyStatus) is 0 and matches no member.
        /// </summary>
        Generated = 1,
        NotFound = 2,
        NotAllowed = 3
    }
}
