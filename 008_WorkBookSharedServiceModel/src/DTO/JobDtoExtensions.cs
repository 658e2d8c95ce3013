namespace WorkBook.Shared.ServiceModel.DTO
{
    /// <summary>
    /// Names about a job's folders. DefaultFileAreaFolderName: the job's default file area folder, which 030's
    /// DocumentsService assigns to no job folder when it mirrors the folders (the name shows nowhere: own choice).
    /// </summary>
    public static class JobDtoExtensions
    {
        public const string DefaultFileAreaFolderName = "File Area";
    }
}
