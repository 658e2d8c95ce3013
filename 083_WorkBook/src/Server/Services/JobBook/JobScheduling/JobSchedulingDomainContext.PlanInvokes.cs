namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Server.Services.SchedulingBook;


    public sealed partial class JobSchedulingDomainContext : DomainContext
    {
        /// <summary>
        /// Invokes the 'PhaseUpdate' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="action">The 'action' parameter.</param>
        /// <param name="phaseNo">The 'phaseNo' parameter.</param>
        /// <param name="param1">The 'param1' parameter.</param>
        /// <param name="param2">The 'param2' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PhaseUpdate(System.Nullable<int> planId, System.Nullable<int> action, System.Nullable<int> phaseNo, System.Nullable<int> param1, System.Nullable<int> param2, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary keys must match the server operation's parameter names exactly,
            // including case, or the call cannot be bound. Each key is added once, because
            // Dictionary.Add throws on a duplicate key.
            parameters.Add("planId", planId);
            parameters.Add("action", action);
            parameters.Add("phaseNo", phaseNo);
            parameters.Add("param1", param1);
            parameters.Add("param2", param2);
            // ValidateMethod checks these values against the validation rules declared for the
            // 'PhaseUpdate' operation and throws before anything is sent if one fails. The call
            // must stay ahead of InvokeOperation so an invalid request never reaches the server.
            this.ValidateMethod("PhaseUpdate", parameters);
            // hasSideEffects is true, so the call is sent as a state-changing request and not as a
            // cacheable read. The returned operation completes asynchronously; the callback runs
            // on completion, and failures are reported through HasError and Error, not thrown
            // here.
            return this.InvokeOperation<int>("PhaseUpdate", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PhaseUpdate' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="action">The 'action' parameter.</param>
        /// <param name="phaseNo">The 'phaseNo' parameter.</param>
        /// <param name="param1">The 'param1' parameter.</param>
        /// <param name="param2">The 'param2' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PhaseUpdate(System.Nullable<int> planId, System.Nullable<int> action, System.Nullable<int> phaseNo, System.Nullable<int> param1, System.Nullable<int> param2)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("action", action);
            parameters.Add("phaseNo", phaseNo);
            parameters.Add("param1", param1);
            parameters.Add("param2", param2);
            this.ValidateMethod("PhaseUpdate", parameters);
            // Without a callback the caller must watch the returned operation's Completed event,
            // or read its result, once the call finishes. Error is only meaningful after
            // completion.
            return ((InvokeOperation<int>)(this.InvokeOperation("PhaseUpdate", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanAddResource' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="ressId">The 'ressId' parameter.</param>
        /// <param name="Hours">The 'Hours' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanAddResource(int taskId, System.Nullable<int> ressId, decimal Hours, Action<InvokeOperation<int>> callback, object userState)
        {
            // The key "Hours" is capitalised, unlike "hours" in PlanTaskResAddTeam. Each key
            // follows its own server signature, so neither should be normalised.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("ressId", ressId);
            parameters.Add("Hours", Hours);
            this.ValidateMethod("PlanAddResource", parameters);
            return this.InvokeOperation<int>("PlanAddResource", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanAddResource' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="ressId">The 'ressId' parameter.</param>
        /// <param name="Hours">The 'Hours' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanAddResource(int taskId, System.Nullable<int> ressId, decimal Hours)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("ressId", ressId);
            parameters.Add("Hours", Hours);
            this.ValidateMethod("PlanAddResource", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanAddResource", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanCopy' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="planTitle">The 'planTitle' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanCopy(System.Nullable<int> planId, string planTitle, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // planTitle is passed as given; a null or empty title is not checked here beyond what
            // ValidateMethod enforces.
            parameters.Add("planId", planId);
            parameters.Add("planTitle", planTitle);
            this.ValidateMethod("PlanCopy", parameters);
            return this.InvokeOperation<int>("PlanCopy", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanCopy' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="planTitle">The 'planTitle' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanCopy(System.Nullable<int> planId, string planTitle)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("planTitle", planTitle);
            this.ValidateMethod("PlanCopy", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanCopy", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanCreateNew' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanCreateNew(int jobId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // PlanCreateNew and PlanDelete both key on jobId, not on a plan id, so both identify
            // their target by the job.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("PlanCreateNew", parameters);
            return this.InvokeOperation<int>("PlanCreateNew", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanCreateNew' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanCreateNew(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("PlanCreateNew", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanCreateNew", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanDelete' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanDelete(int jobId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The value sent is a job id, even though the operation deletes a plan; callers must
            // pass the job's id here.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("PlanDelete", parameters);
            return this.InvokeOperation<int>("PlanDelete", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanDelete' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanDelete(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("PlanDelete", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanDelete", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanDelResource' operation.
        /// </summary>
        /// <param name="res">The 'res' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PlanDelResource(TaskResEx res, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // res is a TaskResEx object, so it is serialized as the whole parameter, not reduced
            // to an id. Whatever the object holds when this line runs is what gets sent.
            parameters.Add("res", res);
            this.ValidateMethod("PlanDelResource", parameters);
            // The return type is typeof(void), so the operation carries no Value; completion and
            // HasError are the only outcome a caller can observe.
            return this.InvokeOperation("PlanDelResource", typeof(void), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanDelResource' operation.
        /// </summary>
        /// <param name="res">The 'res' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PlanDelResource(TaskResEx res)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("res", res);
            this.ValidateMethod("PlanDelResource", parameters);
            // This call returns the operation directly with no cast, because a void operation has
            // no typed result to expose.
            return this.InvokeOperation("PlanDelResource", typeof(void), parameters, /*hasSideEeffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the 'PlanDuplicateSP' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="copyTaskResources">The 'copyTaskResources' parameter.</param>
        /// <param name="newStartDate">The 'newStartDate' parameter.</param>
        /// <param name="copyResourceHoursAllocation">The 'copyResourceHoursAllocation' parameter.</param>
        /// <param name="newPlanName">The 'newPlanName' parameter.</param>
        /// <param name="activateNewPlan">The 'activateNewPlan' parameter.</param>
        /// <param name="endDate">The 'endDate' parameter.</param>
        /// <param name="TemplateCopy">The 'TemplateCopy' parameter.</param>
        /// <param name="copyMethod">The 'copyMethod' parameter.</param>
        /// <param name="bookingLevel">The 'bookingLevel' parameter.</param>
        /// <param name="bookingMethod">The 'bookingMethod' parameter.</param>
        /// <param name="DeactivateCurrentPlan">The 'DeactivateCurrentPlan' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> PlanDuplicateSP(int planId, bool copyTaskResources, System.Nullable<System.DateTime> newStartDate, System.Nullable<bool> copyResourceHoursAllocation, string newPlanName, System.Nullable<bool> activateNewPlan, System.Nullable<System.DateTime> endDate, System.Nullable<bool> TemplateCopy, System.Nullable<int> copyMethod, System.Nullable<int> bookingLevel, System.Nullable<int> bookingMethod, System.Nullable<bool> DeactivateCurrentPlan, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("copyTaskResources", copyTaskResources);
            // newStartDate, endDate and the nullable flags go to the server as null when unset.
            // Any default for a missing value is decided by the server, not here.
            parameters.Add("newStartDate", newStartDate);
            parameters.Add("copyResourceHoursAllocation", copyResourceHoursAllocation);
            parameters.Add("newPlanName", newPlanName);
            parameters.Add("activateNewPlan", activateNewPlan);
            parameters.Add("endDate", endDate);
            parameters.Add("TemplateCopy", TemplateCopy);
            parameters.Add("copyMethod", copyMethod);
            parameters.Add("bookingLevel", bookingLevel);
            parameters.Add("bookingMethod", bookingMethod);
            parameters.Add("DeactivateCurrentPlan", DeactivateCurrentPlan);
            this.ValidateMethod("PlanDuplicateSP", parameters);
            // The result type is a nullable int, so a completed call can carry no value at all;
            // callers must test HasValue on Value rather than read it as an int.
            return this.InvokeOperation<System.Nullable<int>>("PlanDuplicateSP", typeof(System.Nullable<int>), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanDuplicateSP' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="copyTaskResources">The 'copyTaskResources' parameter.</param>
        /// <param name="newStartDate">The 'newStartDate' parameter.</param>
        /// <param name="copyResourceHoursAllocation">The 'copyResourceHoursAllocation' parameter.</param>
        /// <param name="newPlanName">The 'newPlanName' parameter.</param>
        /// <param name="activateNewPlan">The 'activateNewPlan' parameter.</param>
        /// <param name="endDate">The 'endDate' parameter.</param>
        /// <param name="TemplateCopy">The 'TemplateCopy' parameter.</param>
        /// <param name="copyMethod">The 'copyMethod' parameter.</param>
        /// <param name="bookingLevel">The 'bookingLevel' parameter.</param>
        /// <param name="bookingMethod">The 'bookingMethod' parameter.</param>
        /// <param name="DeactivateCurrentPlan">The 'DeactivateCurrentPlan' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> PlanDuplicateSP(int planId, bool copyTaskResources, System.Nullable<System.DateTime> newStartDate, System.Nullable<bool> copyResourceHoursAllocation, string newPlanName, System.Nullable<bool> activateNewPlan, System.Nullable<System.DateTime> endDate, System.Nullable<bool> TemplateCopy, System.Nullable<int> copyMethod, System.Nullable<int> bookingLevel, System.Nullable<int> bookingMethod, System.Nullable<bool> DeactivateCurrentPlan)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("copyTaskResources", copyTaskResources);
            parameters.Add("newStartDate", newStartDate);
            parameters.Add("copyResourceHoursAllocation", copyResourceHoursAllocation);
            parameters.Add("newPlanName", newPlanName);
            parameters.Add("activateNewPlan", activateNewPlan);
            parameters.Add("endDate", endDate);
            parameters.Add("TemplateCopy", TemplateCopy);
            parameters.Add("copyMethod", copyMethod);
            parameters.Add("bookingLevel", bookingLevel);
            parameters.Add("bookingMethod", bookingMethod);
            parameters.Add("DeactivateCurrentPlan", DeactivateCurrentPlan);
            this.ValidateMethod("PlanDuplicateSP", parameters);
            // InvokeOperation returns the non-generic base type, so the cast is needed to expose
            // the typed Value. It holds only because typeof(System.Nullable<int>) matches the
            // generic argument; change one without the other and the cast fails at run time.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("PlanDuplicateSP", typeof(System.Nullable<int>), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanPhaseAddTasks' operation.
        /// </summary>
        /// <param name="PlanId">The 'PlanId' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanPhaseAddTasks(int PlanId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key "PlanId" is capitalised, unlike "planId" used elsewhere in this class. It
            // must match this operation's own parameter name.
            parameters.Add("PlanId", PlanId);
            this.ValidateMethod("PlanPhaseAddTasks", parameters);
            return this.InvokeOperation<int>("PlanPhaseAddTasks", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanPhaseAddTasks' operation.
        /// </summary>
        /// <param name="PlanId">The 'PlanId' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanPhaseAddTasks(int PlanId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PlanId", PlanId);
            this.ValidateMethod("PlanPhaseAddTasks", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanPhaseAddTasks", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanRecalc' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanRecalc(System.Nullable<int> planId, int taskId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // planId is nullable while taskId is not, so callers can leave the plan out but must
            // always supply a task.
            parameters.Add("planId", planId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanRecalc", parameters);
            return this.InvokeOperation<int>("PlanRecalc", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanRecalc' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanRecalc(System.Nullable<int> planId, int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanRecalc", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanRecalc", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanSort' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="sortType">The 'sortType' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PlanSort(int planId, int sortType, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // sortType is a plain int and is passed unchecked; only ValidateMethod can reject an
            // unsupported value before the call is sent.
            parameters.Add("planId", planId);
            parameters.Add("sortType", sortType);
            this.ValidateMethod("PlanSort", parameters);
            return this.InvokeOperation("PlanSort", typeof(void), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanSort' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="sortType">The 'sortType' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PlanSort(int planId, int sortType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("sortType", sortType);
            this.ValidateMethod("PlanSort", parameters);
            return this.InvokeOperation("PlanSort", typeof(void), parameters, /*hasSideEeffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the 'PlanTaskAdd' operation.
        /// </summary>
        /// <param name="planID">The 'planID' parameter.</param>
        /// <param name="phaseNo">The 'phaseNo' parameter.</param>
        /// <param name="activityId">The 'activityId' parameter.</param>
        /// <param name="taskName">The 'taskName' parameter.</param>
        /// <param name="date">The 'date' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskAdd(System.Nullable<int> planID, System.Nullable<int> phaseNo, System.Nullable<int> activityId, string taskName, System.Nullable<System.DateTime> date, Action<InvokeOperation<int>> callback, object userState)
        {
            // Every argument except the callback is nullable. Any argument left null reaches the
            // server as null, and this proxy applies no defaults.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planID", planID);
            parameters.Add("phaseNo", phaseNo);
            parameters.Add("activityId", activityId);
            parameters.Add("taskName", taskName);
            parameters.Add("date", date);
            this.ValidateMethod("PlanTaskAdd", parameters);
            return this.InvokeOperation<int>("PlanTaskAdd", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskAdd' operation.
        /// </summary>
        /// <param name="planID">The 'planID' parameter.</param>
        /// <param name="phaseNo">The 'phaseNo' parameter.</param>
        /// <param name="activityId">The 'activityId' parameter.</param>
        /// <param name="taskName">The 'taskName' parameter.</param>
        /// <param name="date">The 'date' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskAdd(System.Nullable<int> planID, System.Nullable<int> phaseNo, System.Nullable<int> activityId, string taskName, System.Nullable<System.DateTime> date)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planID", planID);
            parameters.Add("phaseNo", phaseNo);
            parameters.Add("activityId", activityId);
            parameters.Add("taskName", taskName);
            parameters.Add("date", date);
            this.ValidateMethod("PlanTaskAdd", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskAdd", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanTaskAddForPortal' operation.
        /// </summary>
        /// <param name="task">The 'task' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskAddForPortal(JobPlanTask task, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The whole JobPlanTask object is serialized as the single 'task' parameter, so every
            // field it holds at this point goes to the server.
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskAddForPortal", parameters);
            return this.InvokeOperation<int>("PlanTaskAddForPortal", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskAddForPortal' operation.
        /// </summary>
        /// <param name="task">The 'task' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskAddForPortal(JobPlanTask task)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskAddForPortal", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskAddForPortal", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanTaskAddWithResource' operation.
        /// </summary>
        /// <param name="planID">The 'planID' parameter.</param>
        /// <param name="phaseNo">The 'phaseNo' parameter.</param>
        /// <param name="activityId">The 'activityId' parameter.</param>
        /// <param name="taskName">The 'taskName' parameter.</param>
        /// <param name="date">The 'date' parameter.</param>
        /// <param name="taskResourceId">The 'taskResourceId' parameter.</param>
        /// <param name="taskResourceHours">The 'taskResourceHours' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskAddWithResource(System.Nullable<int> planID, System.Nullable<int> phaseNo, System.Nullable<int> activityId, string taskName, System.Nullable<System.DateTime> date, System.Nullable<int> taskResourceId, System.Nullable<decimal> taskResourceHours, Action<InvokeOperation<int>> callback, object userState)
        {
            // taskResourceId and taskResourceHours are sent together but are independently
            // nullable. Nothing here requires that both, or neither, be set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planID", planID);
            parameters.Add("phaseNo", phaseNo);
            parameters.Add("activityId", activityId);
            parameters.Add("taskName", taskName);
            parameters.Add("date", date);
            parameters.Add("taskResourceId", taskResourceId);
            parameters.Add("taskResourceHours", taskResourceHours);
            this.ValidateMethod("PlanTaskAddWithResource", parameters);
            return this.InvokeOperation<int>("PlanTaskAddWithResource", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskAddWithResource' operation.
        /// </summary>
        /// <param name="planID">The 'planID' parameter.</param>
        /// <param name="phaseNo">The 'phaseNo' parameter.</param>
        /// <param name="activityId">The 'activityId' parameter.</param>
        /// <param name="taskName">The 'taskName' parameter.</param>
        /// <param name="date">The 'date' parameter.</param>
        /// <param name="taskResourceId">The 'taskResourceId' parameter.</param>
        /// <param name="taskResourceHours">The 'taskResourceHours' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskAddWithResource(System.Nullable<int> planID, System.Nullable<int> phaseNo, System.Nullable<int> activityId, string taskName, System.Nullable<System.DateTime> date, System.Nullable<int> taskResourceId, System.Nullable<decimal> taskResourceHours)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planID", planID);
            parameters.Add("phaseNo", phaseNo);
            parameters.Add("activityId", activityId);
            parameters.Add("taskName", taskName);
            parameters.Add("date", date);
            parameters.Add("taskResourceId", taskResourceId);
            parameters.Add("taskResourceHours", taskResourceHours);
            this.ValidateMethod("PlanTaskAddWithResource", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskAddWithResource", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanTaskDelete' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskDelete(int taskId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanTaskDelete", parameters);
            return this.InvokeOperation<int>("PlanTaskDelete", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskDelete' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskDelete(int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanTaskDelete", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskDelete", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanTaskDeleteCheck' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> PlanTaskDeleteCheck(System.Nullable<int> planId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("PlanTaskDeleteCheck", parameters);
            // As with PlanDuplicateSP, the result is a nullable int and may complete with no
            // value, so handlers must check for null before using it.
            return this.InvokeOperation<System.Nullable<int>>("PlanTaskDeleteCheck", typeof(System.Nullable<int>), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskDeleteCheck' operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<System.Nullable<int>> PlanTaskDeleteCheck(System.Nullable<int> planId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("PlanTaskDeleteCheck", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("PlanTaskDeleteCheck", typeof(System.Nullable<int>), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanTaskDublicate' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="copyMethod">The 'copyMethod' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskDublicate(int taskId, int copyMethod, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // copyMethod is a plain int passed through unchecked, as in PlanDuplicateSP, where it
            // is nullable.
            parameters.Add("taskId", taskId);
            parameters.Add("copyMethod", copyMethod);
            this.ValidateMethod("PlanTaskDublicate", parameters);
            return this.InvokeOperation<int>("PlanTaskDublicate", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskDublicate' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="copyMethod">The 'copyMethod' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskDublicate(int taskId, int copyMethod)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("copyMethod", copyMethod);
            this.ValidateMethod("PlanTaskDublicate", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskDublicate", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanTaskMove' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="moveUp">The 'moveUp' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskMove(int taskId, bool moveUp, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // moveUp selects the direction of the move. Each call makes one request, so moving a
            // task several places needs one call per step, each sent after the last one completes.
            parameters.Add("taskId", taskId);
            parameters.Add("moveUp", moveUp);
            this.ValidateMethod("PlanTaskMove", parameters);
            return this.InvokeOperation<int>("PlanTaskMove", typeof(int), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskMove' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="moveUp">The 'moveUp' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> PlanTaskMove(int taskId, bool moveUp)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("moveUp", moveUp);
            this.ValidateMethod("PlanTaskMove", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskMove", typeof(int), parameters, /*hasSideEeffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PlanTaskResAddTeam' operation.
        /// </summary>
        /// <param name="TaskId">The 'TaskId' parameter.</param>
        /// <param name="TeamId">The 'TeamId' parameter.</param>
        /// <param name="hours">The 'hours' parameter.</param>
        /// <param name="incContact">The 'incContact' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PlanTaskResAddTeam(int TaskId, int TeamId, decimal hours, bool incContact, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // "TaskId" and "TeamId" are capitalised here while "hours" is not; keep each key
            // exactly as the server operation names it.
            parameters.Add("TaskId", TaskId);
            parameters.Add("TeamId", TeamId);
            parameters.Add("hours", hours);
            parameters.Add("incContact", incContact);
            this.ValidateMethod("PlanTaskResAddTeam", parameters);
            return this.InvokeOperation("PlanTaskResAddTeam", typeof(void), parameters, /*hasSideEeffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskResAddTeam' operation.
        /// </summary>
        /// <param name="TaskId">The 'TaskId' parameter.</param>
        /// <param name="TeamId">The 'TeamId' parameter.</param>
        /// <param name="hours">The 'hours' parameter.</param>
        /// <param name="incContact">The 'incContact' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PlanTaskResAddTeam(int TaskId, int TeamId, decimal hours, bool incContact)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("TaskId", TaskId);
            parameters.Add("TeamId", TeamId);
            parameters.Add("hours", hours);
            parameters.Add("incContact", incContact);
            this.ValidateMethod("PlanTaskResAddTeam", parameters);
            return this.InvokeOperation("PlanTaskResAddTeam", typeof(void), parameters, /*hasSideEeffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the 'RejectTask' operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' parameter.</param>
        /// <param name="rejectComment">The 'rejectComment' parameter.</param>
        /// <param name="taskId">The 'taskId' parameter.</param>
        /// <param name="userToAdd">The 'userToAdd' parameter.</param>
        /// <param name="userComment">The 'userComment' parameter.</param>
        /// <param name="taskUsers">The 'taskUsers' parameter.</param>
        /// <param name="callback">The invoke operation's callback.</param>
        /// <param name="userState">The user state, will be provided to the callback.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation RejectTask(int taskResId, string rejectComment, int taskId, int userToAdd, string userComment, List<TaskUsers> taskUsers, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("rejectComment", rejectComment);
            parameters.Add("taskId", taskId);
            parameters.Add("userToAdd", userToAdd);
            parameters.Add("userComment", userComment);
            // taskUsers is sent as a list. A null list and an empty list are passed on as they
            // are, and the server sees them as different values.
            parameters.Add("taskUsers", taskUsers);
            this.ValidateMethod("RejectTask", parameters);
            // RejectTask takes only the callback form here, so callers must supply a callback, or
            // pass null and watch the returned operation.
            return this.InvokeOperation("RejectTask", typeof(void), parameters, /*hasSideEeffects*/true, callback, userState);
        }
    }
}
