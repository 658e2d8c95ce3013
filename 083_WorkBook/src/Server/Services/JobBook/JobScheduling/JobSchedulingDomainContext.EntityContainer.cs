namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    

    /// <summary>
    /// Context class for domain service WorkBook.Services.JobBook.JobScheduling.JobSchedulingDomainService.
    /// </summary>
    public sealed partial class JobSchedulingDomainContext : DomainContext
    {

        /// <summary>
        /// Gets the set of <see cref="TaskUsers"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// When loaded via a query on this context, the owning <see cref="DomainContext"/> is responsible for
        /// tracking and managing change state.
        /// </summary>
        public EntitySet<TaskUsers> TaskUsers
        {
            // The set is read from the container on every access and is not cached in a field. It
            // therefore always reflects the container the base context currently holds.
            get
            {
                // GetEntitySet returns the TaskUsers set registered in the container's
                // constructor. If that registration is removed, the call throws instead of
                // returning null.
                return base.EntityContainer.GetEntitySet<TaskUsers>();
            }
        }

        /// <summary>
        /// Invokes the RejectTask operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' parameter of the 'RejectTask' service method.</param>
        /// <param name="rejectComment">The 'rejectComment' parameter of the 'RejectTask' service method.</param>
        /// <param name="taskId">The 'taskId' parameter of the 'RejectTask' service method.</param>
        /// <param name="userToAdd">The 'userToAdd' parameter of the 'RejectTask' service method.</param>
        /// <param name="userComment">The 'userComment' parameter of the 'RejectTask' service method.</param>
        /// <param name="taskUsers">The 'taskUsers' parameter of the 'RejectTask' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation RejectTask(int taskResId, string rejectComment, int taskId, int userToAdd, string userComment, List<TaskUsers> taskUsers)
        {
            // Each parameter is added once under its own name. Dictionary.Add throws
            // ArgumentException on a duplicate key, so adding the same name twice fails before
            // validation is reached.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("rejectComment", rejectComment);
            parameters.Add("taskId", taskId);
            parameters.Add("userToAdd", userToAdd);
            parameters.Add("userComment", userComment);
            // taskUsers is sent as a list of entities. Changes made to those entities in the
            // TaskUsers set are sent only with this call; they are not submitted through
            // SubmitChanges, because that set allows Edit only.
            parameters.Add("taskUsers", taskUsers);
            // ValidateMethod checks the values against the operation's parameter metadata before
            // anything is sent. The dictionary keys must match the service method's parameter
            // names exactly, or the call fails validation.
            base.ValidateMethod("RejectTask", parameters);
            // RejectTask has only this overload, with no callback and no user state. Callers must
            // watch the returned InvokeOperation's Completed event or its HasError property to
            // learn the outcome.
            return base.InvokeOperation("RejectTask", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the TaskListFillData operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="identifier">The 'identifier' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="showActiveTasks">The 'showActiveTasks' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="showBaseLineFromDate">The 'showBaseLineFromDate' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="showUserTask">The 'showUserTask' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation<string> TaskListFillData(int planId, string identifier, Nullable<bool> showActiveTasks, Nullable<DateTime> showBaseLineFromDate, bool showUserTask, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("identifier", identifier);
            // showActiveTasks and showBaseLineFromDate are nullable and may be sent as null.
            // showUserTask is a plain bool and always carries a value.
            parameters.Add("showActiveTasks", showActiveTasks);
            parameters.Add("showBaseLineFromDate", showBaseLineFromDate);
            parameters.Add("showUserTask", showUserTask);
            base.ValidateMethod("TaskListFillData", parameters);
            // The generic InvokeOperation<string> overload carries the typed callback. The value
            // the server returns is read from the operation's Value property once the operation
            // completes.
            return this.InvokeOperation<string>("TaskListFillData", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the TaskListFillData operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="identifier">The 'identifier' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="showActiveTasks">The 'showActiveTasks' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="showBaseLineFromDate">The 'showBaseLineFromDate' parameter of the 'TaskListFillData' service method.</param>
        /// <param name="showUserTask">The 'showUserTask' parameter of the 'TaskListFillData' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation<string> TaskListFillData(int planId, string identifier, Nullable<bool> showActiveTasks, Nullable<DateTime> showBaseLineFromDate, bool showUserTask)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("identifier", identifier);
            parameters.Add("showActiveTasks", showActiveTasks);
            parameters.Add("showBaseLineFromDate", showBaseLineFromDate);
            parameters.Add("showUserTask", showUserTask);
            base.ValidateMethod("TaskListFillData", parameters);
            // The untyped base call is cast to InvokeOperation<string>. This only works because
            // typeof(string) is given as the return type, so the base builds the generic
            // operation. If the two types differ, the cast throws InvalidCastException.
            return ((InvokeOperation<string>)(this.InvokeOperation("TaskListFillData", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the TaskResBookingApprove operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' parameter of the 'TaskResBookingApprove' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation TaskResBookingApprove(int taskResId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            base.ValidateMethod("TaskResBookingApprove", parameters);
            // When a callback is given, it runs on completion whether the operation succeeds or
            // fails. It should check HasError and call MarkErrorAsHandled if it handles the error;
            // otherwise the base rethrows the error.
            return base.InvokeOperation("TaskResBookingApprove", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the TaskResBookingApprove operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' parameter of the 'TaskResBookingApprove' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation TaskResBookingApprove(int taskResId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            base.ValidateMethod("TaskResBookingApprove", parameters);
            // With no callback, an error goes unhandled and is thrown unless a handler on the
            // returned operation marks it as handled.
            return base.InvokeOperation("TaskResBookingApprove", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the TaskResBookingApproveAndChangeData operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' parameter of the 'TaskResBookingApproveAndChangeData' service method.</param>
        /// <param name="bookingResourceId">The 'bookingResourceId' parameter of the 'TaskResBookingApproveAndChangeData' service method.</param>
        /// <param name="hours">The 'hours' parameter of the 'TaskResBookingApproveAndChangeData' service method.</param>
        /// <param name="approveMessage">The 'approveMessage' parameter of the 'TaskResBookingApproveAndChangeData' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation TaskResBookingApproveAndChangeData(int taskResId, int bookingResourceId, decimal hours, string approveMessage, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("bookingResourceId", bookingResourceId);
            // hours is a decimal and is sent exactly as given. The client applies no rounding or
            // range check before the call.
            parameters.Add("hours", hours);
            parameters.Add("approveMessage", approveMessage);
            base.ValidateMethod("TaskResBookingApproveAndChangeData", parameters);
            return base.InvokeOperation("TaskResBookingApproveAndChangeData", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the TaskResBookingApproveAndChangeData operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' parameter of the 'TaskResBookingApproveAndChangeData' service method.</param>
        /// <param name="bookingResourceId">The 'bookingResourceId' parameter of the 'TaskResBookingApproveAndChangeData' service method.</param>
        /// <param name="hours">The 'hours' parameter of the 'TaskResBookingApproveAndChangeData' service method.</param>
        /// <param name="approveMessage">The 'approveMessage' parameter of the 'TaskResBookingApproveAndChangeData' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation TaskResBookingApproveAndChangeData(int taskResId, int bookingResourceId, decimal hours, string approveMessage)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("bookingResourceId", bookingResourceId);
            parameters.Add("hours", hours);
            parameters.Add("approveMessage", approveMessage);
            base.ValidateMethod("TaskResBookingApproveAndChangeData", parameters);
            return base.InvokeOperation("TaskResBookingApproveAndChangeData", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the TaskResBookingApproveMultiple operation.
        /// </summary>
        /// <param name="taskResIds">The 'taskResIds' parameter of the 'TaskResBookingApproveMultiple' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation<int> TaskResBookingApproveMultiple(IEnumerable<int> taskResIds, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // taskResIds is passed as the enumerable itself. If it is a deferred query, it is
            // enumerated when the request is serialized, not here, so later changes to its source
            // can change what is sent.
            parameters.Add("taskResIds", taskResIds);
            base.ValidateMethod("TaskResBookingApproveMultiple", parameters);
            // The int result is returned in the operation's Value property. It is available only
            // after the operation completes without error.
            return this.InvokeOperation<int>("TaskResBookingApproveMultiple", typeof(int), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the TaskResBookingApproveMultiple operation.
        /// </summary>
        /// <param name="taskResIds">The 'taskResIds' parameter of the 'TaskResBookingApproveMultiple' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation<int> TaskResBookingApproveMultiple(IEnumerable<int> taskResIds)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResIds", taskResIds);
            base.ValidateMethod("TaskResBookingApproveMultiple", parameters);
            // This cast relies on typeof(int) matching InvokeOperation<int>. If one changes
            // without the other, the cast throws at run time.
            return ((InvokeOperation<int>)(this.InvokeOperation("TaskResBookingApproveMultiple", typeof(int), parameters, /*hasSideEffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the TaskResBookingEnabled operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter of the 'TaskResBookingEnabled' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation<bool> TaskResBookingEnabled(int taskId, Action<InvokeOperation<bool>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            base.ValidateMethod("TaskResBookingEnabled", parameters);
            // The operation is declared with side effects even though it returns a bool. Because
            // hasSideEffects is true, WCF RIA sends it as a POST, which is not served from an HTTP
            // cache.
            return this.InvokeOperation<bool>("TaskResBookingEnabled", typeof(bool), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the TaskResBookingEnabled operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' parameter of the 'TaskResBookingEnabled' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation<bool> TaskResBookingEnabled(int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            base.ValidateMethod("TaskResBookingEnabled", parameters);
            // The cast depends on typeof(bool) matching InvokeOperation<bool>.
            return ((InvokeOperation<bool>)(this.InvokeOperation("TaskResBookingEnabled", typeof(bool), parameters, /*hasSideEffects*/true, null, null)));
        }

        /// <summary>
        /// Invokes the TaskResBookingReject operation.
        /// </summary>
        /// <param name="taskResIds">The 'taskResIds' parameter of the 'TaskResBookingReject' service method.</param>
        /// <param name="rejectComment">The 'rejectComment' parameter of the 'TaskResBookingReject' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation TaskResBookingReject(IEnumerable<int> taskResIds, string rejectComment, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // taskResIds and rejectComment go out in a single request. Every booking in the list
            // is rejected under the same comment.
            parameters.Add("taskResIds", taskResIds);
            parameters.Add("rejectComment", rejectComment);
            base.ValidateMethod("TaskResBookingReject", parameters);
            return base.InvokeOperation("TaskResBookingReject", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the TaskResBookingReject operation.
        /// </summary>
        /// <param name="taskResIds">The 'taskResIds' parameter of the 'TaskResBookingReject' service method.</param>
        /// <param name="rejectComment">The 'rejectComment' parameter of the 'TaskResBookingReject' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation TaskResBookingReject(IEnumerable<int> taskResIds, string rejectComment)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResIds", taskResIds);
            parameters.Add("rejectComment", rejectComment);
            base.ValidateMethod("TaskResBookingReject", parameters);
            return base.InvokeOperation("TaskResBookingReject", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the TaskUpdatePrice operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter of the 'TaskUpdatePrice' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation TaskUpdatePrice(int planId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            base.ValidateMethod("TaskUpdatePrice", parameters);
            // TaskUpdatePrice receives only planId. The whole plan is the unit sent to the server.
            return base.InvokeOperation("TaskUpdatePrice", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the TaskUpdatePrice operation.
        /// </summary>
        /// <param name="planId">The 'planId' parameter of the 'TaskUpdatePrice' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation TaskUpdatePrice(int planId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            base.ValidateMethod("TaskUpdatePrice", parameters);
            return base.InvokeOperation("TaskUpdatePrice", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the UpdateTag operation.
        /// </summary>
        /// <param name="tag">The 'tag' parameter of the 'UpdateTag' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation UpdateTag(Tag tag, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // UpdateTag sends the tag entity as a parameter. The Tag set allows Add only, so edits
            // to an existing Tag cannot go through SubmitChanges and must be sent this way.
            parameters.Add("tag", tag);
            base.ValidateMethod("UpdateTag", parameters);
            return base.InvokeOperation("UpdateTag", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the UpdateTag operation.
        /// </summary>
        /// <param name="tag">The 'tag' parameter of the 'UpdateTag' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation UpdateTag(Tag tag)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tag", tag);
            base.ValidateMethod("UpdateTag", parameters);
            return base.InvokeOperation("UpdateTag", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the UpdateTaskList operation.
        /// </summary>
        /// <param name="TaskId">The 'TaskId' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="identifier">The 'identifier' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="TaskName">The 'TaskName' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="StartDate">The 'StartDate' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="EndDate">The 'EndDate' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="Predecessor">The 'Predecessor' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="AssignedResources">The 'AssignedResources' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="parentId">The 'parentId' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation UpdateTaskList(Nullable<int> TaskId, string identifier, string TaskName, Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, string Predecessor, string AssignedResources, Nullable<int> parentId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // TaskId and parentId are nullable. A null is sent as is, with no default value
            // substituted.
            parameters.Add("TaskId", TaskId);
            parameters.Add("identifier", identifier);
            parameters.Add("TaskName", TaskName);
            parameters.Add("StartDate", StartDate);
            parameters.Add("EndDate", EndDate);
            parameters.Add("Predecessor", Predecessor);
            parameters.Add("AssignedResources", AssignedResources);
            parameters.Add("parentId", parentId);
            base.ValidateMethod("UpdateTaskList", parameters);
            // The call returns as soon as the request is queued. The operation always completes
            // asynchronously, so it is not done when this method returns.
            return base.InvokeOperation("UpdateTaskList", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the UpdateTaskList operation.
        /// </summary>
        /// <param name="TaskId">The 'TaskId' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="identifier">The 'identifier' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="TaskName">The 'TaskName' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="StartDate">The 'StartDate' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="EndDate">The 'EndDate' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="Predecessor">The 'Predecessor' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="AssignedResources">The 'AssignedResources' parameter of the 'UpdateTaskList' service method.</param>
        /// <param name="parentId">The 'parentId' parameter of the 'UpdateTaskList' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation UpdateTaskList(Nullable<int> TaskId, string identifier, string TaskName, Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, string Predecessor, string AssignedResources, Nullable<int> parentId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("TaskId", TaskId);
            parameters.Add("identifier", identifier);
            parameters.Add("TaskName", TaskName);
            parameters.Add("StartDate", StartDate);
            parameters.Add("EndDate", EndDate);
            parameters.Add("Predecessor", Predecessor);
            parameters.Add("AssignedResources", AssignedResources);
            parameters.Add("parentId", parentId);
            base.ValidateMethod("UpdateTaskList", parameters);
            return base.InvokeOperation("UpdateTaskList", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }

        /// <summary>
        /// Invokes the UpdateTaskList2 operation.
        /// </summary>
        /// <param name="items">The 'items' parameter of the 'UpdateTaskList2' service method.</param>
        /// <param name="callback">
        /// Optional callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed to the <paramref name="callback"/>
        /// delegate when the operation completes.
        /// </param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation UpdateTaskList2(List<GanttActivityViewCustom> items, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // items is a list of GanttActivityViewCustom values sent whole in one call.
            parameters.Add("items", items);
            base.ValidateMethod("UpdateTaskList2", parameters);
            return base.InvokeOperation("UpdateTaskList2", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }

        /// <summary>
        /// Invokes the UpdateTaskList2 operation.
        /// </summary>
        /// <param name="items">The 'items' parameter of the 'UpdateTaskList2' service method.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> instance to track the method invocation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if any input parameters are null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if the operation has already been invoked.</exception>
        public InvokeOperation UpdateTaskList2(List<GanttActivityViewCustom> items)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("items", items);
            base.ValidateMethod("UpdateTaskList2", parameters);
            return base.InvokeOperation("UpdateTaskList2", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }
        
        /// <summary>
        /// The base DomainContext calls this to build its entity container. Every entity type that
        /// this context loads or tracks must be registered in the returned container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A new container is returned on each call. Entity sets are created in its
            // constructor, not here.
            return new JobSchedulingDomainContextEntityContainer();
        }
        
        
        /// <summary>
        /// Defines the <see cref="DomainContext"/> container with all the <see cref="EntitySet"/> and associations.
        /// </summary>
        internal sealed class JobSchedulingDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// The EntitySetOperations flags limit which changes the client may make to each set.
            /// For example, adding to or removing from a set registered with None or Edit throws
            /// InvalidOperationException on the client. Widening a flag here without a matching
            /// server-side method causes SubmitChanges to fail.
            /// </summary>
            public JobSchedulingDomainContextEntityContainer()
            {
                // PickList is written with global:: and its full namespace so the reference
                // resolves to this type whatever the using directives bring into scope.
                base.CreateEntitySet<global::WorkBook.Server.BusinessLogic.PickList>(EntitySetOperations.None);
                base.CreateEntitySet<ActPx>(EntitySetOperations.None);
                base.CreateEntitySet<CompHoli>(EntitySetOperations.None);
                base.CreateEntitySet<Emp>(EntitySetOperations.None);
                base.CreateEntitySet<EmpActivity>(EntitySetOperations.None);
                base.CreateEntitySet<GetJobResourceListResult>(EntitySetOperations.None);
                base.CreateEntitySet<GetJobTeamListResult>(EntitySetOperations.None);
                base.CreateEntitySet<GetPlanBookingForecastResult>(EntitySetOperations.None);
                // This set allows Remove only. Its entities can be detached or deleted, but never
                // added or edited.
                base.CreateEntitySet<GetResourceListNotInJobTeamResult>(EntitySetOperations.Remove);
                // Edit and Remove are allowed, but Add is not. New allocation rows cannot be
                // created on the client.
                base.CreateEntitySet<GetTaskManualHourAllocationListResult>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Both Task and JobPlan allow Add, Edit and Remove, so new instances of these
                // types can be created and submitted from the client.
                base.CreateEntitySet<JobPlan>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                base.CreateEntitySet<JobPlan2>(EntitySetOperations.None);
                base.CreateEntitySet<JobPlanBookingStatus>(EntitySetOperations.None);
                base.CreateEntitySet<JobPlanResourceBookingView>(EntitySetOperations.None);
                base.CreateEntitySet<JobPlanTimeEntrySeqDataList>(EntitySetOperations.Edit);
                base.CreateEntitySet<PlanSaleSum>(EntitySetOperations.None);
                base.CreateEntitySet<ResourcesSchedulingEnabled>(EntitySetOperations.None);
                base.CreateEntitySet<Ress>(EntitySetOperations.None);
                base.CreateEntitySet<RessTaskApprover>(EntitySetOperations.None);
                base.CreateEntitySet<SysTeam>(EntitySetOperations.None);
                base.CreateEntitySet<TableChangeLogTaskResView>(EntitySetOperations.None);
                // Add only. Changes to an existing Tag must go through UpdateTag.
                base.CreateEntitySet<Tag>(EntitySetOperations.Add);
                base.CreateEntitySet<TagRef>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                base.CreateEntitySet<Task>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                base.CreateEntitySet<TaskColor>(EntitySetOperations.None);
                base.CreateEntitySet<TaskJournalNoteView>(EntitySetOperations.Edit);
                // TaskList can be edited and removed but not added. New rows come from the
                // TaskListFillData and UpdateTaskList operations, not from SubmitChanges.
                base.CreateEntitySet<TaskList>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                base.CreateEntitySet<TaskPh>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                base.CreateEntitySet<TaskPhPx>(EntitySetOperations.None);
                base.CreateEntitySet<TaskRe>(EntitySetOperations.Edit);
                base.CreateEntitySet<TaskResBookingApprovalView>(EntitySetOperations.Edit);
                base.CreateEntitySet<TaskResEx>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                base.CreateEntitySet<TaskResourceDayBooking>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                base.CreateEntitySet<TaskResourceInfo>(EntitySetOperations.None);
                base.CreateEntitySet<tasksDDN>(EntitySetOperations.None);
                base.CreateEntitySet<TaskStatus>(EntitySetOperations.None);
                // TaskUsers allows Edit only. Rows cannot be added to or removed from this set on
                // the client.
                base.CreateEntitySet<TaskUsers>(EntitySetOperations.Edit);
                // Sets registered with None are read-only. They hold loaded data, and any change
                // to their entities cannot be submitted.
                base.CreateEntitySet<TimeReg>(EntitySetOperations.None);
            }
        }
    }
}
