/*
 * Builds client-side requests for a job expenditure domain service, as one partial piece of a WCF
 * RIA Services DomainContext. Every method follows the same three steps: it packs its arguments
 * into a dictionary keyed by the server parameter names, asks the base context to validate that
 * call against the client method of the same name, and then hands the same dictionary to the base
 * class. Query methods only return an EntityQuery description, which does not run until the caller
 * passes it to the context's Load. The one invoke method, CancelJobMoveExcute, starts its server
 * call at once and reports back through a callback. The inherited DomainContext is the only state
 * the methods share.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {

    /// <summary>
    /// The DomainContext corresponding to 'JobExpenditureDomainService'.
    /// </summary>
    public sealed partial class JobExpenditureDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext {
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry00SumResult}"/> representing a query for the 'GetJobExpenseTimeEntry00Sum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry00SumResult> GetJobExpenseTimeEntry00SumQuery(int currentJob, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate) {
            // A new dictionary is built on each call, so two queries made from this context never
            // share or overwrite each other's arguments.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // currentJob is a plain int, so this entry always holds a boxed number, and 0 is sent
            // as 0 rather than as a missing value.
            inputParameters.Add("currentJob", currentJob);
            // If fromDate has no value, boxing the Nullable gives a null reference. The entry is
            // still added, with null as its value, so the key set stays the same whether or not a
            // date is given.
            inputParameters.Add("fromDate", fromDate);
            // This group's first query calls the range end "toDate". The query after it uses
            // "endDate", so each key must match its own server operation and not its neighbour's.
            inputParameters.Add("toDate", toDate);
            // ValidateMethod looks up this client method by the name with the Query suffix and
            // checks the collected arguments against it, throwing before any query exists if they
            // fail. It runs after every Add because it only sees what is already in the
            // dictionary.
            this.ValidateMethod("GetJobExpenseTimeEntry00SumQuery", inputParameters);
            // The name without the Query suffix identifies the server operation. false marks the
            // query as having no side effects, and true makes it composable, so a caller may
            // append Where, OrderBy, Skip or Take before loading. No request is sent until the
            // result is passed to Load.
            return base.CreateQuery<GetJobExpenseTimeEntry00SumResult>("GetJobExpenseTimeEntry00Sum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry01AllResult}"/> representing a query for the 'GetJobExpenseTimeEntry01All' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry01AllResult> GetJobExpenseTimeEntry01AllQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // Each query in this family takes the same four arguments: job, currency, range start
            // and range end. Only the operation name and the result type change between them.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // jobId is nullable here, unlike currentJob in the 00 query. A call with no job still
            // adds this key, with a null value, and how null is treated is decided on the server
            // side.
            inputParameters.Add("jobId", jobId);
            // currencyID is passed through as given. The client applies no default or conversion,
            // so a null currency reaches the server as null.
            inputParameters.Add("currencyID", currencyID);
            // The keys are read by name, not by position, so the order of these Add calls does not
            // matter to the server. What matters is that the set of keys equals the operation's
            // parameter names.
            inputParameters.Add("fromDate", fromDate);
            // Dictionary.Add throws on a repeated key. Each key here is a distinct literal, so
            // that can only happen if a later change adds the same name twice.
            inputParameters.Add("endDate", endDate);
            // The string must stay identical to this method's own name, because validation finds
            // the method through it. Renaming the method means changing this literal too.
            this.ValidateMethod("GetJobExpenseTimeEntry01AllQuery", inputParameters);
            // Rows come back typed as GetJobExpenseTimeEntry01AllResult. Because the query is
            // composable, paging or filtering added by the caller is combined with these four
            // arguments in one request.
            return base.CreateQuery<GetJobExpenseTimeEntry01AllResult>("GetJobExpenseTimeEntry01All", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry02ActivitySumResult}"/> representing a query for the 'GetJobExpenseTimeEntry02ActivitySum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry02ActivitySumResult> GetJobExpenseTimeEntry02ActivitySumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // For example, a call of (5, null, d, null) fills this dictionary with jobId→5,
            // currencyID→null, fromDate→d and endDate→null. That is four entries, two of them
            // null.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // The job key is spelled "jobId" in this family. Elsewhere in this class the same idea
            // appears as "currentJob", "currentJobId" or "jobID", and each spelling must match its
            // own server operation.
            inputParameters.Add("jobId", jobId);
            // A null currency still produces a key, so the server always receives all four
            // parameters for this activity sum query.
            inputParameters.Add("currencyID", currencyID);
            // The range start is stored as a boxed DateTime or as null. No time-of-day trimming or
            // kind conversion happens on the client before it is sent.
            inputParameters.Add("fromDate", fromDate);
            // The range end is stored in the same way as the start. The client makes no check that
            // the start comes before the end, and the only client-side check is the ValidateMethod
            // call below.
            inputParameters.Add("endDate", endDate);
            // Validation uses this method's exact name. If the method gains a parameter without a
            // matching entry here, the arguments the validation sees will no longer line up with
            // the method.
            this.ValidateMethod("GetJobExpenseTimeEntry02ActivitySumQuery", inputParameters);
            // The query is typed as GetJobExpenseTimeEntry02ActivitySumResult, and loading it
            // places those results in the context under that type.
            return base.CreateQuery<GetJobExpenseTimeEntry02ActivitySumResult>("GetJobExpenseTimeEntry02ActivitySum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry03EmployeeSumResult}"/> representing a query for the 'GetJobExpenseTimeEntry03EmployeeSum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry03EmployeeSumResult> GetJobExpenseTimeEntry03EmployeeSumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The employee sum uses the same four-argument pattern as the activity sum. It differs
            // only in the server operation it names and in the result type it returns.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // The job argument is boxed into the dictionary as is. If it is null, the entry is
            // present but empty.
            inputParameters.Add("jobId", jobId);
            // The currency key is spelled "currencyID", with upper-case ID, in every four-argument
            // query in this class. That spelling must be kept so it matches the server parameter.
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // If the arguments fail validation, a validation exception is thrown here, and
            // CreateQuery on the next line is never reached.
            this.ValidateMethod("GetJobExpenseTimeEntry03EmployeeSumQuery", inputParameters);
            // The returned EntityQuery can be kept and loaded more than once. Each Load sends a
            // request with the argument values captured in this dictionary.
            return base.CreateQuery<GetJobExpenseTimeEntry03EmployeeSumResult>("GetJobExpenseTimeEntry03EmployeeSum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry05EmployeeShareResult}"/> representing a query for the 'GetJobExpenseTimeEntry05EmployeeShare' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry05EmployeeShareResult> GetJobExpenseTimeEntry05EmployeeShareQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // Like the other queries, this one gets its own dictionary. That matters because the
            // dictionary is handed to the base class and stays attached to the returned query.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // The validation name and the operation name differ only by the Query suffix. The
            // first names this client method, and the second names the server operation.
            this.ValidateMethod("GetJobExpenseTimeEntry05EmployeeShareQuery", inputParameters);
            // Results are typed as GetJobExpenseTimeEntry05EmployeeShareResult. The query is
            // composable, so sorting by any of its properties can be added by the caller.
            return base.CreateQuery<GetJobExpenseTimeEntry05EmployeeShareResult>("GetJobExpenseTimeEntry05EmployeeShare", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry06MonthSumResult}"/> representing a query for the 'GetJobExpenseTimeEntry06MonthSum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry06MonthSumResult> GetJobExpenseTimeEntry06MonthSumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The month sum takes the same arguments as the employee sum. The client does not
            // group by month or change the dates; it only forwards the raw range.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            // A null endDate is sent as a null value under "endDate", the same as every other null
            // argument in this file.
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpenseTimeEntry06MonthSumQuery", inputParameters);
            // This composable, side-effect-free query is turned into a server request only when it
            // is loaded.
            return base.CreateQuery<GetJobExpenseTimeEntry06MonthSumResult>("GetJobExpenseTimeEntry06MonthSum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry07EmployeeMonthSumResult}"/> representing a query for the 'GetJobExpenseTimeEntry07EmployeeMonthSum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry07EmployeeMonthSumResult> GetJobExpenseTimeEntry07EmployeeMonthSumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The employee-month sum also uses the four-argument pattern. Its dictionary therefore
            // holds exactly four entries for every call, whatever the argument values are.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // Validation checks the arguments against
            // GetJobExpenseTimeEntry07EmployeeMonthSumQuery itself, so any validation attributes
            // placed on that method's parameters apply here.
            this.ValidateMethod("GetJobExpenseTimeEntry07EmployeeMonthSumQuery", inputParameters);
            // The operation name "GetJobExpenseTimeEntry07EmployeeMonthSum" must match the server
            // operation. A mismatch is only noticed when the query is loaded, not when it is
            // created here.
            return base.CreateQuery<GetJobExpenseTimeEntry07EmployeeMonthSumResult>("GetJobExpenseTimeEntry07EmployeeMonthSum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry08TaskSumResult}"/> representing a query for the 'GetJobExpenseTimeEntry08TaskSum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry08TaskSumResult> GetJobExpenseTimeEntry08TaskSumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The task sum follows the same pattern, and its keys are the same four as in the
            // month and employee sums.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // Validation runs before the query object exists, so a rejected call leaves nothing
            // half-built behind.
            this.ValidateMethod("GetJobExpenseTimeEntry08TaskSumQuery", inputParameters);
            // Results are typed as GetJobExpenseTimeEntry08TaskSumResult, and because the query is
            // composable they can be narrowed further on the server side.
            return base.CreateQuery<GetJobExpenseTimeEntry08TaskSumResult>("GetJobExpenseTimeEntry08TaskSum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry09CompanySumResult}"/> representing a query for the 'GetJobExpenseTimeEntry09CompanySum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry09CompanySumResult> GetJobExpenseTimeEntry09CompanySumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The company sum takes the same job, currency and date-range arguments as the other
            // expense-entry sums.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // As in every method here, the string passed to ValidateMethod is the client method's
            // own name.
            this.ValidateMethod("GetJobExpenseTimeEntry09CompanySumQuery", inputParameters);
            // The result type GetJobExpenseTimeEntry09CompanySumResult is the only thing, besides
            // the operation name, that sets this query apart from its neighbours.
            return base.CreateQuery<GetJobExpenseTimeEntry09CompanySumResult>("GetJobExpenseTimeEntry09CompanySum", inputParameters, false, true);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult}"/> representing a query for the 'GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult> GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The query for prices and expenses per activity keeps the same four-key shape, so the
            // same argument values can be reused across the whole series.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // The long validation name must match this method exactly, including the
            // "11PriceAndExpenseOnActivitySum" part.
            this.ValidateMethod("GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumQuery", inputParameters);
            // Results are typed as GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult.
            // Like the others, the query is created composable and without side effects.
            return base.CreateQuery<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult>("GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry12EditViewSettingsResult}"/> representing a query for the 'GetJobExpenseTimeEntry12EditViewSettings' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry12EditViewSettingsResult> GetJobExpenseTimeEntry12EditViewSettingsQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The edit-view settings query takes the same four arguments as the sum queries, even
            // though its result type is a settings row.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // The same validate-then-create order applies here: the arguments are checked against
            // this method's name before the query exists.
            this.ValidateMethod("GetJobExpenseTimeEntry12EditViewSettingsQuery", inputParameters);
            // Results are typed as GetJobExpenseTimeEntry12EditViewSettingsResult. The query stays
            // composable, like every other query in this file except the JobReqListSum one.
            return base.CreateQuery<GetJobExpenseTimeEntry12EditViewSettingsResult>("GetJobExpenseTimeEntry12EditViewSettings", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry13TaskListResult}"/> representing a query for the 'GetJobExpenseTimeEntry13TaskList' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry13TaskListResult> GetJobExpenseTimeEntry13TaskListQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The task list query also sends job, currency, start and end, all of them nullable.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // ValidateMethod receives the fully built dictionary, so every argument, including the
            // null ones, is part of the check.
            this.ValidateMethod("GetJobExpenseTimeEntry13TaskListQuery", inputParameters);
            // Rows arrive as GetJobExpenseTimeEntry13TaskListResult when the query is loaded.
            return base.CreateQuery<GetJobExpenseTimeEntry13TaskListResult>("GetJobExpenseTimeEntry13TaskList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpenseTimeEntry14DepartmentSumResult}"/> representing a query for the 'GetJobExpenseTimeEntry14DepartmentSum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpenseTimeEntry14DepartmentSumResult> GetJobExpenseTimeEntry14DepartmentSumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The department sum is the last query in this family and has the same four keys as
            // the rest.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpenseTimeEntry14DepartmentSumQuery", inputParameters);
            // It is created composable and without side effects, the same as the other sums.
            return base.CreateQuery<GetJobExpenseTimeEntry14DepartmentSumResult>("GetJobExpenseTimeEntry14DepartmentSum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpExternalPurchase00SumResult}"/> representing a query for the 'GetJobExpExternalPurchase00Sum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpExternalPurchase00SumResult> GetJobExpExternalPurchase00SumQuery(int currentJob, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate) {
            // The external purchase sum repeats the shape of the first time-entry sum: it takes a
            // non-nullable "currentJob" and uses "toDate" as its range end, not "jobId" and
            // "endDate".
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // Because currentJob is a plain int, the caller must always supply a job here. There
            // is no null option, as there is in the nullable-job queries.
            inputParameters.Add("currentJob", currentJob);
            inputParameters.Add("fromDate", fromDate);
            // The key is "toDate", so the range end for this operation is bound under that name.
            inputParameters.Add("toDate", toDate);
            this.ValidateMethod("GetJobExpExternalPurchase00SumQuery", inputParameters);
            // Results are typed as GetJobExpExternalPurchase00SumResult. Note the shorter "JobExp"
            // prefix, which must be kept in both name strings.
            return base.CreateQuery<GetJobExpExternalPurchase00SumResult>("GetJobExpExternalPurchase00Sum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpExternalPurchase01AllResult}"/> representing a query for the 'GetJobExpExternalPurchase01All' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpExternalPurchase01AllResult> GetJobExpExternalPurchase01AllQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The external purchase queries after the sum switch to the four-argument pattern with
            // nullable job and currency.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            // The validation name again carries the Query suffix, which the server operation name
            // on the next line drops.
            this.ValidateMethod("GetJobExpExternalPurchase01AllQuery", inputParameters);
            // The query returns GetJobExpExternalPurchase01AllResult rows when it is loaded.
            return base.CreateQuery<GetJobExpExternalPurchase01AllResult>("GetJobExpExternalPurchase01All", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpExternalPurchase02CreditorSumResult}"/> representing a query for the 'GetJobExpExternalPurchase02CreditorSum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpExternalPurchase02CreditorSumResult> GetJobExpExternalPurchase02CreditorSumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The creditor sum takes the same arguments as the list query above it.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpExternalPurchase02CreditorSumQuery", inputParameters);
            // Results are typed as GetJobExpExternalPurchase02CreditorSumResult and are created
            // composable.
            return base.CreateQuery<GetJobExpExternalPurchase02CreditorSumResult>("GetJobExpExternalPurchase02CreditorSum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpExternalPurchase03ActivitySumResult}"/> representing a query for the 'GetJobExpExternalPurchase03ActivitySum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpExternalPurchase03ActivitySumResult> GetJobExpExternalPurchase03ActivitySumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The activity sum for external purchases mirrors the time-entry activity sum in its
            // arguments, but it names a separate server operation.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpExternalPurchase03ActivitySumQuery", inputParameters);
            // Results are typed as GetJobExpExternalPurchase03ActivitySumResult.
            return base.CreateQuery<GetJobExpExternalPurchase03ActivitySumResult>("GetJobExpExternalPurchase03ActivitySum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetJobExpExternalPurchase04MonthSumResult}"/> representing a query for the 'GetJobExpExternalPurchase04MonthSum' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetJobExpExternalPurchase04MonthSumResult> GetJobExpExternalPurchase04MonthSumQuery(global::System.Nullable<int> jobId, global::System.Nullable<int> currencyID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> endDate) {
            // The month sum for external purchases takes the same four values and forwards them
            // without change.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("currencyID", currencyID);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpExternalPurchase04MonthSumQuery", inputParameters);
            // The query is created composable and without side effects, and its result type is
            // GetJobExpExternalPurchase04MonthSumResult.
            return base.CreateQuery<GetJobExpExternalPurchase04MonthSumResult>("GetJobExpExternalPurchase04MonthSum", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobICView}"/> representing a query for the 'GetJobICView' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobICView> GetJobICViewQuery(int currentJobId) {
            // The job view takes a single required job id, so this dictionary always holds exactly
            // one entry.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // The key is "currentJobId", which differs from both "currentJob" and "jobId" used
            // elsewhere in this class.
            inputParameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetJobICViewQuery", inputParameters);
            // Unlike the generated result types above, the entity type JobICView is named
            // directly.
            return base.CreateQuery<JobICView>("GetJobICView", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobInvoiceHeaderList}"/> representing a query for the 'GetJobInvoiceHeaderList' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobInvoiceHeaderList> GetJobInvoiceHeaderListQuery(int jobId) {
            // A single required job id is the only argument.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // Because jobId is a plain int, the entry is never null.
            inputParameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobInvoiceHeaderListQuery", inputParameters);
            // The invoice header list comes back as JobInvoiceHeaderList entities.
            return base.CreateQuery<JobInvoiceHeaderList>("GetJobInvoiceHeaderList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobMatExpMoveMatTmp}"/> representing a query for the 'GetJobMatExpMoveMatTmp' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobMatExpMoveMatTmp> GetJobMatExpMoveMatTmpQuery(int currentJobId) {
            // Takes only the current job id.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetJobMatExpMoveMatTmpQuery", inputParameters);
            // The results are JobMatExpMoveMatTmp entities, the same type that
            // JobMatExpMoveMatSelectQuery returns. Loading either query therefore places entities
            // in the same entity set of this context.
            return base.CreateQuery<JobMatExpMoveMatTmp>("GetJobMatExpMoveMatTmp", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobReqList}"/> representing a query for the 'GetJobReqListByJobId' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobReqList> GetJobReqListByJobIdQuery(int jobId) {
            // The request list for a job needs only the job id.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobReqListByJobIdQuery", inputParameters);
            // Rows are loaded as JobReqList entities, and the query is composable.
            return base.CreateQuery<JobReqList>("GetJobReqListByJobId", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobReqListSum}"/> representing a query for the 'GetJobReqListSumByJobId' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobReqListSum> GetJobReqListSumByJobIdQuery(int jobId) {
            // The request list sum takes the same single argument as the request list.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobReqListSumByJobIdQuery", inputParameters);
            // The last argument is false, so unlike every other query here this one is not
            // composable. It is meant to be loaded as returned, without added Where, OrderBy or
            // paging.
            return base.CreateQuery<JobReqListSum>("GetJobReqListSumByJobId", inputParameters, false, false);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetVoucherMoveJobListResult}"/> representing a query for the 'GetJobs' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetVoucherMoveJobListResult> GetJobsQuery(global::System.Nullable<int> custId, global::System.Nullable<int> jobID, bool allowOtherPostMethod) {
            // Customer and job are nullable, but allowOtherPostMethod is a plain bool, so that key
            // always holds true or false.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("custId", custId);
            inputParameters.Add("jobID", jobID);
            // The flag is boxed as a bool, and false is sent as an explicit value, not left out.
            inputParameters.Add("allowOtherPostMethod", allowOtherPostMethod);
            this.ValidateMethod("GetJobsQuery", inputParameters);
            // The server operation is "GetJobs", but its rows arrive typed as
            // GetVoucherMoveJobListResult, not as Job.
            return base.CreateQuery<GetVoucherMoveJobListResult>("GetJobs", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{Job}"/> representing a query for the 'GetJobs1' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Job> GetJobs1Query(global::System.Nullable<int> companyId, global::System.Nullable<int> jobID, global::System.Nullable<int> ressId) {
            // The three nullable filters for company, job and resource each produce a key even
            // when they are null.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("jobID", jobID);
            inputParameters.Add("ressId", ressId);
            this.ValidateMethod("GetJobs1Query", inputParameters);
            // "GetJobs1" returns Job entities, the same type as GetJobs2, so both fill the same
            // Job entity set when loaded.
            return base.CreateQuery<Job>("GetJobs1", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{Job}"/> representing a query for the 'GetJobs2' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Job> GetJobs2Query(global::System.Nullable<int> companyId, global::System.Nullable<int> jobID, global::System.Nullable<int> ressId, global::System.Nullable<int> postMethodExt) {
            // This is the GetJobs1 shape plus one more nullable argument, postMethodExt.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("jobID", jobID);
            inputParameters.Add("ressId", ressId);
            // postMethodExt is added as the fourth key and must match the server parameter name
            // exactly.
            inputParameters.Add("postMethodExt", postMethodExt);
            this.ValidateMethod("GetJobs2Query", inputParameters);
            // The results are Job entities, the same as GetJobs1, and are merged into that shared
            // set when loaded.
            return base.CreateQuery<Job>("GetJobs2", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobValuation}"/> representing a query for the 'GetJobValuation' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobValuation> GetJobValuationQuery(global::System.Nullable<int> currentJob, int valuationId) {
            // The job is nullable, but the valuation id is required, so "valuationId" always
            // carries a number.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("currentJob", currentJob);
            inputParameters.Add("valuationId", valuationId);
            this.ValidateMethod("GetJobValuationQuery", inputParameters);
            // Loads JobValuation entities for the given job and valuation.
            return base.CreateQuery<JobValuation>("GetJobValuation", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobValuationHistory}"/> representing a query for the 'GetJobValuationHistory' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobValuationHistory> GetJobValuationHistoryQuery(global::System.Nullable<int> currentJob, int valuationId, global::System.Nullable<int> refRefId, global::System.Nullable<int> costType) {
            // Beside the job and the valuation, two more nullable filters, refRefId and costType,
            // are passed by name.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("currentJob", currentJob);
            inputParameters.Add("valuationId", valuationId);
            // "refRefId" is used exactly as spelled; the key has to match the server parameter.
            inputParameters.Add("refRefId", refRefId);
            inputParameters.Add("costType", costType);
            this.ValidateMethod("GetJobValuationHistoryQuery", inputParameters);
            // Results are JobValuationHistory entities.
            return base.CreateQuery<JobValuationHistory>("GetJobValuationHistory", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{wbMat}"/> representing a query for the 'GetMaterials' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<wbMat> GetMaterialsQuery(int whatType) {
            // whatType is a required int and is sent unchanged. What its values select is not
            // decided on the client.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("whatType", whatType);
            this.ValidateMethod("GetMaterialsQuery", inputParameters);
            // The server operation "GetMaterials" returns wbMat entities.
            return base.CreateQuery<wbMat>("GetMaterials", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetNonPostedJobExpendituresResult}"/> representing a query for the 'GetNonPostedJobExpenditures' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetNonPostedJobExpendituresResult> GetNonPostedJobExpendituresQuery(global::System.DateTime inputDate) {
            // inputDate is a non-nullable DateTime, so a date is always sent. It is forwarded with
            // its own Kind and time of day.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("inputDate", inputDate);
            this.ValidateMethod("GetNonPostedJobExpendituresQuery", inputParameters);
            // The result type is GetNonPostedJobExpendituresResult.
            return base.CreateQuery<GetNonPostedJobExpendituresResult>("GetNonPostedJobExpenditures", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{Pricelist}"/> representing a query for the 'GetPricelist' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Pricelist> GetPricelistQuery() {
            // Has no parameters, so null is passed instead of an empty dictionary. Validation
            // still runs against the parameterless method.
            this.ValidateMethod("GetPricelistQuery", null);
            // The same null goes to CreateQuery, so the request carries no arguments, only any
            // operators the caller composes.
            return base.CreateQuery<Pricelist>("GetPricelist", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{Ress}"/> representing a query for the 'GetRess' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessQuery() {
            // Also parameterless, so it follows the same null-dictionary path as
            // GetPricelistQuery.
            this.ValidateMethod("GetRessQuery", null);
            // Returns Ress entities, and the query remains composable.
            return base.CreateQuery<Ress>("GetRess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{GetTimeRegApproverListResult}"/> representing a query for the 'GetTimeRegApproverList' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetTimeRegApproverListResult> GetTimeRegApproverListQuery(int recordId) {
            // recordId is required and is the only key.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("recordId", recordId);
            this.ValidateMethod("GetTimeRegApproverListQuery", inputParameters);
            // Results are typed as GetTimeRegApproverListResult.
            return base.CreateQuery<GetTimeRegApproverListResult>("GetTimeRegApproverList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TimeRegLog}"/> representing a query for the 'GetTimeRegLog' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<TimeRegLog> GetTimeRegLogQuery(int recordId) {
            // Takes the same single recordId key as the approver list query.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("recordId", recordId);
            this.ValidateMethod("GetTimeRegLogQuery", inputParameters);
            // Results are TimeRegLog entities.
            return base.CreateQuery<TimeRegLog>("GetTimeRegLog", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TimeRegMoveLogView}"/> representing a query for the 'GetTimeRegMoveLogView' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<TimeRegMoveLogView> GetTimeRegMoveLogViewQuery(int recordId) {
            // Takes a recordId, like the two queries before it.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("recordId", recordId);
            this.ValidateMethod("GetTimeRegMoveLogViewQuery", inputParameters);
            // Results are TimeRegMoveLogView entities.
            return base.CreateQuery<TimeRegMoveLogView>("GetTimeRegMoveLogView", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobValuationOverview}"/> representing a query for the 'GetValuationOverview' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobValuationOverview> GetValuationOverviewQuery(global::System.Nullable<int> currentJob) {
            // A single nullable job argument; null is still sent under "currentJob".
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("currentJob", currentJob);
            this.ValidateMethod("GetValuationOverviewQuery", inputParameters);
            // Results are JobValuationOverview entities.
            return base.CreateQuery<JobValuationOverview>("GetValuationOverview", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobValuationSummaryDataSetResult}"/> representing a query for the 'GetValuationSummaryDataSet' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobValuationSummaryDataSetResult> GetValuationSummaryDataSetQuery(int valuationId, int calcLevel) {
            // Both valuationId and calcLevel are required ints, so the dictionary always holds two
            // numeric entries.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("valuationId", valuationId);
            inputParameters.Add("calcLevel", calcLevel);
            this.ValidateMethod("GetValuationSummaryDataSetQuery", inputParameters);
            // Results are typed as JobValuationSummaryDataSetResult.
            return base.CreateQuery<JobValuationSummaryDataSetResult>("GetValuationSummaryDataSet", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{VendInvDtlMoveDtl}"/> representing a query for the 'GetVendInvDtlMoveDtls' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<VendInvDtlMoveDtl> GetVendInvDtlMoveDtlsQuery(int sessionNum) {
            // sessionNum is required here, while CancelJobMoveExcute takes it as nullable.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("sessionNum", sessionNum);
            this.ValidateMethod("GetVendInvDtlMoveDtlsQuery", inputParameters);
            // Results are VendInvDtlMoveDtl entities.
            return base.CreateQuery<VendInvDtlMoveDtl>("GetVendInvDtlMoveDtls", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobGetOpenEntriesResult}"/> representing a query for the 'JobGetOpenEntriesSP' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobGetOpenEntriesResult> JobGetOpenEntriesSPQuery(int currentJobId) {
            // The only key is the required "currentJobId".
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("JobGetOpenEntriesSPQuery", inputParameters);
            // The operation name keeps its "SP" suffix, and the result type is
            // JobGetOpenEntriesResult.
            return base.CreateQuery<JobGetOpenEntriesResult>("JobGetOpenEntriesSP", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{JobMatExpMoveMatTmp}"/> representing a query for the 'JobMatExpMoveMatSelect' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobMatExpMoveMatTmp> JobMatExpMoveMatSelectQuery(int jobId, bool check) {
            // jobId and the check flag are both required, and the flag is sent as an explicit true
            // or false.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("check", check);
            this.ValidateMethod("JobMatExpMoveMatSelectQuery", inputParameters);
            // Returns JobMatExpMoveMatTmp entities, the same type as GetJobMatExpMoveMatTmpQuery.
            return base.CreateQuery<JobMatExpMoveMatTmp>("JobMatExpMoveMatSelect", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="InvokeOperation{Int32}"/> representing a query for the 'CancelJobMoveExcute' invocation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> CancelJobMoveExcute(global::System.Nullable<int> sessionNum, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // This is the one invoke operation in this file: it runs on the server as soon as it
            // is called, not when something is loaded.
            global::System.Collections.Generic.Dictionary<string, object> inputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // sessionNum is nullable, so a null session still adds the key, with a null value.
            inputParameters.Add("sessionNum", sessionNum);
            // The arguments are validated under the method's own name, which here has no Query
            // suffix because this is not a query.
            this.ValidateMethod("CancelJobMoveExcute", inputParameters);
            // true marks the call as having side effects. The returned InvokeOperation is live at
            // once. When the call finishes, callback receives that same object, with the server's
            // int in Value and userState echoed back. Errors surface on the operation and should
            // be marked handled in the callback.
            return this.InvokeOperation<int>("CancelJobMoveExcute", typeof(int), inputParameters, true, callback, userState);
        }
    }
}
