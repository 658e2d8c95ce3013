using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Tasks.DataAccess
{
	/// <summary>
	/// Written for the build: Db.ResolveAsync&lt;Dictionary&lt;int, TaskLink&gt;&gt;(expression, service), as 055's MoveTask
	/// reads the task links to follow a chain (isLinkLooped looks the next link up by the current link's target).
	/// </summary>
	public static class TaskLinkResolveExtensions
	{
		/// <summary>
		/// The links the expression selects, keyed by their source task; the first link per source is kept, as
		/// calculateEnd keeps it. The resolver is the asking service.
		/// </summary>
		public static async Task<T> ResolveAsync<T>(this IDbConnection db, SqlExpression<TaskLink> expression, object resolver)
			where T : Dictionary<int, TaskLink>, new()
		{
			var links = new T();
			foreach (var link in await db.SelectAsync(expression))
			{
				links.TryAdd(link.Source, link);
			}

			return links;
		}
	}
}
