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
      // The wbEnum table holds one text per value; the translations stand in wbEnumLang (EnumHdrId, EnumVal, LangId,
      // LangDesc: 095's mapping), whose text for the language is read as the description.
      return await Db.SqlListAsync<WbEnumState>(TranslatedEnumSql, new { EnumHdrId = (int)id, LangId = lcid, EnumVal = value });
   }

   private const string TranslatedEnumSql = @"SELECT e.EnumId, e.EnumHdrId, e.EnumVal, l.LangDesc AS EnumDesc, e.ValText, e.ImageName, e.SortIndex, e.EnumName, e.ValNum, e.ValCd
FROM wbEnum e
JOIN wbEnumLang l ON l.EnumHdrId = e.EnumHdrId AND l.EnumVal = e.EnumVal
WHERE e.EnumHdrId = @EnumHdrId AND l.LangId = @LangId AND (@EnumVal IS NULL OR e.EnumVal = @EnumVal)";
}
