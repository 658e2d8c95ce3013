using System.Data;

using ServiceStack.OrmLite;

using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.DataAccess.Extensions;

public static class IDbConnectionExtensions
{

	/// <summary>
	/// Creates a temporary table for the model type, dropping any existing one first.
	/// </summary>
	public static async Task<int> CreateTempTableAsync<T>(this IDbConnection connection)
	{
		await connection.DropTempTableIfExistAsync<T>();

		var dialect = connection.GetDialectProvider();

		var createSql = dialect.ToCreateTableStatement(typeof(T));

		var collation = await connection.Exec(async cmd =>
		{
			// The create statement may carry a {{Collation}} placeholder; it is filled with the
			// current database collation so text columns compare without collation conflicts.
			cmd.CommandText = "SELECT CAST(DATABASEPROPERTYEX(DB_NAME(), 'Collation') AS SYSNAME)";
			return await cmd.ScalarAsync<string>();
		});

		var mkTableSql = createSql.Replace("{{Collation}}", collation);

		var created = await connection.ExecuteSqlAsync(mkTableSql);
		return created;
	}

	public static async Task DropTempTableIfExistAsync<T>(this IDbConnection connection)
	{
		var dialect = connection.GetDialectProvider();
		var modelDef = ModelDefinition<T>.Definition;
		// The drop uses the naming strategy's table name, which must match the name the create
		// statement produces.
		var dropTempTableName = dialect.NamingStrategy.GetTableName(modelDef);

		await connection.Exec(async cmd =>
		{
			cmd.CommandText = $"DROP TABLE IF EXISTS {dropTempTableName}";
			// NOTE: Need to make sure this resolves to the Async version
			await cmd.ExecuteNonQueryAsync();
		});
	}
}
