/*
 * Server side of a follow-up screen. An authenticated Employee reads their active jobs through a
 * database call keyed on their user id; the rows are sorted by closure date and copied into the
 * ActiveJobsListEx shape. SaveEndDate then pushes a new end date for one job: the database checks
 * the change first, and only then is the date written through the same data context. SaveEndDate
 * returns an empty string on success and a message otherwise. EnumTableResult is a separate
 * column-mapped row shape holding a value and its description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Helpers;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
// using WorkBook.Server.Services.JobPlanning; (namespace held by no part)
using System.Data.Linq;
// using WorkBook.Server.Services.Job_Management; (namespace held by no part)
// using WorkBook.Utility.Security; (namespace held by no part)
// using WorkBook.Server.Services.Job_Management.JobSearch; (namespace held by no part)
// using WorkBook.Server.LogicHandlers.Modules.Finance.Budget; (namespace held by no part)
// using WorkBook.Server.LogicHandlers.Modules.Finance.JobTag; (namespace held by no part)

namespace WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate
{
    public class EnumTableResult
    {

        private System.Nullable<int> _EnumVal;
    
        private string _EnumDescr;
    
        public EnumTableResult()
        {
        }
    
        /// <summary>
        /// The column attributes map result columns onto the private fields named in Storage. The
        /// setters only assign when the value differs and raise no change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }
    
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this._EnumDescr = value;
                }
            }
        }
    }

    public class ActiveJobsListEx
    {
        /// <summary>
        /// [Key] lets the domain-service client tell rows apart, so JobId must be unique within one
        /// result.
        /// </summary>
        [Key]
        public int JobId { get; set; }
        
        public string JobName { get; set; }
        
        public string CustomerName { get; set; }

        public string EmployeeName { get; set; }

        public string JobStatusDescr { get; set; }

        public DateTime? ClosureDate { get; set; }
        
    }

    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class FollowUpActiveJob : WorkBookDomainService<FollowUpActiveJobDataClassesDataContext>
    {
        /// <summary>
        /// The user's active jobs whose close date has passed (dbo.GetActiveJobList), oldest first; SaveEndDate moves a
        /// date.
        /// </summary>
        public IQueryable<ActiveJobsListEx> GetActiveJobList()
        {
            // The current user's id scopes the list. Ordering is applied before the projection, so
            // the copied rows keep closure-date order, earliest first.
            return DataContext.GetActiveJobList(CurrentUser.UserID).OrderBy(j => j.ClosureDate)
                .Select(j => new ActiveJobsListEx
                {
                    JobId = j.JobId,
                    JobName = j.JobName,
                    CustomerName = j.CustomerName,
                    EmployeeName = j.EmployeeName,
                    JobStatusDescr = j.JobStatusDescr,
                    ClosureDate = j.ClosureDate
                });
        }

        /// <summary>
        /// Marks the update operation for ActiveJobsListEx. The closure date itself is stored only
        /// through SaveEndDate.
        /// </summary>
        [Update]
        public void UpdateActiveJobsList(ActiveJobsListEx modifiedItem)
        {
            
        }

        /// <summary>
        /// Changes the end date of the project/job after the database has checked that the change is allowed.
        /// </summary>
        public string SaveEndDate(int jobId, DateTime? endDate)
        {

            // FirstOrDefault yields null for an unknown id, which is handled next instead of
            // throwing.
            Job job = DataContext.Jobs.Where(j => j.JobID == jobId).FirstOrDefault();
            if (job == null)
            {
                return string.Format("Internal error, please contact the administrator.");
            }

            // Preset to false, then overwritten by the check procedure through the ref parameter.
            // Only an explicit false blocks the save; a null left by the procedure compares
            // unequal to false and lets the save go on.
            bool? jobCloseDateChanged = false;


            try
            {
                DataContext.JobManJobCloseDateChangeChk(CurrentUser.UserID, job.JobID, endDate, ref jobCloseDateChanged);
            }
            catch (Exception ex)
            {
                // Any error raised by the check goes back to the caller as plain text, not as a
                // fault.
                return ex.Message;
            }

            if ((jobCloseDateChanged == false))
            {
                return string.Format("{0} isn't a valid date, the date isn't saved.", endDate);
            }
            
            // Only the tracked Job is changed here; SubmitChanges writes it, and the empty string
            // signals success.
            job.AfslutningsDato = endDate.Value;

            DataContext.SubmitChanges();

            return "";
        }
    }
}
