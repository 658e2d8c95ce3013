namespace WorkBook.Server.Services.Documents
{
    /// <summary>
    /// What an archived mail import points at (MailImport.ArchivedRefType with ArchivedRefId); the codes are those
    /// 008's MailImport gives for ArchivedReferenceType: 1 - Job, 2 - Resource, 3 - Pipeline.
    /// </summary>
    public enum EmailReferenceTypeEnum
    {
        Job = 1,
        Resource = 2,
        Pipelinedetail = 3
    }
}
