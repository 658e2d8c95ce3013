namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// The kind of record a media location points at (CoreService.11.cs's reference check: a resource, a
    /// client's job, a company or a subcontractor). Own values: no file shows them.
    /// </summary>
    public enum MediaLocationType
    {
        Resource = 1,
        Client = 2,
        Company = 3,
        Subcontractor = 4
    }
}
