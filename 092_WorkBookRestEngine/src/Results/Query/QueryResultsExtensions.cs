namespace WorkBook.RestEngine.Results.Query;

/// <summary>
/// <c>request.CustomQuery.QueryResults&lt;T&gt;()</c>: the custom query of a request read against <typeparamref name="T"/>
/// (no custom query sent: no conditions). See <see cref="QueryResults{T}"/>.
/// </summary>
public static class QueryResultsExtensions
{
	public static QueryResults<T> QueryResults<T>(this IDictionary<string, string> query) => new QueryResults<T>(query);
}
