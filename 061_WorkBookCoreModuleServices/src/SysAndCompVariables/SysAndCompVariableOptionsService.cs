/*
 * Lists the selectable options of a system or company variable. Both public methods copy the id,
 * data type, enum header and list SQL into a private definition and then share one lookup. That
 * lookup returns nothing for types other than List and SqlList and reads options from the enum
 * table when an enum header is set. If there is no enum header, it runs the variable's list SQL,
 * and if that is also missing it throws. Both methods pass SysVarsListValueError as the message
 * used when a list query fails.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Core.Module.Services.SysAndCompVariables
{
    public class SysAndCompVariableOptionsService : ISysAndCompVariableOptionsService
    {
        private readonly IWbEnumQuerier _wbEnumQuerier;
        private readonly IListValuesSqlValidateAndFilterService _listValuesSqlValidateAndFilter;
        private readonly IUserSessionProvider _userSessionProvider;

        public SysAndCompVariableOptionsService(IWbEnumQuerier wbEnumQuerier, IUserSessionProvider userSessionProvider, IListValuesSqlValidateAndFilterService listValuesSqlValidateAndFilter)
        {
            _wbEnumQuerier = wbEnumQuerier;
            _userSessionProvider = userSessionProvider;
            _listValuesSqlValidateAndFilter = listValuesSqlValidateAndFilter;
        }
        public Task<IEnumerable<KeyValuePair<int, string>>> GetSystemVariableOptions(SystemVariablesDefinition d, int? filterId = null)
        {
            var variableDef = new SysOrCompVariableDefinition()
            {
                Id = (int)d.Id,
                DataType = (SystemVariableDataType)d.DataType,
                EnumHdrId = d.EnumHdrId,
                ListValuesSQL = d.ListValuesSQL
            };
            return GetSysOrCompVariableOptions(variableDef, filterId, MessageEnum.SysVarsListValueError, $"System variable {(int)d.Id} does not have a data source defined");
        }

        public Task<IEnumerable<KeyValuePair<int, string>>> GetCompanyVariableOptions(CompanySettings d, int? filterId = null)
        {
            // DataType!.Value throws InvalidOperationException when a company setting has no data
            // type, before any lookup runs.
            var variableDef = new SysOrCompVariableDefinition()
            {
                Id = (int)d.Id,
                DataType = (SystemVariableDataType)d.DataType!.Value,
                EnumHdrId = d.EnumHdrId,
                ListValuesSQL = d.ListValuesSQL
            };
            return GetSysOrCompVariableOptions(variableDef, filterId, MessageEnum.SysVarsListValueError, $"Company variable {(int)d.Id} does not have a data source defined");
        }

        private async Task<IEnumerable<KeyValuePair<int, string>>> GetSysOrCompVariableOptions(SysOrCompVariableDefinition d, int? filterId, MessageEnum listValueErrorMessage, string dataSourceMissingMessage)
        {
            // if it is not a dropdown list then go no further
            if (!(d.DataType == SystemVariableDataType.List || d.DataType == SystemVariableDataType.SqlList))
            {
                return Enumerable.Empty<KeyValuePair<int, string>>();
            }

            // Get options from DB table
            if (d.EnumHdrId != null)
            {
                // An enum header takes priority over list SQL. Descriptions are requested in the
                // current user's interface language, and filterId is passed on to the querier.
                var enums = await _wbEnumQuerier.GetWbEnum(d.EnumHdrId.Value, _userSessionProvider.UserSession.InterfaceLCID, filterId);
                // Each label joins the value and the description, so value 2 with description
                // "Open" becomes "2 - Open".
                return enums.Select(e => new KeyValuePair<int, string>(e.Value, $"{e.Value} - {e.Description}"));
            }

            // Get options using the Company or System SQL
            if (!string.IsNullOrEmpty(d.ListValuesSQL))
            {
                // The variable id is the only message parameter if the SQL query fails.
                return await _listValuesSqlValidateAndFilter.ValidateAndFilterListValuesSql(d.ListValuesSQL, filterId, listValueErrorMessage, d.Id.ToString());
            }
            // A list-type variable with neither an enum header nor list SQL cannot produce
            // options, so it throws with the caller's text naming the variable.
            throw new InvalidOperationException(dataSourceMissingMessage);
        }

        // We need this here so that we can simplify GetSysOrCompVariableOptions to take just the required fields
        private class SysOrCompVariableDefinition
        {
            public int Id { get; set; }
            public SystemVariableDataType DataType { get; set; }
            public WBEnumsEnum? EnumHdrId { get; set; }
            public string? ListValuesSQL { get; set; }
        }
    }
}
