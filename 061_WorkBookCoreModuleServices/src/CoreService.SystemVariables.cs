using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Core.Module.Services.CoreServices;
using WorkBook.Core.Module.Services.SysAndCompVariables;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

namespace WorkBook.Core.Module.Services
{
    /// <summary>
    /// What CoreService.cs's system-variable and wbEnum handlers and CoreService.MaterialTypes.cs's material type patch use and no
    /// piece declares: the options service, the wbEnum querier and the material type patcher (built as CompanyService
    /// builds its options service and object patcher), and the handler of several SystemVariableRequest at once, which
    /// Get(SystemVariableRequest) calls with one.
    /// </summary>
    public partial class CoreService : WorkBookService
    {
        private readonly ISysAndCompVariableOptionsService _sysAndCompVariableOptionsService;
        private readonly IWbEnumQuerier _wbEnumQuerier;
        private readonly IMaterialTypePatcher _materialTypePatcher;

        public CoreService()
        {
            _wbEnumQuerier = new WbEnumQuerier(_dbConnector);
            var listValuesSqlValidateAndFilterService = new ListValuesSqlValidateAndFilterService(_messageProvider, new ListValuesSqlQuerier(_dbConnector));
            _sysAndCompVariableOptionsService = new SysAndCompVariableOptionsService(_wbEnumQuerier, _userSessionProvider, listValuesSqlValidateAndFilterService);
            _materialTypePatcher = new MaterialTypePatcher(new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider), _messageProvider);
        }

        /// <summary>
        /// The definitions of the requested system variables with their stored values (SystemVariablesDefinitionVisualization
        /// reads Value from SysVariabler through the join on the variable name, DefaultValue from the definition).
        /// </summary>
        public async Task<List<SystemVariablesDefinitionVisualization>> Get(SystemVariableRequest[] requests)
        {
            var ids = requests.Select(x => x.Id).Distinct().ToList();
            var query = Db.From<SystemVariablesDefinition>()
                .LeftJoin<SystemVariable>((definition, variable) => definition.Name == variable.Name)
                .Where(x => ids.Contains(x.Id));
            return await Db.SelectAsync<SystemVariablesDefinitionVisualization, SystemVariablesDefinition>(query);
        }
    }
}
