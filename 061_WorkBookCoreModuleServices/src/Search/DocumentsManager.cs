using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Core.Module.Services
{
    /// <summary>
    /// The document archive that SearchService's Get(DocumentsSearchRequest) searches: the archived documents whose files
    /// match a name, with their files, and the documents' pars. Written from that caller (no file of the tree holds it).
    /// </summary>
    public class DocumentsManager
    {
        private readonly IDbConnection db;

        public DocumentsManager(IDbConnection db)
        {
            this.db = db;
        }

        /// <summary>The files of the archived documents that have a file whose name holds the text, by document guid.</summary>
        public async Task<Dictionary<Guid, List<DocumentArchiveFile>>> GetDocumentGuidIdsFromNameSearch(string name)
        {
            var matches = db.From<DocumentArchiveFile>()
                .Where(x => x.FileName.Contains(name))
                .SelectDistinct(x => x.DocumentGuid);
            var documentGuids = await db.ColumnAsync<Guid>(matches);

            if (documentGuids.Count == 0)
                return new Dictionary<Guid, List<DocumentArchiveFile>>();

            var files = await db.SelectAsync(db.From<DocumentArchiveFile>().Where(x => documentGuids.Contains(x.DocumentGuid)));

            return files.GroupBy(x => x.DocumentGuid).ToDictionary(x => x.Key, x => x.ToList());
        }

        /// <summary>The pars of the documents, by document guid (a document without pars has no entry).</summary>
        public async Task<Dictionary<Guid, List<string>>> GetParsForDocuments(Dictionary<Guid, List<DocumentArchiveFile>> documents)
        {
            if (documents.Count == 0)
                return new Dictionary<Guid, List<string>>();

            var documentGuids = documents.Keys.ToList();
            var pars = await db.SelectAsync(db.From<DocumentArchivePar>().Where(x => documentGuids.Contains(x.DocumentGuid)));

            return pars.GroupBy(x => x.DocumentGuid).ToDictionary(x => x.Key, x => x.Select(p => p.Par).ToList());
        }
    }

    public partial class SearchService
    {
        /// <summary>The document archive on the service's connection.</summary>
        private DocumentsManager DocumentsManager => new DocumentsManager(Db);
    }
}
