/*
 * Exposes task-scheduling data to authenticated callers in the Employee or Portal role by wrapping
 * tables and stored procedures on the task-schedule data context. Query methods return resource
 * lists, tasks with their resources, task colours, capacity rows and capacity profiles. Invoke
 * methods move, remove, add, reschedule or complete task-resource assignments, passing the current
 * user's id and reading back an output id. For capacity, GetNewCapUsed calls ScheduleCapacityView
 * for a guid and then reads the NewCapUsed rows tagged with that guid; ScheduleCapacityAlter later
 * looks up a row by id and the same guid. ReturnInfo carries the two ids that
 * ScheduleCapacityAlter gets back.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
using System.ComponentModel.DataAnnotations;
using System;
using System.Web.Hosting;
using System.Linq;
using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
using System.Xml.Linq;
// using Workbook.Providers.UtilityProvider; (namespace held by no part)
using WorkBook.StorageProvider;
using System.Collections.Generic;
    using WorkBook.Utility;
    using Microsoft.ServiceModel.DomainServices;

    /// <summary>
    /// Schedulingbook - Taskschedule
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee", "Portal")]
    [EnableClientAccess()]
    public partial class TaskScheduleDomainService : WorkBookDomainService<TaskScheduleDataClassesDataContext> 
    {

        #region Queries methods ScheduleWeekListFilterTreeGetResourceListResults


        /// <summary>
        /// Standards - GetResourceList
        /// </summary>
        /// <returns>IQueryable<ScheduleWeekListFilterTreeGetResourceListResult</returns>
        public IQueryable<ScheduleWeekListFilterTreeGetResourceListResult> GetScheduleWeekListFilterTreeGetResourceListResult(int? scope, int? scopeRefId, bool? showContacts)
        {

            // The user id comes from CurrentUser, so callers pass only the scope filters, and rows
            // are sorted by ResourceName.
            var x = (
                from a in DataContext.ScheduleWeekListFilterTreeGetResourceList(CurrentUser.UserID, scope, scopeRefId, showContacts)
                orderby a.ResourceName
                select a);

            return x;
            
        }
        #endregion

        #region Queries methods DevXpressScheduleActiveResourceTasks

        /// <summary>
        /// Standards - DevXpressScheduleActiveResourceTask
        /// </summary>
        public IQueryable<DevXpressScheduleActiveResourceTask> GetTask()
        {
       
            // These load options make each task carry its DevXpressScheduleActiveResources in the
            // same query. They must be set on the DataContext before the query runs.
            DataLoadOptions dlo = new DataLoadOptions();
            dlo.LoadWith<DevXpressScheduleActiveResourceTask>(x => x.DevXpressScheduleActiveResources);
            this.DataContext.LoadOptions = dlo;

            return DataContext.DevXpressScheduleActiveResourceTasks;

        }

        /// <summary>
        /// The body is empty, so no change is written for this entity.
        /// </summary>
        public void UpdateDevXpressScheduleActiveResourceTask(DevXpressScheduleActiveResourceTask entity)
        {
        }

        public void DeleteDevXpressScheduleActiveResourceTask(DevXpressScheduleActiveResourceTask entity)
        {
        }
        #endregion

        #region Queries methods SysTaskColors

        /// <summary>
        /// Standards - TaskColors.
        /// </summary>
        /// <returns>IQueryable<SysTaskColor></returns>
        public IQueryable<SysTaskColor> GetTaskColors()
        {
            var x = DataContext.SysTaskColors;

            return x;
        }
        #endregion 

        #region Modified methods PlanDev

        [Invoke]
        public int? PlanTaskResMove(int? taskResId, int? move2ResId)
        {
            // This starts as null and holds whatever the procedure writes back through ref. If
            // nothing is written, null is returned.
            int? outTaskResId;
            outTaskResId = default(int?);

            // The decimal argument is passed as null.
            DataContext.PlanTaskResMove(CurrentUser.UserID, taskResId, move2ResId, default(decimal?), ref outTaskResId);

            return outTaskResId;
        }

        [Invoke]
        public int? TaskResResourceRemoveOrReplace(int? taskID, int? removeResourceId)
        {

            int? outTaskResId;

            outTaskResId = default(int?);

            // The fourth argument is passed as null.
            DataContext.TaskResResourceRemoveOrReplace(CurrentUser.UserID, taskID,
                removeResourceId, default(int?), ref outTaskResId);

            return outTaskResId;
        }
        
        [Invoke]
        public int? UpdateTaskWithResMove(int? taskResId, int? move2ResId, DateTime? taskStartDate, DateTime? taskEndDate)
        {
            int? outTaskResId;

            outTaskResId = default(int?);

            // With a target resource, the move runs first and the update targets the id it
            // returns, falling back to taskResId if that id is null. For example, task resource 10
            // whose move yields 42 has its dates set on 42. Without a target, only the dates of
            // taskResId are updated. The last argument 2 is fixed in both branches.
            if (move2ResId != null)
            {
                DataContext.PlanTaskResMove(CurrentUser.UserID, taskResId, move2ResId, default(decimal?), ref outTaskResId);
                DataContext.PlanTaskUpdate(CurrentUser.UserID, outTaskResId != null ? outTaskResId.GetValueOrDefault() : taskResId, default(decimal?), 
                    taskStartDate, taskEndDate, default(int?), 2);
            }
            else
            {
                DataContext.PlanTaskUpdate(CurrentUser.UserID, taskResId, default(decimal?),
                    taskStartDate, taskEndDate, default(int?), 2);
            }
            // Returns the id produced by the move if there is one, otherwise the original
            // taskResId, which may itself be null.
            return outTaskResId != null ? outTaskResId.GetValueOrDefault() : taskResId;
        }

        [Invoke]
        public int SetTaskToDone(int? taskResId, bool? done)
        {
            // The procedure's int return value is passed straight back to the caller.
            return DataContext.TaskResSetToDone(CurrentUser.UserID, taskResId, done);
        }

        [Invoke]
        public int? PlanTaskResAdd(int? taskId, int? resId, int? aid, int? hrs, bool? done)
        {
            int? outTaskResId;
            outTaskResId = default(int?);

            // hrs is cast from int to decimal?, so a null hrs stays null.
            DataContext.PlanTaskResAdd(CurrentUser.UserID, taskId, resId, aid, (decimal?)hrs, ref outTaskResId, done);
            return outTaskResId;
        }
        #endregion

        /// <summary>
        /// ScheduleCapacityView wrapper.
        /// </summary>
        /// <returns></returns>
        public IQueryable<NewCapUsed> GetNewCapUsed(string guid, DateTime? start, DateTime? end, int? scope, int? scopeRefId, int? colorMethod)
        {

            // The procedure is called first, and only then are the rows with the same guid read,
            // so the guid ties this call to its rows.
            DataContext.ScheduleCapacityView(CurrentUser.UserID, start, end, guid, scope, scopeRefId, colorMethod);

            var x = from t in DataContext.NewCapUseds
                    where t.GUID == guid
                    select t;
            
            // ToList loads the rows so ColorARGB can be set on each object in memory. For example,
            // A=255, R=0, G=128, B=64 gives "255;0;128;64". Any further query the client applies
            // runs over this in-memory list, not in the database.
            var list = x.ToList();
            foreach (NewCapUsed used in list)
            {
                used.ColorARGB = string.Format("{0};{1};{2};{3}", new object[] { used.A,used.R, used.G, used.B });
            }

            return list.AsQueryable();
        }
        /// <summary>
        /// As with the task entity, the update and delete bodies are empty.
        /// </summary>
        public void UpdateNewCapUsed(NewCapUsed entity)
        {
        }
        public void DeleteNewCapUsed(NewCapUsed entity)
        {
        }


        public IQueryable<ResCapProfile> GetResCapProfile()
        {
            // Only profiles whose ValidFrom is not later than the server's current local time are
            // returned.
            return DataContext.ResCapProfiles.Where(x => x.ValidFrom <= DateTime.Now);
        }

        public ReturnInfo ScheduleCapacityAlter(int? capUsedId, DateTime? startTime, decimal? hrsUsed, int? newEmpId, bool copy, int? colorId, string guid)
        {
            // The row is matched on both id and guid, and only the first match is used.
            var z = (from t in DataContext.NewCapUseds
                     where t.CapUsedId == capUsedId && t.GUID == guid
                     select t).FirstOrDefault();

            int? oldColor;

            // colorId is set to null when it equals the row's current colour or when no row
            // matches. For example, with row colour 3, a colorId of 3 is passed as null, while 5
            // is passed as 5.
            if (z != null)
            {
                oldColor = z.ColorId;
                if ((colorId == oldColor))
                    colorId = null;
            }
            else
            {
                colorId = null;
            }

            int? newId;
            newId = default(int?);

            // capUsedId is passed by ref, so the procedure may replace it. Both it and newId are
            // returned.
            DataContext.ScheduleCapacityAlter(CurrentUser.UserID, ref capUsedId, startTime, hrsUsed, newEmpId,
                ref newId, copy, colorId);

            return new ReturnInfo { Value1 = capUsedId, Value2 = newId };
        }
    }

    /// <summary>
    /// Wrapper for returning 2 int values.
    /// </summary>
    public class ReturnInfo
    {
        /// <summary>
        /// Value1 holds capUsedId after the alter call, and Value2 holds the new id.
        /// </summary>
        public int? Value1 { get; set; }
        public int? Value2 { get; set; }
    }

}
