/*
 * Reads and writes the single entity of type T that a patch targets. It uses one connection and a
 * where clause whose parameters are fixed at construction. GetOriginal builds a select from the
 * where text and attaches the stored parameters before running it. SaveCurrent writes back only
 * the named fields.
 */
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.RestEngine.Patching;

class PatchDataObjectRepository<T> : IPatchDataObjectRepository<T>
{
    private readonly IDbConnection connection;
    private readonly string whereExpression;
    private readonly IReadOnlyCollection<IDbDataParameter> whereParameters;

    public PatchDataObjectRepository(
        IDbConnection connection,
        string whereExpression,
        IReadOnlyCollection<IDbDataParameter> whereParameters
    )
    {
        this.connection = connection ?? throw new ArgumentNullException(nameof(connection));
        this.whereExpression = whereExpression ?? throw new ArgumentNullException(nameof(whereExpression));
        this.whereParameters = whereParameters ?? throw new ArgumentNullException(nameof(whereParameters));
    }

    public string GetMessage(MessageEnum msg) => connection.GetMessage(msg);

    public Task<T> GetOriginal() => connection.Exec(
        async dbCmd =>
        {
            // The where text goes into the SQL verbatim through UnsafeWhere, so the values it
            // refers to must come from whereParameters.
            dbCmd.CommandText = connection.From<T>().UnsafeWhere(whereExpression).SelectInto<T>();

            foreach (IDbDataParameter t in whereParameters)
            {
                // Each stored parameter is copied into a new parameter created by this command, so
                // the stored list itself is never attached to a command.
                var p = dbCmd.CreateParameter();
                p.PopulateWith(t);

                dbCmd.Parameters.Add(p);
            }

            // The query result is converted to a single T.
            return await dbCmd.ConvertToAsync<T>();
        }
    );

    public Task<int> SaveCurrent(T current, List<string> fields, bool disableTriggers)
    {
        // Only the listed fields are updated. The null argument and the trigger flag are passed
        // straight to the shared update helper.
        return connection.ParameterizeUpdateAsync(current, fields, null, disableTriggers);
    }
}
