namespace WorkBook.Server.Services.Menu
{
    /// <summary>
    /// The type of a resource (column Ress.RessTypeID), written from its caller (the menu's resource list; the
    /// parent namespace's ResourceType is an entity). The value is the one 008's ResourceType of the same column
    /// gives StaticResource (this part does not reference 008).
    /// </summary>
    public enum ResourceType
    {
        StaticResource = 36,
    }
}
