/*
 * Reads the translated states of one enum, selected by WBEnumsEnum, for a language id; an optional
 * value defaults to null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.Enums;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Enums
{
    public interface IWbEnumRepository : IRepository<WbEnumState>
    {
        Task<List<WbEnumState>> GetTranslatedEnum(WBEnumsEnum id, int lcid, int? value = null);
    }
}
