/*
 * Builds the CompanyVariables report, schema version 3, from every CompanySettings row in the
 * secondary database. It masks values of one data type and flags each value that differs from its
 * default, and it returns null when there are no rows.
 */
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Core.Module.Services.Statistics
{
    public class CompanyVariablesStatisticsDomain : IStatisticsDomain
    {
        private readonly IDbConnector _dbConnector;

        public CompanyVariablesStatisticsDomain(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async System.Threading.Tasks.Task<object?> GetReport()
        {
            var info = await _dbConnector.SecondaryDb.SelectAsync<CompanySettings>();
            var data = info.Select(x => new
            {
                x.CompanyId,
                Number = (int)x.Id,
                x.Name,
                Value = x.Value.Obfuscate(x.DataType),
                Changed = x.Value != x.DefaultValue
            }).ToArray();

            // Returning null instead of an empty report makes the sender skip this domain.
            if (!data.Any()) return null;

            var creator = new ReportCreator(_dbConnector);
            return await creator.CreateReport("CompanyVariables", 3, data);
        }
    }
}
