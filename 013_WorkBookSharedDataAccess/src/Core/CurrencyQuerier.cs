/*
 * Builds a lookup from currency id to ISO code: the Id and IsoCode columns of every CurrencyDTO
 * row are selected, and DictionaryAsync keys the result by the first column.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.DataAccess.Core
{
	public class CurrencyQuerier : ICurrencyQuerier
	{
		private readonly IDbConnector _dbConnector;

		public CurrencyQuerier(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}
		public async Task<Dictionary<int, string>> GetCurrencyLookupAsync()
		{
			var query = _dbConnector.Db.From<CurrencyDTO>()
				.Select(x => new { x.Id, x.IsoCode });

			return await _dbConnector.Db.DictionaryAsync<int, string>(query);
		}
	}
}
