namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// The action a resource team notification tells of (ResourcesService sends its name). Own values: only the names
    /// are sent.
    /// </summary>
    public enum ResourceAction
    {
        Insert = 1,
        Update = 2
    }
}
