/*
 * Reads file type records from the database by extension. It can return a single record with a
 * fallback, all records, or the records for a batch of extensions.
 */
using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Documents.Module.Services
{
    [Authenticate]
    public class DocumentsUtilityService : WorkBookService
    {
        public async Task<FileType> Get(FileTypeRequest request)
        {
            var fileType = await Db.SingleAsync<FileType>(x => x.Extension == request.Extension);
            // With no row for the extension, or a row without an icon, the row with Id 30 is
            // returned instead. That can still be null if no such row exists.
            if (fileType == null || string.IsNullOrEmpty(fileType.Icon))
            {
                fileType = await Db.SingleAsync<FileType>(x => x.Id == 30);
            }

            return fileType;
        }

        public async Task<List<FileType>> Get(FileTypesRequest request)
        {
            return await Db.SelectAsync<FileType>();
        }

        public async Task<List<FileType>> Get(FileTypeRequest[] request)
        {
            // All the requested extensions go into one query through the WBIn filter. Extensions
            // without a row add nothing, and no fallback is applied here.
            return await Db.WBSelectAsync(Db.From<FileType>().WBIn(x => x.Extension, request.Select(x => x.Extension)));
        }
    }
}
