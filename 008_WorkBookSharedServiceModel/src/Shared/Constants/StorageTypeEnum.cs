using WorkBook.Shared.Constants.Document;

namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// What a storage folder of 030's DocumentsService belongs to (DocumentsInternalStorageRequest.ReferenceType); the
    /// documents mirrored from it are stored with this value as Document.ReferenceType, which 030's PathAccessChecker
    /// reads as a DocumentReferenceType, so the values are those (FinancePeriod: the general ledger images, kept by
    /// finance period). Contact (handed on to the contact documents, mirrored as resource files) has an own value.
    /// </summary>
    public enum StorageTypeEnum
    {
        FinancePeriod = DocumentReferenceType.GeneralLedgerImage,
        Job = DocumentReferenceType.Job,
        Pipeline = DocumentReferenceType.OnSitePipeline,
        Resource = DocumentReferenceType.Resource,
        Task = DocumentReferenceType.Task,
        Contact = 9
    }
}
