namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// The messages of the resource services (ResourcesService), as MessageEnum members. Written from its callers.
    /// </summary>
    public static class ResourceMessages
    {
        public const MessageEnum ResourceNotFoundMessage = MessageEnum.ResourceNotFound;
        public const MessageEnum IdenticalResourceNameFoundMessage = MessageEnum.DuplicateResourceName;
    }
}
