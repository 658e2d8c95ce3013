namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    /// <summary>
    /// What CreateNewGroupAndSubject created (its ParentType): Subject, 0, is the new group its "new group" button gives
    /// (the pipeline's interest tree adds an interest group for ParentType 0, an interest for 1).
    /// </summary>
    public static class ParentType
    {
        public const int Subject = 0;
    }
}
