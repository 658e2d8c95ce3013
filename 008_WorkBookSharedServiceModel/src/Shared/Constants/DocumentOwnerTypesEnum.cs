using WorkBook.Shared.Constants.Document;

namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// The owner of the documents that 030's DocumentsService mirrors from a job's, resource's or task's folders
    /// (Document.ReferenceType), as DocumentReferenceType has them.
    /// </summary>
    public enum DocumentOwnerTypesEnum
    {
        JobFiles = DocumentReferenceType.Job,
        ResourceFiles = DocumentReferenceType.Resource,
        TaskFiles = DocumentReferenceType.Task
    }
}
