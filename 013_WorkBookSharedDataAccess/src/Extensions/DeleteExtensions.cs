/*
 * Builds a parameterized SQL DELETE from an OrmLite SqlExpression and runs it inside a
 * ReadCommitted transaction opened through WBTransaction. Both public methods forward to the
 * private generic ParameterizeDeleteAsync. They differ only in the delegate that runs the finished
 * command: one reads the OUTPUT rows into a list, the other returns the ExecNonQueryAsync result.
 * That method validates the expression, then hands connection.Exec a closure. Once the closure
 * receives a command, it clears it, fills it, writes the DELETE text, optionally wraps it, and
 * only then runs the delegate.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class DeleteExtensions
    {
        /// <summary>
        /// Generates and runs the pre-compiled delete command with OUTPUT DELETED, projecting the deleted records into type <typeparamref name="TOut"></typeparamref>
        /// </summary>
        /// <typeparam name="T">The type to delete</typeparam>
        /// <typeparam name="TOut">The type to project the deleted records to. Types are usually auto-generated from client. PS: OUTPUT DELETED does not work on indexed views.</typeparam>
        /// <param name="connection">The wrapped connection</param>
        /// <param name="fromExpression">The SQL expression (typically (from t in Type where t.Id == id) select t)</param>
        /// <param name="disableTriggers">Should use this only with Sproc inside transaction.</param>
        /// <returns>Deleted records as List of <typeparamref name="TOut"></typeparamref></returns>
        public static Task<List<TOut>> ParameterizeDeleteWithOutputAsync<T, TOut>(
            this IDbConnection connection,
            SqlExpression<T> fromExpression,
            bool disableTriggers = false,
            string outputString = "OUTPUT DELETED.*")
        {
            // The OUTPUT clause is what makes the DELETE return rows for ConvertToListAsync to
            // map; passing null for outputString drops the clause, because validation turns null
            // into an empty string.
            return connection.ParameterizeDeleteAsync(
                fromExpression,
                dbCmd => dbCmd.ConvertToListAsync<TOut>(),
                disableTriggers,
                outputString);
        }

        /// <summary>
        /// No outputString is passed here, so the private overload's null default becomes an empty
        /// string and the statement carries no OUTPUT clause.
        /// </summary>
        public static Task<int> ParameterizeDeleteAsync<T>(
            this IDbConnection connection,
            SqlExpression<T> fromExpression,
            bool disableTriggers = false)
        {
            return connection.ParameterizeDeleteAsync(
                fromExpression,
                dbCmd => dbCmd.ExecNonQueryAsync(),
                disableTriggers);
        }

        private static string ValidateParameterizeDeleteParametersAndGetOutputString<T>(SqlExpression<T> fromExpression, string outputString)
        {
            // Validation runs before the transaction is created, so a null or noncompliant
            // expression fails before anything is sent on the connection.
            if (fromExpression == null)
                throw new ArgumentNullException("SqlExpression must be provided");

            fromExpression.CheckSqlExpressionCompliance();

            return outputString ?? string.Empty;
        }

        private static void ConfigureParameterizeDeleteCommand<T>(
            IDbConnection connection,
            SqlExpression<T> fromExpression,
            IDbCommand dbCmd,
            bool disableTriggers,
            string outputString)
        {
            var dialectProvider = OrmLiteConfig.GetDialectProvider(connection);
            var modelDef = typeof(T).GetModelDefinition();

            // The command is cleared first so that parameters already on it do not mix with those
            // WBIds.CopyParms is given from the expression.
            dbCmd.Parameters.Clear();
            dbCmd.CommandTimeout = OrmLiteConfig.CommandTimeout;

            WBIds.CopyParms(dbCmd, fromExpression.Params);

            // In T-SQL, OUTPUT ({3}) must sit between the target table and FROM. Example: table
            // [Orders], output OUTPUT DELETED.*, FromExpression FROM [Orders] and WhereExpression
            // WHERE [Id] = @0 give DELETE [Orders] OUTPUT DELETED.* FROM [Orders] WHERE [Id] = @0.
            dbCmd.CommandText = string.Format(
                "DELETE {0} {3} {1} {2}",
                dialectProvider.GetQuotedTableName(modelDef),
                fromExpression.FromExpression,
                fromExpression.WhereExpression,
                outputString);

            // The wrap is applied after the text is complete, so the set and reset statements
            // enclose the whole DELETE, including its OUTPUT clause.
            if (disableTriggers)
                dbCmd.CommandText = DisableTriggersContextInfo.SetContextInfoDisableTriggers(dbCmd.CommandText);
        }

        private static async Task<TOut> ParameterizeDeleteAsync<T, TOut>(
            this IDbConnection connection,
            SqlExpression<T> fromExpression,
            Func<IDbCommand, Task<TOut>> func,
            bool disableTriggers = false,
            string outputString = null)
        {
            // Because this method is async, a validation exception is delivered through the
            // returned Task rather than thrown at the call site.
            outputString = ValidateParameterizeDeleteParametersAndGetOutputString(fromExpression, outputString);

            return await WBTransaction.CreateTransactionAsync(connection, async () =>
                await connection.Exec(PrepareAsyncParameterizeDeleteCommand(connection, fromExpression, func, disableTriggers, outputString)),
                IsolationLevel.ReadCommitted);
        }

        private static Func<IDbCommand, Task<TOut>> PrepareAsyncParameterizeDeleteCommand<T, TOut>(
            IDbConnection connection,
            SqlExpression<T> fromExpression,
            Func<IDbCommand, Task<TOut>> func,
            bool disableTriggers,
            string outputString)
        {
            // Nothing is configured yet; the command is built only when connection.Exec invokes
            // this closure inside the transaction.
            return async (dbCmd) =>
            {
                ConfigureParameterizeDeleteCommand(connection, fromExpression, dbCmd, disableTriggers, outputString);
                return await func(dbCmd);
            };
        }
    }
}
