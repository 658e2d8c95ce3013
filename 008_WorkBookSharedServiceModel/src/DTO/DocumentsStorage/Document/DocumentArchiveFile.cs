using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document
{
    /// <summary>
    /// A file of an archived document (061's document search: DocumentsManager): the document's guid, the file's id and
    /// its type ("Closed" for the document's closed file, else a work file) and its name, which the search matches.
    /// Table and columns of these names (the tree shows none).
    /// </summary>
    [Alias("DocumentArchiveFile")]
    public class DocumentArchiveFile
    {
        [PrimaryKey]
        public int ArchiveFileId { get; set; }

        public Guid DocumentGuid { get; set; }

        public string ArchiveFileType { get; set; }

        public string FileName { get; set; }
    }

    /// <summary>
    /// A par of an archived document (061's document search hands a document's pars on in its extended data "Pars").
    /// Table and columns of these names (the tree shows none).
    /// </summary>
    [Alias("DocumentArchivePar")]
    public class DocumentArchivePar
    {
        public Guid DocumentGuid { get; set; }

        public string Par { get; set; }
    }
}
