/*
 * Runs the PipelinePaymentScheduleRecalc stored procedure through OrmLite's SqlProc on the
 * connector's Db connection, passing the session's user id and the pipeline id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Authentication;

namespace WorkBook.Pipelines.DataAccess;

public class SPExecutor : ISPExecutor
{
    private readonly IDbConnector dbConnector;

    public SPExecutor(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
    }

    public void RecalculatePipelinePaymentSchedule(PelreTiaUserSession userSession, int pipelineId)
    {
        // The anonymous object's property names become the procedure's parameter names; false
        // keeps parameters holding default values, so a pipelineId of 0 is still sent, and nothing
        // from the procedure is read back.
        using var cmd = dbConnector.Db.SqlProc("PipelinePaymentScheduleRecalc",
            new { UserId = userSession.UserId, PipelineId = pipelineId }, false);
        cmd.ExecuteNonQuery();
    }
}
