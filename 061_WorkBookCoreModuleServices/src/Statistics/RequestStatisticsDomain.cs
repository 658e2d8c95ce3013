/*
 * Turns the request counts returned by the bulk request statistics Flush call into a Requests
 * report, schema version 1. Each entry keeps only Verb, OperationName and Count.
 */
using System.Linq;
using WorkBook.RestEngine.Diagnostics;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Core.Module.Services.Statistics
{
    public class RequestStatisticsDomain : IStatisticsDomain
    {
        private readonly IBulkRequestStatistics _bulkRequestStatistics;
        private readonly IDbConnector _dbConnector;

        public RequestStatisticsDomain(IBulkRequestStatistics bulkRequestStatistics, IDbConnector dbConnector)
        {
            _bulkRequestStatistics = bulkRequestStatistics;
            _dbConnector = dbConnector;
        }

        public async System.Threading.Tasks.Task<object?> GetReport()
        {
            var data = _bulkRequestStatistics.Flush()
                .Select(g => new
                {
                    g.Verb,
                    g.OperationName,
                    g.Count
                }).ToArray();

            // No counts means no report: returning null makes the sender skip posting for this
            // domain.
            if (!data.Any()) return null;

            var creator = new ReportCreator(_dbConnector);
            return await creator.CreateReport("Requests", 1, data);
        }
    }
}
