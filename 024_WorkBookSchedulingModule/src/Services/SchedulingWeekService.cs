/*
 * Builds a Gantt view of tasks for the current user and writes edits from that view back. Get has
 * the TaskListFillData procedure stage rows tagged with a GUID, reads them back by that GUID and
 * returns them under it. Put finds the staged row by task id and the same GUID, sets fields that
 * did not change to null, and calls TaskListUpdateData. A client must therefore send the GUID it
 * got from Get along with each Put.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Scheduling.ServiceModel.DTO;
using WorkBook.Scheduling.ServiceModel.Requests;

namespace WorkBook.Scheduling.Module.Services
{
    public class SchedulingWeekService : WorkBookService
    {
        public Dictionary<string, List<GanttViewDTO>> Get(GanttViewRequest request)
        {
            if (string.IsNullOrEmpty(request.Guid))
            {
                // With no GUID given, a new one is made so the rows staged by this call can be
                // told apart from those of other calls.
                request.Guid = Guid.NewGuid().ToString();
            }

            // Get data for gantt
            Db.SqlScalar<int>("EXEC TaskListFillData @UID, @GuidCode, @PlanId, @ShowResource, @HideNonPublicTask, @ShowOnlyActiveTask, @ShowBaseLineFromDate, @ShowOnlyUsersTasks",
                                new
                                {
                                    UID = UserSession.UserId,
                                    GuidCode = request.Guid,
                                    PlanId = request.PlanId,
                                    ShowResource = request.ShowResource,
                                    HideNonPublicTask = request.HideNonPublicTask,
                                    ShowOnlyActiveTask = request.ShowOnlyActiveTask,
                                    ShowBaseLineFromDate = request.ShowBaseLineFromDate,
                                    ShowOnlyUsersTasks = request.ShowOnlyUsersTask
                                });

            // Reads back only the rows the procedure just staged under this request's GUID.
            var resultData = Db.Select<GanttViewDTO>("GUIDcode = @GuidCode", new { GuidCode = request.Guid });

            // Move end date to the last minute of its day
            resultData.ForEach(x =>
            {
                // A planned end of 09:30 on a given day becomes 23:59 on that same day; rows with
                // no planned end are left as they are.
                if (x.PlannedEndTime != null) x.PlannedEndTime = x.PlannedEndTime.Value.Date.AddDays(1).AddMinutes(-1);
            });
            
            // The result holds exactly one entry, keyed by the GUID that the caller needs for
            // later Put calls.
            return new Dictionary<string, List<GanttViewDTO>> {{request.Guid, resultData}};
        }

        public void Put(GanttViewRequest request)
        {
            var existedGanttViewDTO =
                Db.Select<GanttViewDTO>("TaskId = @TaskId AND GuidCode = @GuidCode",
                                        new { TaskId = request.GanttView.Id, GuidCode = request.Guid }).FirstOrDefault();

            // If no staged row matches the task and GUID, the method returns and nothing is
            // updated.
            if (existedGanttViewDTO == null) return;

            // To determine new task name, we should cut the prefix off the long name. 

            var offset = request.GanttView.Name.IndexOf("-");
            // "12 - Design" has '-' at index 3, so four characters are removed and "Design"
            // remains; with no '-', IndexOf gives -1 and the whole trimmed name is kept.
            string newGanttViewName = request.GanttView.Name.Remove(0, offset+1).Trim();

            // If dates equals it means that user didn't set them - don't save it;
            if (existedGanttViewDTO.StartTime == request.GanttView.StartTime)
            {
                request.GanttView.StartTime = null;
            }

            if (existedGanttViewDTO.EndTime == request.GanttView.EndTime)
            {
                request.GanttView.EndTime = null;
            }

            if (existedGanttViewDTO.Name == newGanttViewName)
            {
                newGanttViewName = null;
            }

            // The staged row's RecordId is passed, not the task id; any field set to null above
            // goes to the procedure as null.
            Db.SqlScalar<int>("EXEC TaskListUpdateData @UID, @RecordId, @StartTime, @EndTime, @TaskName, @PredecessorIndex, null, null",
                                new
                                {
                                    UID = UserSession.UserId,
                                    RecordId = existedGanttViewDTO.RecordId,
                                    StartTime = request.GanttView.StartTime,
                                    EndTime = request.GanttView.EndTime,
                                    TaskName = newGanttViewName,
                                    PredecessorIndex = request.GanttView.PredecessorIndices
                                });
        }
    }
}
