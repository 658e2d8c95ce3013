/*
 * Moves time registrations on jobs to a different activity, handling a batch of requests in one
 * call. Post checks the whole batch before writing anything: each request's job must be returned
 * by the resolved job query, and each distinct new activity must exist, or a message exception
 * ends the call. It then handles the requests one by one, finding their time registrations, adding
 * a note to them and updating their activity and time inside a transaction. The updated rows from
 * all requests are returned together.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Utility.Abstractions;
using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;

namespace WorkBook.Jobs.Module.Services.Expenditure
{
    /// <summary>
    /// All the Job Expenditure related features for the system.
    /// </summary>
    public partial class JobExpenditureService : WorkBookService
    {
        public async Task<List<TimeRegDTO>> Post(TimeRegistrationChangeActivityVisualization[] requests)
        {
            var jobQuery = await ResolveAsync(new JobSqlExpressionRequest());
            jobQuery.WBIn(x => x.Id, requests.Select(x => x.JobId));
            jobQuery.Select(x => x.Id);
            // Only Id is selected, so the set holds the requested job IDs that the resolved query
            // returns; one missing job fails the whole batch.
            var accessJobs = (await Db.WBSelectAsync<Job, int>(jobQuery)).ToWBHashSet();
            foreach (var req in requests)
            {
                if (!accessJobs.Contains(req.JobId))
                    throw MessageException(MessageEnum.NoAccessToJob);
            }

            // Requests with no new activity, or with the same activity as now, are left out here
            // and are skipped again in the update loop.
            var newActivityIds = requests.Where(x => x.NewActivityId.HasValue && x.NewActivityId != x.ActivityId).Select(x => x.NewActivityId.Value).Distinct();
            var activityQuery = Db.From<Activity>();
            activityQuery.WBIn(x => x.Id, newActivityIds);
            activityQuery.Select(x => x.Id);
            var existingActivities = (await Db.WBSelectAsync<Activity, int>(activityQuery)).ToWBHashSet();
            foreach (var activityId in newActivityIds)
            {
                if (!existingActivities.Contains(activityId))
                    throw MessageException(MessageEnum.ActivityNotFound);
            }

            var ep = new List<TimeRegDTO>();
            foreach (TimeRegistrationChangeActivityVisualization req in requests)
            {
                if (!(req.NewActivityId.HasValue && req.NewActivityId != req.ActivityId))
                    continue;

                var timeQuery = Db.From<TimeRegDTO>();
                // Rows with Correction of 4 or more, or linked to an employee holiday record, are
                // never changed.
                timeQuery.Where(x => x.JobId == req.JobId && x.Correction < 4 && x.EmployeeHolidayRecordId == null);
                // A positive SequenceNumber matches by sequence number; zero or less holds a
                // negated row Id, so -57 selects Id 57.
                if (req.SequenceNumber > 0)
                    timeQuery.Where(x => x.SequenceNumber == req.SequenceNumber);
                else
                {
                    var id = -req.SequenceNumber;
                    timeQuery.Where(x => x.Id == id);
                }
                List<TimeRegDTO> time = await Db.SelectAsync(timeQuery);

                var resourceInitial = (await Db.SingleByIdAsync<Resource>(UserSession.UserId)).Initials;
                var timestamp = DateTime.UtcNow;
                // The note text joins a message picked by the TimeChangeNoterType system variable
                // with the UTC date as yyyy-MM-dd, and the same timestamp is passed to the note.
                var msg = $"{(GetMessage(MessageEnum.ModifyActivityNoter, GetSystemVariable<int>(SystemVariableEnum.TimeChangeNoterType)))} / {timestamp.ToString("yyyy-MM-dd")}";
                await CreateTransactionAsync(async () =>
                {
                    await ExtensionsTask.NoterNote(time.Select(x => x.Id), resourceInitial, msg, null, timestamp);

                    foreach (var timeReg in time)
                    {
                        timeReg.ActivityId = req.NewActivityId.Value;
                        // RegTime is replaced by req.Seconds on every matched row, not added to.
                        timeReg.RegTime = req.Seconds;
                    }

                    await Db.UpdateAllAsync(time);
                });
                ep.AddRange(time);
            }
            // Skipped requests add nothing, so the list can be empty.
            return ep;
        }
    }
}
