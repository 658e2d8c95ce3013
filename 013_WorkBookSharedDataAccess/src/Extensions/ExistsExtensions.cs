/*
 * Rejects a value type passed as the filter to OrmLite's Exists with an ArgumentException that
 * suggests a primary-key lambda when one can be built; other input goes to Exists.
 */
using ServiceStack.OrmLite;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Shared.DataAccess.Extensions;

public static class ExistsExtensions
{
	internal const string ValueTypeErrorMessage = "Cannot use Db.Exists with value types.";

	public static bool WBExists<TEntity>(this IDbConnection dbConn, object input)
	{
		// A null input yields null here, not true, so it skips the check.
		if (input?.GetType().IsValueType == true)
		{
			string message = ValueTypeErrorMessage;
			string? usageExample = GetPrimaryKeyEqualsConstantExpression<TEntity>(input);
			if (!string.IsNullOrEmpty(usageExample))
			{
				message += "Consider replacing input with the following condition: " + usageExample;
			}
			throw new ArgumentException(message);
		}
		return dbConn.Exists<TEntity>(input!);
	}

	private static string? GetPrimaryKeyEqualsConstantExpression<TEntity>(object keyValue)
    {
		try
        {
			var pk = ModelDefinition<TEntity>.Definition.PrimaryKey.PropertyInfo;

			// For key 5 and a primary key named Id, this gives "x => x.Id == 5".
			return $"x => x.{pk.Name} == {keyValue}";
		}
		catch
		{
			// A failure here only drops the suggestion, so the ArgumentException is still thrown.
			return null;
		}
    }
}
