namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// JobFolderSetup.FolderType: a job's own folder (1, the type 085's job folder refresh reads) or an archive folder
    /// (own value).
    /// </summary>
    public enum JobFolderType
    {
        JobFolder = 1,
        ArchiveFolder = 2
    }
}
