/*
 * Serves job expenditure reports by running one stored procedure per request type and mapping the
 * returned rows to a matching DTO list. Every handler sends the same arguments: the session's user
 * id, the request's job id, its from and end dates, and a currency argument fixed to null. The
 * handlers share no state beyond the inherited database connection and user session, so they can
 * be called in any order.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Job.ServiceModel.DTO.Expenditure;
using WorkBook.Job.ServiceModel.Requests.Expenditure;
using WorkBook.RestEngine;

namespace WorkBook.Job.Module.Services.Expenditure
{
    /// <summary>
    /// ServiceStack picks the Get overload from the request DTO type. Each one returns object, so
    /// serialization works from the runtime list type.
    /// </summary>
    public class JobExpenditureService:WorkBookService
    {
        public object Get(ExpenditureRequest request)
        {
            // The values are bound through the anonymous object to the @-named parameters in the
            // SQL text, so the job id and dates are never spliced into the string itself. A
            // procedure that returns no rows gives an empty list.
            return Db.SqlList<ExpenditureAllDTO>("exec GetJobExpenseTimeEntry01All @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditureSumActivityRequest request)
        {
            // Same arguments as the all-entries query; only the procedure and the row type differ.
            return Db.SqlList<ExpenditureSumActivityDTO>("exec GetJobExpenseTimeEntry02ActivitySum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditureEmployeeSumRequest request)
        {
            // Result columns are matched to ExpenditureEmployeeSumDTO properties by name. A
            // property with no matching column keeps its default value.
            return Db.SqlList<ExpenditureEmployeeSumDTO>("exec GetJobExpenseTimeEntry03EmployeeSum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditureEmployeeShareRequest request)
        {
            return Db.SqlList<ExpenditureEmployeeShareDTO>("exec GetJobExpenseTimeEntry05EmployeeShare @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditureMonthSumRequest request)
        {
            return Db.SqlList<ExpenditureMonthSumDTO>("exec GetJobExpenseTimeEntry06MonthSum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditureEmployeeMonthSumRequest request)
        {
            // The user id comes from the session, not the request, so a caller cannot query on
            // behalf of another user id through the request body.
            return Db.SqlList<ExpenditureEmployeeMonthSumDTO>("exec GetJobExpenseTimeEntry07EmployeeMonthSum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        
        }

        public object Get(ExpenditureTaskSumRequest request)
        {
            return Db.SqlList<ExpenditureTaskSumDTO>("exec GetJobExpenseTimeEntry08TaskSum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditureCompanySumRequest request)
        {
            // The spaces around the angle bracket are only formatting; this is the same generic
            // SqlList call as the other handlers.
            return Db.SqlList < ExpenditureCompanySumDTO>("exec GetJobExpenseTimeEntry09CompanySum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditurePriceAndExpenseOnActivitySumRequest request)
        {
            // The row shape depends on the columns the procedure returns. Changing the procedure's
            // column names means changing this DTO to match.
            return Db.SqlList<ExpenditurePriceAndExpenseOnActivitySumDTO>("exec GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditureTaskListRequest request)
        {
            return Db.SqlList<ExpenditureTaskListDTO>("exec GetJobExpenseTimeEntry13TaskList @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }

        public object Get(ExpenditureEditSettingsRequest request)
        {
            // Receives the same five arguments as the report queries, including the date range.
            return Db.SqlList<ExpenditureEditSettingsDTO>("exec GetJobExpenseTimeEntry12EditViewSettings @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { @uid = UserSession.UserId, @jobid = request.JobId, @fromDate = request.FromDate, @endDate = request.EndDate });
        }
    }
}
