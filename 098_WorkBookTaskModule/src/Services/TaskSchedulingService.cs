/*
 * Gets a booking window from the GetNewTaskUserStartAndEndDate procedure. The signed-in user,
 * resource, booking level and hours are passed as inputs, and the dates come back through output
 * parameters.
 */
using System;
using System.Data;
using WorkBook.RestEngine;
// using WorkBook.Task.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Task.ServiceModel.Requests; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Task;
using ServiceStack.OrmLite;
using ServiceStack;

namespace WorkBook.Tasks.Module.Services
{
    [Authenticate]
    public class TaskSchedulingService : WorkBookService
    {
        public TaskStartAndEndDateByHours Get(CalculateStartAndEndDateRequest request)
        {
            const string storedProc = "GetNewTaskUserStartAndEndDate";
            TaskStartAndEndDateByHours result = null;

            IDbCommand cmd = Db.SqlProc(storedProc, new { UserId = UserSession.UserId, request.ResourceId, request.BookingLevel, request.HoursToBook });


            // The procedure may replace the StartDate it is sent, while EndDate is output only.
            IDbDataParameter startDate = cmd.AddParam("StartDate", request.StartDate, direction: ParameterDirection.InputOutput, dbType: DbType.DateTime);
            IDbDataParameter endDate = cmd.AddParam("EndDate", request.EndDate, direction: ParameterDirection.Output, dbType: DbType.DateTime);

            // The scalar result is discarded because the answer is carried in the output
            // parameters, which are set once the command has run.
            cmd.ExecuteScalar();

            result = new TaskStartAndEndDateByHours { StartDate = (DateTime)startDate.Value, EndDate = (DateTime)endDate.Value };
            return result;
        }
    }
}
