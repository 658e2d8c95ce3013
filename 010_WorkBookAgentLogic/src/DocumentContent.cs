/*
 * Maps a row of the DocumentsContent table, holding content text keyed by an auto-incremented Id
 * and tied to a document through DocumentId; the same class is the PUT/POST body at
 * /document/content.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic
{
    [Alias("DocumentsContent")]
    [Route("/document/content", "PUT, POST")]
    public class DocumentContent
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int DocumentId { get; set; }
        public string Content { get; set; }
        public DateTime? LastModified { get; set; }
        public bool Public { get; set; }
    }
}
