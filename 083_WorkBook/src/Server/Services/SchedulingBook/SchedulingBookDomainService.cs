/*
 * Exposes scheduling data to clients through a WCF RIA Services domain service built on an Entity
 * Framework ObjectContext. Configuration values and localized messages are read with LINQ queries
 * on the context's entity sets. Most list queries pass their arguments as an object array, in the
 * same order as the @-names in the query text, to CreateQuery against functions in the
 * SchedulingBookDomainService container. The Invoke methods that run stored functions build
 * ObjectParameter arrays for ExecuteFunction and then check one array slot to decide whether to
 * add a DomainError to ErrorList. Every member works through the one ObjectContext, whose command
 * timeout is set when that context is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Web.Security;
using System.Web.Ria;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Script.Serialization;
using System.Transactions;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Data.Odbc;
using WorkBook.Server.Classes;
using System.Data.SqlClient;
using WorkBook.SharedResources.Classes;

namespace WorkBook.Server.Services.SchedulingBook
{
    // Implements application logic using the SchedulingBookDataEntities context.
    [EnableClientAccess()]
    public partial class SchedulingBookDomainService : LinqToEntitiesDomainService<SchedulingBookDataEntities>
    {
        #region partial void naming methods
        /// <summary>
        /// Runs when the generated context is created, so the timeout from Settings applies to
        /// every query and function call this service makes afterwards.
        /// </summary>
        partial void OnContextCreated()
        {
            this.ObjectContext.CommandTimeout = Settings.GetCommandTimeOut();
        }
        #endregion

        /// <summary>
        /// Decodes the bytes to text and re-encodes that text as UTF-8. Because the StreamReader
        /// detects byte order marks, UTF-16 or UTF-32 input with a BOM is decoded correctly, while
        /// input without a BOM is read as UTF-8. For example, FF FE 41 00 (UTF-16 LE "A") becomes
        /// the single byte 41. GetBytes writes no BOM, so the result never starts with one.
        /// </summary>
        public byte[] ConvertTextBytesToUTF8(byte[] data)
        {

            // Code page 65001 is UTF-8.
            Encoding encoding8 = Encoding.GetEncoding(65001);
            var stream = new MemoryStream(data);
            var sr = new StreamReader(stream, true);
            var text = sr.ReadToEnd();

            data = encoding8.GetBytes(text);
            return data;
        }

        /// <summary>
        /// Uses the same BOM-detecting read as ConvertTextBytesToUTF8 but returns the decoded
        /// string rather than re-encoded bytes.
        /// </summary>
        public string ConvertTextBytesToUTF8String(byte[] data)
        {

            Encoding encoding8 = Encoding.GetEncoding(65001);
            var stream = new MemoryStream(data);
            var sr = new StreamReader(stream, true);
            var text = sr.ReadToEnd();

            return text;
        }

        /// <summary>
        /// Looks up a global configuration row whose Number or Name equals the argument. Single
        /// throws when there is no match or more than one match. That error reaches the caller only
        /// when throwException is true; otherwise the method returns an empty string.
        /// </summary>
        public string GetBasicSetting(string nameOrNumber, bool throwException)
        {
            string val = String.Empty;
            try
            {
                // One argument is tested against both columns, so a value such as "12" matches a
                // row numbered "12" or a row named "12". If both exist, the lookup fails.
                Milaria_Config itemConfig = this.ObjectContext.Milaria_Config.Single(q => q.Number == nameOrNumber || q.Name == nameOrNumber);
                val = itemConfig.CurrentValue;
            }
            catch (System.Exception ex)
            {
                if (throwException)
                {
                    throw ex;
                }
            }
            return val;
        }

        /// <summary>
        /// Reads the per-resource value for one setting ID. Unlike GetBasicSetting, any failure is
        /// rethrown, including a missing or duplicated row from Single. Callers therefore never get
        /// an empty string for an absent setting.
        /// </summary>
        public string GetResourceSetting(int resourceId, int settingId)
        {
            string val = String.Empty;
            try
            {
                Milaria_Ress_Config itemConfig2 = this.ObjectContext.Milaria_Ress_Config.Single(q => q.RessID == resourceId && q.ConfigID == settingId);
                val = itemConfig2.CurrentValue;
            }
            catch (System.Exception ex)
            {
                    throw ex;
            }
            return val;
        }

        /// <summary>
        /// Resolves the setting in two steps: first the global config row by Number or Name, then
        /// the company's row that points at that config ID. A miss at either step returns an empty
        /// string instead of throwing. FirstOrDefault picks one row without error when several
        /// match. Database errors are still rethrown.
        /// </summary>
        public string GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            string val = String.Empty;
            try
            {

                // The company table is keyed by config ID, not by name, so the global row must be
                // found first.
                Milaria_Config itemConfig = this.ObjectContext.Milaria_Config.Where(q => q.Number == nameOrNumber || q.Name == nameOrNumber).FirstOrDefault();
                if (itemConfig != null)
                {
                    Milaria_Comp_Config itemConfig2 = this.ObjectContext.Milaria_Comp_Config.Where(q => q.CompID == compId && q.ConfigID == itemConfig.ID).FirstOrDefault();
                    if (itemConfig2 != null)
                    {
                        val = itemConfig2.CurrentValue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                    throw ex;
            }
            return val;
        }


        /**
         * Returns the English string for the input messageID.
         */
        public string GetMessageByID(int messageID)
        {
            // 1033 is the English LCID that GetMessageByIDWithLcid also falls back to.
            return GetMessageByIDWithLcid(messageID, 1033);
        }

        /// <summary>
        /// Returns the message text for the requested LCID, falling back to 1033, and finally to
        /// the bracketed ID. For example, message 5 with LCID 1031: if no German row exists, the
        /// second query uses 1033; if that also misses, the result is "[5]". When the first lookup
        /// succeeds, the same row is queried a second time.
        /// </summary>
        public string GetMessageByIDWithLcid(int messageID, int lcid)
        {
            var returnValue = String.Empty;

            // Check if the current lcid exists in the given message.
            var messageForTheLcid = this.ObjectContext.Milaria_Error.Where(n => (n.ID == messageID && n.LCID == lcid)).FirstOrDefault();

            // If message for the lcid is not found, return messages 
            // from the English.
            if (messageForTheLcid == null)
            {
                // Get the message for English by default.
                lcid = 1033;
            }

            // ... and return it.
            var message = this.ObjectContext.Milaria_Error.Where(n => (n.ID == messageID && n.LCID == lcid)).FirstOrDefault();

            // A missing message yields a visible placeholder such as "[42]" rather than null or an
            // empty string, so callers can always display the result.
            if (message == null)
            {
                returnValue = "[" + messageID + "]";
            }
            else
            {
                returnValue = message.ErrorMessage;
            }

            return returnValue;
        }

        /// <summary>
        /// Nullable arguments let the client leave any filter unset; the null values are passed
        /// through unchanged in the array.
        /// </summary>
        [Query()]
        public IQueryable<CapacityStatusGraphDataResult> CapacityStatusGraphData(Nullable<int> scope, Nullable<int> ScopeRefId, Nullable<int> summaryType, Nullable<System.DateTime> fromdate, Nullable<System.DateTime> Todate, Nullable<bool> IncludeExternal, Nullable<int> BookingLevel)
        {
            // The array order must match the @-parameter order in the query text below, so any
            // added argument has to be inserted in both places at the same position.
            Object[] parameters = new Object[] { scope, ScopeRefId, summaryType, fromdate, Todate, IncludeExternal, BookingLevel };

            return this.ObjectContext.CreateQuery<CapacityStatusGraphDataResult>("[SchedulingBookDomainService].[CapacityStatusGraphData](@scope, @ScopeRefId, @summaryType, @fromdate, @Todate, @IncludeExternal, @BookingLevel)", parameters);
        }

        [Query()]
        public IQueryable<AppMenuTreeListResult> GetMenuTreeList(int menuId)
        {
            Object[] parameters = new Object[] { menuId };

            return this.ObjectContext.CreateQuery<AppMenuTreeListResult>("[SchedulingBookDomainService].[GetMenuTreeList](@menuId)", parameters);
        }

        [Query()]
        public IQueryable<CompHoli> GetOffDayList(int jobId)
        {
            Object[] parameters = new Object[] { jobId };

            return this.ObjectContext.CreateQuery<CompHoli>("[SchedulingBookDomainService].[GetOffDayList](@jobId)", parameters);
        }

        [Query()]
        public IQueryable<Ress> GetResource(int resId)
        {
            Object[] parameters = new Object[] { resId };

            return this.ObjectContext.CreateQuery<Ress>("[SchedulingBookDomainService].[GetResource](@resId)", parameters);
        }

        /// <summary>
        /// IsComposable = false stops clients from adding their own filters or sorting to this
        /// query, so the result is exactly what the function returns for the ID.
        /// </summary>
        [Query(IsDefault = false, IsComposable = false)]
        public IQueryable<Ress> GetResourceByRessID(int resId)
        {
            Object[] parameters = new Object[] { resId };

            return this.ObjectContext.CreateQuery<Ress>("[SchedulingBookDomainService].[GetResourceByRessID](@resId)", parameters);
        }
        

        /// <summary>
        /// Marked as having side effects even though it only reads data, which makes RIA Services
        /// send it as a non-cached invoke. A null resId returns an empty string without touching
        /// the database.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetResourcesNameListBookForTask(Nullable<int> resId, int taskId)
        {
            string returnValue = string.Empty;

            if (resId != null)
            {
                YourResourceExt yourSchedulingBookResourceExt = new YourResourceExt();
                // Loads only rows that match both the task and the resource; ToList runs the query
                // before the rows are handed to YourResourceExt to build the name list.
                List<TaskResource> taskResourceList = this.ObjectContext.TaskResources.Where(p => p.TaskID == taskId && p.ResID == resId).ToList();
                returnValue = yourSchedulingBookResourceExt.GetResourcesNameListBook(taskResourceList);
            }

            return returnValue;
        }

        [Query()]
        public IQueryable<ResourceTaskList> GetResourceTaskList(string guidCode)
        {
            Object[] parameters = new Object[] { guidCode };

            return this.ObjectContext.CreateQuery<ResourceTaskList>("[SchedulingBookDomainService].[GetResourceTaskList](@guidCode)", parameters);
        }

        /// <summary>
        /// The default query for Ress returns the whole entity set unfiltered, so any narrowing
        /// comes from the client composing onto it.
        /// </summary>
        [Query(IsDefault = true)]
        public IQueryable<Ress> GetRess()
        {
            return this.ObjectContext.Ress;
        }

        /// <summary>
        /// Rows with JobStatusID 2 are removed by a Where composed onto the function result, so
        /// callers never receive them whatever arguments they pass.
        /// </summary>
        [Query(IsDefault = true)]
        public IQueryable<ScheduleJobList4WeekEmployeeTask> GetScheduleJobList4WeekEmployeeTask(Nullable<System.DateTime> fromDate, Nullable<int> jobId, Nullable<int> resourceId)
        {
            Object[] parameters = new Object[] {
                fromDate,
                jobId,
                resourceId};

            return this.ObjectContext.CreateQuery<ScheduleJobList4WeekEmployeeTask>("[SchedulingBookDomainService].[GetScheduleJobList4WeekEmployeeTask](@fromDate, @jobId, @resourceId)", parameters)
                .Where(q => q.JobStatusID != 2);
        }

        [Query(IsDefault = true)]
        public IQueryable<ScheduleJobList4WeekFilterTree> GetScheduleJobList4WeekFilterTreeResult()
        {
            return this.ObjectContext.ScheduleJobList4WeekFilterTree;
        }

        /// <summary>
        /// IsDefault = false keeps this from being the default query for its entity type;
        /// GetScheduleJobList4WeekFilterTreeResult and similar members fill that role for their own
        /// types.
        /// </summary>
        [Query(IsDefault = false)]
        public IQueryable<ScheduleJobList4WeekTask> GetScheduleJobList4WeekTask(Nullable<int> refType, Nullable<int> refId, Nullable<int> refSubId, Nullable<System.DateTime> fromDate, Nullable<int> jobStatusId)
        {
            Object[] parameters = new Object[] {
                refType,
                refId,
                refSubId,
                fromDate,
                jobStatusId};
            return this.ObjectContext.CreateQuery<ScheduleJobList4WeekTask>("[SchedulingBookDomainService].[GetScheduleJobList4WeekTask](@refType, @refId, @refSubId, @fromDate, @jobStatusId)", parameters);
        }

        /// <summary>
        /// applyRefFilter is forwarded as its own argument next to refType, refId and refSubId, so
        /// the function receives both the flag and the reference values.
        /// </summary>
        [Query()]
        public IQueryable<GetScheduleJobList4WeekTaskDetailResult> GetScheduleJobList4WeekTaskDetail(Nullable<System.DateTime> fromDate, Nullable<int> jobId, Nullable<bool> applyRefFilter, Nullable<int> refType, Nullable<int> refId, Nullable<int> refSubId)
        {
            Object[] parameters = new Object[] {
                fromDate,
                jobId,
                applyRefFilter,
                refType,
                refId,
                refSubId};


            return this.ObjectContext.CreateQuery<GetScheduleJobList4WeekTaskDetailResult>("[SchedulingBookDomainService].[GetScheduleJobList4WeekTaskDetail](@fromDate, @jobId, @applyRefFilter, @refType, @refId, @refSubId)", parameters);
        }

        [Query()]
        public IQueryable<ScheduleWeekListFilterTreeView> GetScheduleWeekListFilterTree()
        {
            return this.ObjectContext.ScheduleWeekListFilterTree;
        }

        /// <summary>
        /// The weeks argument is forwarded as given; the method itself places no limit on its
        /// value.
        /// </summary>
        [Query()]
        public IQueryable<ScheduleWeekListResources_New4WeekResult> GetScheduleWeekListResourceses_New4Week(Nullable<System.DateTime> fromDate, Nullable<int> scope, Nullable<int> scopeRefId, Nullable<bool> showContacts, Nullable<int> weeks)
        {
            Object[] parameters = new Object[] {
                fromDate,
                scope,
                scopeRefId,
                showContacts,
                weeks};

            return this.ObjectContext.CreateQuery<ScheduleWeekListResources_New4WeekResult>("[SchedulingBookDomainService].[GetScheduleWeekListResourceses_New4Week](@fromDate, @scope, @scopeRefId, @showContacts, @weeks)", parameters);
        }

        [Query()]
        public IQueryable<Task> GetTask(int count)
        {
            Object[] parameters = new Object[] { count };
            return this.ObjectContext.CreateQuery<Task>("[SchedulingBookDomainService].[GetTask](@count)", parameters);
        }

        [Query(IsDefault = false, IsComposable = false)]
        public IQueryable<Task> GetTaskByTaskResID(int taskResId)
        {
            Object[] parameters = new Object[] { taskResId };

            return this.ObjectContext.CreateQuery<Task>("[SchedulingBookDomainService].[GetTaskByTaskResID](@taskResId)", parameters); 
        }

        [Query()]
        public IQueryable<TaskResView> GetTaskResview(int taskResId)
        {
            Object[] parameters = new Object[] { taskResId };

            return this.ObjectContext.CreateQuery<TaskResView>("[SchedulingBookDomainService].[GetTaskResview](@taskResId)", parameters);
        }

        /// <summary>
        /// The week start is passed as a string, not a DateTime, so how it is parsed depends on the
        /// database function.
        /// </summary>
        [Query()]
        public IQueryable<TodoWeekViewResult> GetTodoWeekView(string startDateOfCurrentWeek, Nullable<int> level_1_ID, Nullable<int> level_2_ID)
        {
            Object[] parameters = new Object[] {
            startDateOfCurrentWeek,
            level_1_ID,
            level_2_ID};

            return this.ObjectContext.CreateQuery<TodoWeekViewResult>("[SchedulingBookDomainService].[GetTodoWeekView](@startDateOfCurrentWeek, @level_1_ID, @level_2_ID)", parameters);
        }

        /// <summary>
        /// dateStr is also passed as a string; scopeID and resId may be null.
        /// </summary>
        [Query()]
        public IQueryable<TodoWeekViewResDetailResult> GetTodoWeekViewDetailByResId(Nullable<int> scopeID, string dateStr, Nullable<int> resId)
        {
            Object[] parameters = new Object[] {
        scopeID,
        dateStr,
        resId};

            return this.ObjectContext.CreateQuery<TodoWeekViewResDetailResult>("[SchedulingBookDomainService].[GetTodoWeekViewDetailByResId](@scopeID, @dateStr, @resId)", parameters);
        }

        /// <summary>
        /// Creates a task through a stored function and returns the integer it reports. The
        /// ReturnValue parameter is built from a type only and placed last in the array, at index
        /// 13, so the error check and the returned value read the same slot after the call.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public Nullable<int> PlanTaskAdd(Nullable<int> planID, Nullable<int> phsNo, global::System.String taskName, Nullable<int> activityID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<System.DateTime> startTime, Nullable<System.DateTime> endTime, int prioityID, int colorID, bool milestone, Nullable<int> taskResourceID, Nullable<decimal> hour)
        {
            ObjectParameter returnValue = new ObjectParameter("ReturnValue", typeof(Nullable<int>));
            ObjectParameter[] parameters = new ObjectParameter[] {
                new ObjectParameter("PlanID", planID),
                new ObjectParameter("PlanPhsNo", phsNo),
                new ObjectParameter("TaskName", taskName),
                new ObjectParameter("ActivityID", activityID),
                new ObjectParameter("StartDate", startDate),
                new ObjectParameter("EndDate", endDate),
                new ObjectParameter("StartTime", startTime),
                new ObjectParameter("EndTime", endTime),
                new ObjectParameter("PrioityID", prioityID),
                new ObjectParameter("ColorID", colorID),
                new ObjectParameter("Milestone", milestone),
                new ObjectParameter("TaskResourceID", taskResourceID),
                new ObjectParameter("Hour", hour),
                returnValue};

            this.ObjectContext.ExecuteFunction("[SchedulingBookDomainService].[PlanTaskAdd]", parameters);

            // Index 13 is returnValue. When its value renders as "True", a DomainError carrying
            // that value is added to ErrorList, and the method still returns the same value.
            if (("True" == parameters[13].Value.ToString()))
            {
                this.ErrorList.Add(new System.ServiceModel.DomainServices.Server.DomainError("SchedulingBookDomainService.PlanTaskAdd(): " + parameters[13].Value));
            }

            // Returns whatever the function left in ReturnValue, cast to a nullable int.
            return ((System.Nullable<int>)(returnValue.Value));
        }

        /// <summary>
        /// Adds a resource assignment to an existing task. Nothing is returned to the caller.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void PlanTaskResAdd(int taskID, Nullable<int> taskResourceID, Nullable<int> activityID, Nullable<decimal> hour)
        {
            ObjectParameter[] parameters = new ObjectParameter[] {
                new ObjectParameter("TaskID", taskID),
                new ObjectParameter("TaskResourceID", taskResourceID),
                new ObjectParameter("ActivityID", activityID),
                new ObjectParameter("Hour", hour)};

            this.ObjectContext.ExecuteFunction("[SchedulingBookDomainService].[PlanTaskResAdd]", parameters);

            // The length check keeps the index read within the four-element array.
            if (parameters.Length > 4 && ("True" == parameters[4].Value.ToString()))
            {
                this.ErrorList.Add(new System.ServiceModel.DomainServices.Server.DomainError("SchedulingBookDomainService.PlanTaskResAdd(): " + parameters[4].Value));
            }

        }

        /// <summary>
        /// Moves a task resource assignment to another resource; isRedelegate is forwarded as a
        /// nullable flag.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void PlanTaskResMove(int taskResId, int resId, Nullable<bool> isRedelegate)
        {
            ObjectParameter[] parameters = new ObjectParameter[] {
                new ObjectParameter("TaskResID", taskResId),
                new ObjectParameter("ResID", resId),
                new ObjectParameter("IsRedelegate", isRedelegate)
                };

            this.ObjectContext.ExecuteFunction("[SchedulingBookDomainService].[PlanTaskResMove]", parameters);

            // As in PlanTaskResAdd, the length check bounds the read of the three-element array.
            if (parameters.Length > 3 && ("True" == parameters[3].Value.ToString()))
            {
                this.ErrorList.Add(new System.ServiceModel.DomainServices.Server.DomainError("SchedulingBookDomainService.PlanTaskResMove(): " + parameters[3].Value));
            }
        }

        /// <summary>
        /// Asks a stored function to prepare Gantt data under guidCode. The results are then read
        /// through GetResourceTaskList with the same guidCode. Index 5 holds the string returnValue
        /// parameter, which is checked after the call.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void ScheduleResourceGanttViewFillData(string guidCode, Nullable<System.DateTime> startDate, Nullable<int> weeks, Nullable<int> showTasks, Nullable<int> resId)
        {
            ObjectParameter[] parameters = new ObjectParameter[] {
                new ObjectParameter("guidCode", guidCode),
                new ObjectParameter("startDate", startDate),
                new ObjectParameter("weeks", weeks),
                new ObjectParameter("showTasks", showTasks),
                new ObjectParameter("resId", resId),
                new ObjectParameter("returnValue", typeof(string))
                };

            this.ObjectContext.ExecuteFunction("[SchedulingBookDomainService].[ScheduleResourceGanttViewFillData]", parameters);

            // A DomainError is added when the value at index 5 renders as an empty string; other
            // values add nothing.
            if (("" == parameters[5].Value.ToString()))
            {
                this.ErrorList.Add(new System.ServiceModel.DomainServices.Server.DomainError("SchedulingBookDomainService.ScheduleResourceGanttViewFillData(): " + parameters[5].Value));
            }

        }

        /// <summary>
        /// Follows the PlanTaskAdd pattern with ReturnValue at index 3: the value is checked
        /// against "True" and then returned as a nullable int.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public Nullable<int> TaskResResourceRemoveOrReplace(Nullable<int> taskId, Nullable<int> removeResourceId, Nullable<int> replaceResourceId)
        {
            ObjectParameter returnValue = new ObjectParameter("ReturnValue", typeof(Nullable<int>));
            ObjectParameter[] parameters = new ObjectParameter[] {
                new ObjectParameter("TaskID", taskId),
                new ObjectParameter("RemoveResourceID", removeResourceId),
                new ObjectParameter("ReplaceResourceID", replaceResourceId),
                returnValue};

            this.ObjectContext.ExecuteFunction("[SchedulingBookDomainService].[TaskResResourceRemoveOrReplace]", parameters);

            if (("True" == parameters[3].Value.ToString()))
            {
                this.ErrorList.Add(new System.ServiceModel.DomainServices.Server.DomainError("SchedulingBookDomainService.TaskResResourceRemoveOrReplace(): " + parameters[3].Value));
            }

            return ((System.Nullable<int>)(returnValue.Value));
        }

        /// <summary>
        /// Renames a task through a stored function. The string returnValue at index 2 is checked
        /// the same way as in ScheduleResourceGanttViewFillData.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void UpdateTaskName(Nullable<int> taskId, string newTaskName)
        {
            ObjectParameter[] parameters = new ObjectParameter[] {
                new ObjectParameter("TaskID", taskId),
                new ObjectParameter("NewTaskName", newTaskName),
                new ObjectParameter("returnValue", typeof(string))
                };

            this.ObjectContext.ExecuteFunction("[SchedulingBookDomainService].[UpdateTaskName]", parameters);

            if (("" == parameters[2].Value.ToString()))
            {
                this.ErrorList.Add(new System.ServiceModel.DomainServices.Server.DomainError("SchedulingBookDomainService.UpdateTaskName(): " + parameters[2].Value));
            }
        }
    }
}
