using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.WBRaw
{
    /// <summary>
    /// Runs the raw data access requests as the stored procedures named after them (GetMailDataAccess, QueueMail), their
    /// members as parameters of the same names. Written for the build from its caller (091's ResourcesService.v3): the
    /// procedures' names are the requests' names, as no file shows them. QueueMail takes the placeholder values as one
    /// parameter, Params, in the form "A=value;B=value".
    /// </summary>
    public class WBRawResolver
    {
        private readonly IDbConnection _db;

        public WBRawResolver(IDbConnection db)
        {
            _db = db;
        }

        public async Task<WBRawResult> ExecuteAsync(GetMailDataAccessRequest request)
        {
            var rows = await _db.SqlListAsync<Dictionary<string, object>>("EXEC GetMailDataAccess @Id1, @StrParam1", new { request.Id1, request.StrParam1 });
            return new WBRawResult(rows.FirstOrDefault());
        }

        public async Task ExecuteAsync(QueueMailRequest request)
        {
            var parameters = request.Params == null ? null : string.Join(";", request.Params.Select(x => x.Key + "=" + x.Value));
            await _db.ExecuteSqlAsync("EXEC QueueMail @Id1, @StrParam1, @StrParam2, @StrParam3, @Params", new { request.Id1, request.StrParam1, request.StrParam2, request.StrParam3, Params = parameters });
        }
    }
}
