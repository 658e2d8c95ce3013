/*
 * Runs a list-values SQL query and turns its rows into id and text pairs. It keeps only rows whose
 * first column parses as an int and, when filterId is set, only the rows with that id.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Core;

namespace WorkBook.Core.Module.Services.SysAndCompVariables
{
    public class ListValuesSqlValidateAndFilterService : IListValuesSqlValidateAndFilterService
    {
        private readonly IMessageProvider _messageProvider;
        private readonly IListValuesSqlQuerier _listValuesSQLQuerier;

        public ListValuesSqlValidateAndFilterService(IMessageProvider messageProvider, IListValuesSqlQuerier listValuesSQLQuerier)
        {
            _messageProvider = messageProvider;
            _listValuesSQLQuerier = listValuesSQLQuerier;
        }

        public async Task<IEnumerable<KeyValuePair<int, string>>> ValidateAndFilterListValuesSql(string listValuesSQL, int? filterId, MessageEnum listValueErrorMessage, params string[] messageParams)
        {
            try
            {
                var data = await _listValuesSQLQuerier.Get(listValuesSQL);

                // Rows ("3","A"), ("x","B") and ("4",null) with no filter give (3,"A") and (4,"");
                // with filterId 4, only (4,"") is left.
                return data
                .Select(v =>
                {
                    var valid = int.TryParse(v.Item1, out var id);
                    return (valid, id, value: v.Item2);
                })
                .Where(v => v.valid)
                .Where(v => !filterId.HasValue || v.id == filterId)
                .Select(v => new KeyValuePair<int, string>(v.id, string.IsNullOrEmpty(v.value) ? string.Empty : v.value));
            }
            catch
            {
                // Any failure of the query is replaced by a message exception built from the
                // caller's message and parameters.
                throw _messageProvider.MessageException(listValueErrorMessage, messageParams);
            }
        }
    }
}
