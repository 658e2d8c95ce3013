/*
 * Claims a batch of unhandled dirty-job rows for one job so that one worker can process them. A
 * single SQL batch picks a job when none is given, preferring rows never locked over rows whose
 * lock is more than 120 minutes old. It copies that job's matching rows into a temp table, stamps
 * their LockedAt with the current time, commits, and returns the copied rows. Those rows are then
 * mapped into DirtyJobRecord objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers {
  public class GetDirtyJobsQueryHandler : Handler<GetDirtyJobsQuery, IReadOnlyCollection<DirtyJobRecord>> {
    private readonly IDbConnector _dbConnector;

    public GetDirtyJobsQueryHandler(
      IDbConnector dbConnector
    ) {
      this._dbConnector = dbConnector;
    }

    /// <summary>
    /// With a JobId supplied, the two job-picking steps are skipped and only that job's unlocked or
    /// stale-locked rows of the requested types are claimed.
    /// </summary>
    public override async Task<IReadOnlyCollection<DirtyJobRecord>> Handle(GetDirtyJobsQuery query) {
      var dialectProvider = this._dbConnector.Db.GetDialectProvider();
      // The dialect quotes the column name, and the quotes are trimmed off. The same bare name is
      // used in the temp table's column definitions, the SELECT lists and the join.
      string Column(string field) => dialectProvider.Column<JobIsDirtyModel>(field).Trim('"');

      var recordId = Column(nameof(JobIsDirtyModel.Id));
      var jobId = Column(nameof(JobIsDirtyModel.JobId));
      var refType = Column(nameof(JobIsDirtyModel.RefType));
      var refId = Column(nameof(JobIsDirtyModel.RefId));
      var updateType = Column(nameof(JobIsDirtyModel.UpdateType));
      var fromDate = Column(nameof(JobIsDirtyModel.FromDate));

      // Minutes after which a lock counts as stale. At GETDATE() 12:00, @Threshold is 10:00, so a
      // row locked at 09:59 can be reclaimed and one locked at 10:01 cannot.
      var threshold = 120;

      var jobIsDirty = dialectProvider.Table<JobIsDirtyModel>();
      var isHandled = Column(nameof(JobIsDirtyModel.IsHandled));
      var lockedAt = Column(nameof(JobIsDirtyModel.LockedAt));
      var dtos = await this._dbConnector.Db.Exec(async (cmd)=>{
        // The enum values are joined straight into the IN list. For example, types with values 1
        // and 3 become "1,3".
        var types = string.Join(",", query.Types.Cast<int>());
        cmd.AddParam("jobid", query.JobId);
        // READPAST skips rows another session holds locked, and UPDLOCK keeps the chosen rows
        // locked until commit. Isolation level 5 in sys.dm_exec_sessions is SNAPSHOT, which the
        // batch switches to READ COMMITTED first. If #Jtmp is empty, it commits and jumps to the
        // final SELECT, which then returns no rows.
        cmd.CommandText = $@"    
    CREATE TABLE #Jtmp ({recordId} BIGINT, {jobId} INT, {refType} INT, {refId} INT, {updateType} INT, {fromDate} DATETIME )

	IF EXISTS(SELECT '' FROM sys.dm_exec_sessions AS des WHERE des.session_id = @@SPID AND des.transaction_isolation_level = 5) BEGIN
		SET TRANSACTION ISOLATION LEVEL READ COMMITTED
	END

	SET DEADLOCK_PRIORITY HIGH

    --	Start transaction
	BEGIN TRANSACTION UpdateDirtyJobApiVersion
		DECLARE @Threshold DATETIME;
		SET @Threshold = DATEADD(MINUTE, -{threshold}, GETDATE());

		IF @JobId IS NULL BEGIN
			SELECT TOP 1 @JobId = {jobId}
			FROM	{jobIsDirty} WITH (UPDLOCK, READPAST, ROWLOCK)
			WHERE	{isHandled} IS NULL
			AND		{lockedAt} IS NULL
			AND		{refType} in ({types});
		END

		IF @JobId IS NULL BEGIN
			SELECT TOP 1 @JobId = {jobId}
			FROM	{jobIsDirty} WITH (UPDLOCK, READPAST, ROWLOCK)
			WHERE	{isHandled} IS NULL
			AND		{lockedAt} < @Threshold
			AND		{refType} in ({types});
		END

		INSERT INTO #Jtmp
		({recordId}, {jobId}, {refType}, {refId}, {updateType}, {fromDate})
		SELECT {recordId}, {jobId}, {refType}, {refId}, {updateType}, {fromDate}
		FROM {jobIsDirty} WITH (UPDLOCK, READPAST, ROWLOCK)
		WHERE {isHandled} IS NULL
		AND {lockedAt} IS NULL
		AND {jobId}=@JobId
		AND {refType} in ({types});

		INSERT INTO #Jtmp
		({recordId}, {jobId}, {refType} , {refId} , {updateType}, {fromDate})
		SELECT {recordId}, {jobId}, {refType}, {refId}, {updateType}, {fromDate}
		FROM {jobIsDirty} WITH (UPDLOCK, READPAST, ROWLOCK)
		WHERE {isHandled} IS NULL
		AND {lockedAt} < @Threshold
		AND {jobId}=@JobId
		AND {refType} in ({types});

		IF NOT EXISTS(SELECT TOP 1 '' FROM #Jtmp)
		BEGIN
			COMMIT TRANSACTION UpdateDirtyJobApiVersion
			GOTO ExitInner
		END

		UPDATE {jobIsDirty}
		SET {lockedAt} = GETDATE()
		FROM {jobIsDirty} INNER JOIN #Jtmp ON {jobIsDirty}.{recordId} = #Jtmp.{recordId};

  -- Save the changes
	COMMIT TRANSACTION UpdateDirtyJobApiVersion

ExitInner:
    SELECT {jobId}, {refType}, {refId}, {recordId}, {updateType} FROM #Jtmp
";

        // The tuple elements follow the final SELECT's column order: jobId, refType, refId,
        // recordId, updateType.
        return await cmd.ConvertToListAsync<(int JobId, DirtyRefType type, int RefId, long Id, int UpdateType)>();
      });
        return dtos.Select(x =>{
          var (jobId, type, refId, recordId, updateType) = x;
          // The constructor takes updateType before recordId, which is a different order from the
          // tuple.
          return new DirtyJobRecord(jobId, type, refId, updateType, recordId);
        }).ToList();
    }
  }
}
