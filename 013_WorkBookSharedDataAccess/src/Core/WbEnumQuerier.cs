using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Shared.DataAccess.Core
{
    /// <summary>
    /// Reads the values of a wbEnum header, with their descriptions in the requested language.
    /// </summary>
    public class WbEnumQuerier : IWbEnumQuerier
    {
        private readonly IDbConnector _dbConnector;

        public WbEnumQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<List<wbEnum>> GetWbEnum(WBEnumsEnum id, int lcid, int? value = null)
        {
            var query = _dbConnector.Db.From<wbEnum>();
            query.Where(x => x.HeaderId == id);
            if (value.HasValue)
            {
                query.And(x => x.Value == value.Value);
            }
            query.OrderBy(x => x.SortIndex).ThenBy(x => x.Value);
            var enums = await _dbConnector.Db.SelectAsync(query);

            // Translated descriptions come from the language lookup (object type 4 is a wbEnum
            // row); a value without a text in that language keeps its own description.
            var enumIds = enums.Select(x => x.Id).ToList();
            if (enumIds.Count > 0)
            {
                var textQuery = _dbConnector.Db.From<LanguageLayerLookup>();
                textQuery.Where(x => x.ObjectType == 4 && x.InterfaceId == lcid && Sql.In(x.ObjectId, enumIds));
                textQuery.Select(x => new { x.ObjectId, x.LanguageText });
                var texts = await _dbConnector.Db.DictionaryAsync<int, string>(textQuery);
                foreach (var item in enums)
                {
                    if (texts.TryGetValue(item.Id, out var text) && !string.IsNullOrEmpty(text))
                    {
                        item.Description = text;
                    }
                }
            }
            return enums;
        }
    }
}
