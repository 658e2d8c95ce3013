namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Validation messages of the resource services, as MessageEnum members. Written from its callers.
    /// </summary>
    public static class ValidationMessages
    {
        public const MessageEnum MissingNameMessage = MessageEnum.NameRequired;
    }
}
