using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models.Enums;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Enums;

public class WbEnumRepository : Repository<WbEnumState>, IWbEnumRepository
{
   public WbEnumRepository(IDbConnector connector) : base(connector) { }
   /// <summary>
   /// value narrows the result to one enum value; null returns every value translated into lcid. A
   /// missing translation gives an empty list, with no fallback language.
   /// </summary>
   public async Task<List<WbEnumState>> GetTranslatedEnum(WBEnumsEnum id, int lcid, int? value = null)
   {
      SqlExpression<WbEnumState> query = Db.From<WbEnumState>()
                                            .Where(x => x.EnumId == (int)id && x.LCID == lcid);
      if (value != null)
      {
         query = query.Where(x => x.Value == value);
      }

      return await Db.SelectAsync(query);
   }
}
