using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Core
{
    /// <summary>
    /// The argument is SQL text that gets run. Each returned row becomes a pair of two strings.
    /// </summary>
    public interface IListValuesSqlQuerier
    {
        /// <summary>
        /// Returns List of tuple items (String, String) obtained from sqlListValues
        /// </summary>
        /// <param name="listValuesSQL"></param>
        /// <returns></returns>
        Task<List<ValueTuple<string, string>>> Get(string listValuesSQL);
    }
}
