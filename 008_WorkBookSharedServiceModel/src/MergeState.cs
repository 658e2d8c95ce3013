namespace WorkBook.Shared.ServiceModel
{
    /// <summary>
    /// What the save does with an item of a merged list; 0 (no member) is an item kept as sent.
    /// </summary>
    public enum MergeState
    {
        Delete = 1
    }
}
