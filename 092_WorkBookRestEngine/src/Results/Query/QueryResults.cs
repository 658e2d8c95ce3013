using ServiceStack.OrmLite;

namespace WorkBook.RestEngine.Results.Query;

/// <summary>
/// The custom query a client sends with a list request (field name → value), read against the rows of
/// <typeparamref name="T"/>. Declared nowhere in the first commit; written from its one caller
/// (SubsistenceAllowanceEntryService: <c>request.CustomQuery.QueryResults&lt;T&gt;().FilterQuery()</c>, then
/// <c>CombineQuery(expr)</c> on top of the handler's own conditions): <see cref="FilterQuery"/> keeps the fields that
/// are columns of <typeparamref name="T"/>, <see cref="CombineQuery"/> adds one equality condition per field, its value
/// a parameter, so the query can only narrow what the handler selects.
/// </summary>
public class QueryResults<T>
{
	public QueryResults(IDictionary<string, string> query)
	{
		Query = query ?? new Dictionary<string, string>();
	}

	public IDictionary<string, string> Query { get; }

	public QueryResults<T> FilterQuery()
	{
		var modelDef = typeof(T).GetModelDefinition();
		return new QueryResults<T>(Query
			.Where(x => modelDef.GetFieldDefinition(x.Key) != null)
			.ToDictionary(x => x.Key, x => x.Value));
	}

	public SqlExpression<T> CombineQuery(SqlExpression<T> expression)
	{
		var modelDef = typeof(T).GetModelDefinition();
		foreach (var filter in Query)
		{
			var field = modelDef.GetFieldDefinition(filter.Key);
			if (field == null)
			{
				continue;
			}

			var column = expression.DialectProvider.GetQuotedColumnName(field.FieldName);
			if (filter.Value == null)
			{
				expression.UnsafeWhere(column + " IS NULL");
				continue;
			}

			var type = Nullable.GetUnderlyingType(field.FieldType) ?? field.FieldType;
			var value = type.IsEnum ? Enum.Parse(type, filter.Value, true) : Convert.ChangeType(filter.Value, type, System.Globalization.CultureInfo.InvariantCulture);
			expression.Where(column + " = {0}", value);
		}

		return expression;
	}
}
