using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.DataAccess.Core
{
    /// <summary>
    /// lcid picks the language of the returned values. When value is null, every value for the enum
    /// id is returned.
    /// </summary>
    public interface IWbEnumQuerier
    {
        /// <summary>
        /// Gets the enum values that belongs to the enum id and language
        /// </summary>
        /// <param name="id"></param>
        /// <param name="lcid"></param>
        /// <param name="value">Optionally a value, if needed to narrow down the query</param>
        /// <returns></returns>
        Task<List<wbEnum>> GetWbEnum(WBEnumsEnum id, int lcid, int? value = null);
    }
}
