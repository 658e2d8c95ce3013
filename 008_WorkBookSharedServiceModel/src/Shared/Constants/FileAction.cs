namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// What a caller means to do with a path of the document storage; 030's PathAccessChecker grants or denies access
    /// by it. It tells three actions apart (read, create, delete); the other names are the forms its callers use for
    /// them (an upload, a write or a new file creates; a file read reads). Own values.
    /// </summary>
    public enum FileAction
    {
        Read = 1,
        Create = 2,
        Delete = 3,
        ReadFile = Read,
        Write = Create,
        CreateNewFiles = Create,
        UploadFile = Create,
        DELETE = Delete,
    }
}
