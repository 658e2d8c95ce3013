using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Report.Module.Extensions.Finance
{
	public static class TaskListExtensions
	{
		/// <summary>
		/// The (key, value) rows of a list query as a dictionary; a key that comes twice fails. Written from its caller
		/// (report 574's account translations).
		/// </summary>
		public static async Task<Dictionary<TKey, TValue>> ToDictionaryAsync<TKey, TValue>(this Task<List<(TKey, TValue)>> rows)
			=> (await rows).ToDictionary(x => x.Item1, x => x.Item2);
	}
}
