namespace WorkBook.Shared.ServiceModel
{
    /// <summary>
    /// An item of a list sent with its parent, carrying what the save does with it and the key it is matched by.
    /// </summary>
    public interface IMerge
    {
        MergeState MergeState { get; }

        object Key { get; }
    }
}
