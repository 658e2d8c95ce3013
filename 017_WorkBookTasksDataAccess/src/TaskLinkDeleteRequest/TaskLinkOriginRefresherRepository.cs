/*
 * Follows task links forward from given source tasks and rewrites the origin of chosen links. Both
 * methods send their values as a multi-value table parameter, referred to in the SQL as a # temp
 * table. One method reads links recursively and the other updates matching links in one statement.
 * Table and column names come from the OrmLite dialect provider, so the SQL follows the model's
 * mappings rather than hard-coded names.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;

public class TaskLinkOriginRefresherRepository(IDbConnector dbConnector) : ITaskLinkOriginRefresherRepository
{
    public async Task<IReadOnlyCollection<TaskLinkInfo>> GetAllTaskLinkInfoListAsync(IReadOnlyCollection<int> sourceTaskIdList)
    {
        var orm = OrmLiteConfig.GetDialectProvider(dbConnector.Db);

        // The same name appears as the # table in the SQL and as the parameter name given to
        // CreateMultiUniqueValuesSqlParameter, so the two must stay identical.
        var tempSourceTaskId = "tempSourceTaskId";

        // The base rows are links whose source is one of the given ids. Each recursive step adds
        // links whose source is the target of a row already found. For example, links 1→2 and 2→3
        // with source id 1 return both links. DISTINCT removes repeats where paths meet.
        var sqlStatement =
        $"""

                    ; WITH TaskLinkCTE AS
                    (
                        -- Base
                        SELECT 
                            {orm.Column<TaskLink>(x => x.Id, prefixTable: true)} As Id, 
                            {orm.Column<TaskLink>(x => x.Source, prefixTable: true)} As SourceTaskId,
                            {orm.Column<TaskLink>(x => x.Target, prefixTable: true)} As TargetTaskId
                        FROM {orm.Table<TaskLink>()} 
                        JOIN #{tempSourceTaskId} AS ssv ON {orm.Column<TaskLink>(x => x.Source, prefixTable: true)} = ssv.Id1

                        UNION ALL

                        -- Recursive
                        Select                        
                            {orm.Column<TaskLink>(x => x.Id, prefixTable: true)} As Id, 
                            {orm.Column<TaskLink>(x => x.Source, prefixTable: true)} As SourceTaskId,
                            {orm.Column<TaskLink>(x => x.Target, prefixTable: true)} As TargetTaskId
                        FROM {orm.Table<TaskLink>()}
                        JOIN TaskLinkCTE AS cte ON {orm.Column<TaskLink>(x => x.Source, prefixTable: true)} = cte.TargetTaskId
                    )

                    SELECT DISTINCT Id, TargetTaskId, SourceTaskId FROM TaskLinkCTE;
                """;

        var wbSourceTaskIdList = sourceTaskIdList.Select(sourceTaskId => new WBMultiValues { Id1 = sourceTaskId });

        return await dbConnector.Db.Exec(async dbCmd =>
        {
            dbCmd.CommandText = sqlStatement;
            dbCmd.Parameters.Add(WBIds.CreateMultiUniqueValuesSqlParameter(tempSourceTaskId, wbSourceTaskIdList));
            // Rows map to TaskLinkInfo through the aliases Id, TargetTaskId and SourceTaskId set
            // in the SQL.
            return await dbCmd.ConvertToListAsync<TaskLinkInfo>();
        });
    }

    public async Task UpdateTaskLinkOriginAsync(IReadOnlyCollection<UpdateTaskLinkOriginParams> @params)
    {
        var orm = OrmLiteConfig.GetDialectProvider(dbConnector.Db);

        var tempNewOriginById = "tempNewOriginById";

        // Each link whose id matches a Text2 value gets its Origin set to the paired Id1 value.
        // Links not listed stay unchanged.
        var updateTaskLinkSqlStatement =
        $"""

                    ;
                        UPDATE {orm.Table<TaskLink>()}
                            SET {orm.Column<TaskLink>(x => x.Origin, prefixTable: true)} = temp.Id1
                        FROM {orm.Table<TaskLink>()}
                        JOIN #{tempNewOriginById} AS temp ON {orm.Column<TaskLink>(x => x.Id, prefixTable: true)} = temp.Text2
                """;

        var wbSourceTaskIdList = @params.Select(param => new WBMultiValues
        {
            Id1 = param.NewOriginTaskId,
            Text2 = param.TaskLinkId
        });

        await dbConnector.Db.Exec(async dbCmd =>
        {
            dbCmd.CommandText = updateTaskLinkSqlStatement;
            dbCmd.Parameters.Add(WBIds.CreateMultiUniqueValuesSqlParameter(tempNewOriginById, wbSourceTaskIdList));
            await dbCmd.ExecNonQueryAsync();
        });
    }
}
