/*
 * Builds the SystemVariables report, schema version 6, by matching stored system variable values
 * to their definitions by name. Variables without a definition are dropped, and each value is
 * masked according to its definition's data type. A change date is filled in only for values that
 * differ from the default. Definition names must be unique, since ToDictionary throws on a
 * duplicate key.
 */
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Core.Module.Services.Statistics
{
    public class SystemVariablesStatisticsDomain : IStatisticsDomain
    {
        private readonly IDbConnector _dbConnector;

        public SystemVariablesStatisticsDomain(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async System.Threading.Tasks.Task<object?> GetReport()
        {
            var info = await _dbConnector.SecondaryDb.SelectAsync<SystemVariableInfo>();
            var definitions = await _dbConnector.SecondaryDb.SelectAsync<Shared.ServiceModel.DTO.Core.SystemVariablesDefinition>();
            var defs = definitions.ToDictionary(x => x.Name);

            // We need a change date. Usually this will be derived from the create date entry in the SysVars def.
            // Values updated by database migration code don't have one, so we fall back to the earliest create date of all definitions.
            var fallbackValue = new System.Lazy<System.DateTime>(() => defs.Values.Where(x => x.CreateDate.HasValue).Select(x => x.CreateDate!.Value).Min());

            var data = info.Select(x => GetSystemVariableInfo(x, defs, fallbackValue)).Where(x => x != null).ToArray();

            if (!data.Any()) return null;

            var creator = new ReportCreator(_dbConnector);
            return await creator.CreateReport("SystemVariables", 6, data);
        }

        private sealed class SystemVariableInfo
        {
            public string Name { get; set; } = default!;
            public string Value { get; set; } = default!;
            public System.DateTime? ChangeDate { get; set; }
        }

        private static SystemVariableInfo? GetSystemVariableInfo(SystemVariableInfo si, System.Collections.Generic.IDictionary<string, Shared.ServiceModel.DTO.Core.SystemVariablesDefinition> defs, System.Lazy<System.DateTime> fallbackValue)
        {            
            if (!defs.TryGetValue(si.Name, out var definition)) return null;

            si.Value = si.Value.Obfuscate(definition.DataType);
            if (definition.DefaultValue != si.Value) 
            {                
                // An existing change date is kept. Otherwise, for value "10" against default "5"
                // with no dates, the earliest definition create date is used.
                si.ChangeDate ??= definition.CreateDate ?? fallbackValue.Value;
            }
            
            return si;
        }
    }
}
