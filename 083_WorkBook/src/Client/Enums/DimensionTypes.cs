namespace WorkBook.Client.Enums
{
    /// <summary>
    /// The kinds of record whose dimensions DimensionSettingsPage loads (its GetAllDimensionsOnce / LoadUserDefinedDimensions
    /// type): Pipeline is 2, as the page reads it (type 1 jobs, type 2 pipelines) and CreateNewPipeLineForSubPages passes it.
    /// The namespace is the one the client's files name (Enums.DimensionTypes; "using WorkBook.Client.Enums").
    /// </summary>
    public enum DimensionTypes
    {
        Pipeline = 2
    }
}
