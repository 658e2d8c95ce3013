namespace WorkBook.Server.Services.DashBoard
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// Represents the DomainContext corresponding to the server/client domain service named 'DashBoardDomainService'.
    /// </summary>
    public sealed class DashBoardDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DashBoardDomainContext"/> class.
        /// </summary>
        public DashBoardDomainContext() :
                this(new WebDomainClient<IDashBoardDomainServiceContract>(new Uri("WorkBook-Server-Services-DashBoard-DashBoardDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DashBoardDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public DashBoardDomainContext(Uri serviceUri) :
                this(new WebDomainClient<IDashBoardDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DashBoardDomainContext"/> class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient"><see cref="DomainClient"/> instance used by this 
        /// <see cref="DomainContext"/> to invoke server operations.</param>
        public DashBoardDomainContext(DomainClient domainClient) :
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CapacityVsTaskAllocationChartResult"/> entities.
        /// </summary>
        public EntitySet<CapacityVsTaskAllocationChartResult> CapacityVsTaskAllocationChartResults
        {
            get
            {
                // Returns the same shared set on every call, not a copy. The set keeps the
                // entities from every load of this type until it is cleared, so results from
                // different parameter values can end up mixed in it.
                return this.EntityContainer.GetEntitySet<CapacityVsTaskAllocationChartResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FinDimSetup"/> entities.
        /// </summary>
        public EntitySet<FinDimSetup> FinDimSetups
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinDimSetup>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DashBoardTimeRegDistribution"/> entities.
        /// </summary>
        public EntitySet<DashBoardTimeRegDistribution> DashBoardTimeRegDistributions
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DashBoardTimeRegDistribution>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FinPeriod"/> entities.
        /// </summary>
        public EntitySet<FinPeriod> FinPeriods
        {
            get
            {
                // FinPeriod entities from GetFinancePeriodQuery collect here across loads.
                // Reloading with another selId adds to or merges with what is already present,
                // depending on the load behavior chosen at load time.
                return this.EntityContainer.GetEntitySet<FinPeriod>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FinPeriodChecklistNewResult"/> entities.
        /// </summary>
        public EntitySet<FinPeriodChecklistNewResult> FinPeriodChecklistNewResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinPeriodChecklistNewResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FinDimProfitAnalysisResult"/> entities.
        /// </summary>
        public EntitySet<FinDimProfitAnalysisResult> FinDimProfitAnalysisResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinDimProfitAnalysisResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="StandardFilter1"/> entities.
        /// </summary>
        public EntitySet<StandardFilter1> StandardFilter1s
        {
            get
            {
                return this.EntityContainer.GetEntitySet<StandardFilter1>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Employee"/> entities.
        /// </summary>
        public EntitySet<Employee> Employees
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Employee>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ToDayDataNewResult"/> entities.
        /// </summary>
        public EntitySet<ToDayDataNewResult> ToDayDataNewResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ToDayDataNewResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TodoSummaryJobWithExpiredClosedateResult"/> entities.
        /// </summary>
        public EntitySet<TodoSummaryJobWithExpiredClosedateResult> TodoSummaryJobWithExpiredClosedateResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TodoSummaryJobWithExpiredClosedateResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TodoSummaryPriceEstimateApprovalListResult"/> entities.
        /// </summary>
        public EntitySet<TodoSummaryPriceEstimateApprovalListResult> TodoSummaryPriceEstimateApprovalListResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TodoSummaryPriceEstimateApprovalListResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TodoSummarySalesInvoiceApprovalListResult"/> entities.
        /// </summary>
        public EntitySet<TodoSummarySalesInvoiceApprovalListResult> TodoSummarySalesInvoiceApprovalListResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TodoSummarySalesInvoiceApprovalListResult>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetCapacityVsTaskAllocationChartResult"/>.
        /// </summary>
        /// <param name="scopeRes">Name: scopeRes, Type: System.String</param>
        /// <param name="scopePeriod">Name: scopePeriod, Type: System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<CapacityVsTaskAllocationChartResult> GetCapacityVsTaskAllocationChartResultQuery(string scopeRes, Nullable<int> scopePeriod)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scopeRes", scopeRes);
            parameters.Add("scopePeriod", scopePeriod);
            // Checks the parameters against the validation rules on the operation before any
            // request is built. On failure it throws here, on the calling thread, and nothing is
            // sent. The name passed must be the client method name ending in "Query", not the
            // server operation name used on the next line.
            this.ValidateMethod("GetCapacityVsTaskAllocationChartResultQuery", parameters);
            // The third argument (false) marks the query as free of side effects, so it may be
            // sent as a GET. The fourth (true) lets callers add Where, OrderBy, Skip or Take
            // before loading, and those parts run on the server. A null scopeRes or scopePeriod is
            // still added and sent as null, so the server must accept a missing value for both.
            return this.CreateQuery<CapacityVsTaskAllocationChartResult>("GetCapacityVsTaskAllocationChartResult", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetCategoryListByCompanyID"/>.
        /// </summary>
        /// <param name="compId">Name: compId, Type: System.Int32</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<FinDimSetup> GetCategoryListByCompanyIDQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCategoryListByCompanyIDQuery", parameters);
            // The query is composable, so a caller can narrow the category list by company with
            // extra clauses that the server applies before returning rows.
            return this.CreateQuery<FinDimSetup>("GetCategoryListByCompanyID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetDashBoardTimeRegDistributions"/>.
        /// </summary>
        /// <param name="userId">Name: userId, Type: System.Int32</param>
        /// <param name="days">Name: days, Type: System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <param name="onlyWeek">Name: onlyWeek, Type: System.Boolean</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<DashBoardTimeRegDistribution> GetDashBoardTimeRegDistributionsQuery(int userId, Nullable<int> days, bool onlyWeek)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("days", days);
            parameters.Add("onlyWeek", onlyWeek);
            this.ValidateMethod("GetDashBoardTimeRegDistributionsQuery", parameters);
            // days is nullable and sent as null when it has no value, while userId and onlyWeek
            // always carry a value. With onlyWeek false and days null, the range is whatever the
            // server takes as its default.
            return this.CreateQuery<DashBoardTimeRegDistribution>("GetDashBoardTimeRegDistributions", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetFinancePeriod"/>.
        /// </summary>
        /// <param name="selId">Name: selId, Type: System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<FinPeriod> GetFinancePeriodQuery(Nullable<int> selId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("selId", selId);
            this.ValidateMethod("GetFinancePeriodQuery", parameters);
            // selId may be null. It is then sent as null and the server decides which period or
            // periods to return.
            return this.CreateQuery<FinPeriod>("GetFinancePeriod", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetFinPeriodChecklistNewResult"/>.
        /// </summary>
        /// <param name="finPeriodId">Name: finPeriodId, Type: System.Int32</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<FinPeriodChecklistNewResult> GetFinPeriodChecklistNewResultQuery(int finPeriodId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("finPeriodId", finPeriodId);
            this.ValidateMethod("GetFinPeriodChecklistNewResultQuery", parameters);
            // finPeriodId is a plain int, so the caller must have a period id before building this
            // query, for example one taken from a loaded FinPeriod.
            return this.CreateQuery<FinPeriodChecklistNewResult>("GetFinPeriodChecklistNewResult", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetGrossProfitAnalysisData"/>.
        /// </summary>
        /// <param name="rpdId">Name: rpdId, Type: System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <param name="comID">Name: comID, Type: System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <param name="dimNum">Name: dimNum, Type: System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <param name="pB">Name: pB, Type: System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <param name="pE">Name: pE, Type: System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <param name="costMethod">Name: costMethod, Type: System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <param name="sorting">Name: sorting, Type: System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<FinDimProfitAnalysisResult> GetGrossProfitAnalysisDataQuery(Nullable<int> rpdId, Nullable<int> comID, Nullable<int> dimNum, Nullable<System.DateTime> pB, Nullable<System.DateTime> pE, Nullable<int> costMethod, Nullable<int> sorting)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("rpdId", rpdId);
            parameters.Add("comID", comID);
            parameters.Add("dimNum", dimNum);
            parameters.Add("pB", pB);
            parameters.Add("pE", pE);
            parameters.Add("costMethod", costMethod);
            parameters.Add("sorting", sorting);
            // All seven parameters are nullable and each one is added even when null. pB and pE
            // are dates, so a range such as pB 1 Jan and pE 31 Jan is sent as two separate values.
            // The server, not the client, checks that pB is not after pE.
            this.ValidateMethod("GetGrossProfitAnalysisDataQuery", parameters);
            return this.CreateQuery<FinDimProfitAnalysisResult>("GetGrossProfitAnalysisData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetStandardFilter1"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<StandardFilter1> GetStandardFilter1Query()
        {
            // Passing null for the parameters is how an operation with no arguments is validated.
            // An empty dictionary would not be needed.
            this.ValidateMethod("GetStandardFilter1Query", null);
            // No parameters are sent. The rows that come back depend only on the server and on any
            // clauses the caller adds to the query.
            return this.CreateQuery<StandardFilter1>("GetStandardFilter1", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetTimeRegEmployee"/>.
        /// </summary>
        /// <param name="empID">Name: empID, Type: System.Int32</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Employee> GetTimeRegEmployeeQuery(int empID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empID", empID);
            this.ValidateMethod("GetTimeRegEmployeeQuery", parameters);
            // Loaded Employee entities go into the shared Employees set, keyed by identity, so
            // loading the same empID twice merges into a single entity.
            return this.CreateQuery<Employee>("GetTimeRegEmployee", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetTodayData"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<ToDayDataNewResult> GetTodayDataQuery()
        {
            this.ValidateMethod("GetTodayDataQuery", null);
            // Takes no arguments. Which user's figures come back is decided on the server, for
            // example from the caller's session.
            return this.CreateQuery<ToDayDataNewResult>("GetTodayData", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetTodoSummaryJobWithExpiredClosedate"/>.
        /// </summary>
        /// <param name="empId">Name: empId, Type: System.Int32</param>
        /// <param name="responsibleFlag">Name: responsibleFlag, Type: System.Int32</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<TodoSummaryJobWithExpiredClosedateResult> GetTodoSummaryJobWithExpiredClosedateQuery(int empId, int responsibleFlag)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("responsibleFlag", responsibleFlag);
            this.ValidateMethod("GetTodoSummaryJobWithExpiredClosedateQuery", parameters);
            // responsibleFlag is an int, not a bool. Its allowed values are defined by the server,
            // and anything it does not recognise is passed through unchanged.
            return this.CreateQuery<TodoSummaryJobWithExpiredClosedateResult>("GetTodoSummaryJobWithExpiredClosedate", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetTodoSummaryPriceEstimateApprovalList"/>.
        /// </summary>
        /// <param name="empId">Name: empId, Type: System.Int32</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<TodoSummaryPriceEstimateApprovalListResult> GetTodoSummaryPriceEstimateApprovalListQuery(int empId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetTodoSummaryPriceEstimateApprovalListQuery", parameters);
            return this.CreateQuery<TodoSummaryPriceEstimateApprovalListResult>("GetTodoSummaryPriceEstimateApprovalList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetTodoSummarySalesInvoiceApprovalList"/>.
        /// </summary>
        /// <param name="empId">Name: empId, Type: System.Int32</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<TodoSummarySalesInvoiceApprovalListResult> GetTodoSummarySalesInvoiceApprovalListQuery(int empId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetTodoSummarySalesInvoiceApprovalListQuery", parameters);
            return this.CreateQuery<TodoSummarySalesInvoiceApprovalListResult>("GetTodoSummarySalesInvoiceApprovalList", parameters, false, true);
        }

        /// <summary>
        /// Asynchronously invokes the server method 'ConvertTextBytesToUTF8'.
        /// Results of this invoke operation can be retrieved in the event handler of the callback parameter.
        /// </summary>
        /// <param name="data">Name: data, Type: System.Byte[]</param>
        /// <param name="callback">The callback to execute when the invoke operation is completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Each parameter key must match the server's parameter name exactly, including case.
            // Dictionary.Add throws on a duplicate key, so each name can appear only once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so this call is sent as a POST and is never served from an
            // HTTP cache. The result arrives only in the callback or on the returned operation.
            // Reading Value before the operation completes gives the default for byte[], which is
            // null.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects=*/true, callback, userState);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'ConvertTextBytesToUTF8'.
        /// </summary>
        /// <param name="data">Name: data, Type: System.Byte[]</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Passing null for both callback and userState is allowed. The caller then has to
            // watch the returned operation's Completed event or IsComplete property, because
            // nothing else reports the result or an error.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects=*/true, null, null);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'ConvertTextBytesToUTF8String'.
        /// Results of this invoke operation can be retrieved in the event handler of the callback parameter.
        /// </summary>
        /// <param name="data">Name: data, Type: System.Byte[]</param>
        /// <param name="callback">The callback to execute when the invoke operation is completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<System.String>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string result is null until the operation completes. If the server faults, Value
            // stays null and Error is set, so check HasError before using Value.
            return this.InvokeOperation<System.String>("ConvertTextBytesToUTF8String", typeof(System.String), parameters, /*hasSideEffects=*/true, callback, userState);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'ConvertTextBytesToUTF8String'.
        /// </summary>
        /// <param name="data">Name: data, Type: System.Byte[]</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same call as the overload above, but without a callback, so the caller has to
            // observe the returned operation to get the result or an error.
            return this.InvokeOperation<System.String>("ConvertTextBytesToUTF8String", typeof(System.String), parameters, /*hasSideEffects=*/true, null, null);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetBasicSetting'.
        /// Results of this invoke operation can be retrieved in the event handler of the callback parameter.
        /// </summary>
        /// <param name="nameOrNumber">Name: nameOrNumber, Type: System.String</param>
        /// <param name="throwException">Name: throwException, Type: System.Boolean</param>
        /// <param name="callback">The callback to execute when the invoke operation is completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<System.String>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is only forwarded here. Whether a missing setting raises a fault or
            // returns a value is decided on the server, and a raised fault reaches the client as
            // Error on this operation.
            return this.InvokeOperation<System.String>("GetBasicSetting", typeof(System.String), parameters, /*hasSideEffects=*/true, callback, userState);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetBasicSetting'.
        /// </summary>
        /// <param name="nameOrNumber">Name: nameOrNumber, Type: System.String</param>
        /// <param name="throwException">Name: throwException, Type: System.Boolean</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<System.String>("GetBasicSetting", typeof(System.String), parameters, /*hasSideEffects=*/true, null, null);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetCompanySetting'.
        /// Results of this invoke operation can be retrieved in the event handler of the callback parameter.
        /// </summary>
        /// <param name="compId">Name: compId, Type: System.Int32</param>
        /// <param name="nameOrNumber">Name: nameOrNumber, Type: System.String</param>
        /// <param name="throwException">Name: throwException, Type: System.Boolean</param>
        /// <param name="callback">The callback to execute when the invoke operation is completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<System.String>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is sent as a plain int, so zero is sent as zero rather than as "no company".
            // Any special meaning for zero is decided on the server.
            return this.InvokeOperation<System.String>("GetCompanySetting", typeof(System.String), parameters, /*hasSideEffects=*/true, callback, userState);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetCompanySetting'.
        /// </summary>
        /// <param name="compId">Name: compId, Type: System.Int32</param>
        /// <param name="nameOrNumber">Name: nameOrNumber, Type: System.String</param>
        /// <param name="throwException">Name: throwException, Type: System.Boolean</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<System.String>("GetCompanySetting", typeof(System.String), parameters, /*hasSideEffects=*/true, null, null);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetMessageByID'.
        /// Results of this invoke operation can be retrieved in the event handler of the callback parameter.
        /// </summary>
        /// <param name="messageID">Name: messageID, Type: System.Int32</param>
        /// <param name="callback">The callback to execute when the invoke operation is completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetMessageByID(int messageID, Action<InvokeOperation<System.String>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // A message id the server does not know gives either a null or empty result or a
            // fault, depending on the server. Check HasError before using Value.
            return this.InvokeOperation<System.String>("GetMessageByID", typeof(System.String), parameters, /*hasSideEffects=*/true, callback, userState);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetMessageByID'.
        /// </summary>
        /// <param name="messageID">Name: messageID, Type: System.Int32</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<System.String>("GetMessageByID", typeof(System.String), parameters, /*hasSideEffects=*/true, null, null);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetMessageByIDWithLcid'.
        /// Results of this invoke operation can be retrieved in the event handler of the callback parameter.
        /// </summary>
        /// <param name="messageID">Name: messageID, Type: System.Int32</param>
        /// <param name="lcid">Name: lcid, Type: System.Int32</param>
        /// <param name="callback">The callback to execute when the invoke operation is completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<System.String>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid picks the language of the message text and is passed through as an int without
            // any check on the client.
            return this.InvokeOperation<System.String>("GetMessageByIDWithLcid", typeof(System.String), parameters, /*hasSideEffects=*/true, callback, userState);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetMessageByIDWithLcid'.
        /// </summary>
        /// <param name="messageID">Name: messageID, Type: System.Int32</param>
        /// <param name="lcid">Name: lcid, Type: System.Int32</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<System.String>("GetMessageByIDWithLcid", typeof(System.String), parameters, /*hasSideEffects=*/true, null, null);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetResourceSetting'.
        /// Results of this invoke operation can be retrieved in the event handler of the callback parameter.
        /// </summary>
        /// <param name="resourceId">Name: resourceId, Type: System.Int32</param>
        /// <param name="settingId">Name: settingId, Type: System.Int32</param>
        /// <param name="callback">The callback to execute when the invoke operation is completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<System.String>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are plain ints and are sent unchanged. The client does not check that the
            // resource or the setting exists.
            return this.InvokeOperation<System.String>("GetResourceSetting", typeof(System.String), parameters, /*hasSideEffects=*/true, callback, userState);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetResourceSetting'.
        /// </summary>
        /// <param name="resourceId">Name: resourceId, Type: System.Int32</param>
        /// <param name="settingId">Name: settingId, Type: System.Int32</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.String> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<System.String>("GetResourceSetting", typeof(System.String), parameters, /*hasSideEffects=*/true, null, null);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetStartDate'.
        /// Results of this invoke operation can be retrieved in the event handler of the callback parameter.
        /// </summary>
        /// <param name="compId">Name: compId, Type: System.Int32</param>
        /// <param name="callback">The callback to execute when the invoke operation is completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.DateTime> GetStartDate(int compId, Action<InvokeOperation<System.DateTime>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetStartDate", parameters);
            // The result is a DateTime value type. Until completion, or after a fault, Value is
            // default(DateTime), which is 1 Jan 0001, not null. A caller that skips the HasError
            // check will take that date as a real start date.
            return this.InvokeOperation<System.DateTime>("GetStartDate", typeof(System.DateTime), parameters, /*hasSideEffects=*/true, callback, userState);
        }
        /// <summary>
        /// Asynchronously invokes the server method 'GetStartDate'.
        /// </summary>
        /// <param name="compId">Name: compId, Type: System.Int32</param>
        /// <returns>AN <see cref="InvokeOperation{T}"/> that represents the asynchronous invocation.</returns>
        public InvokeOperation<System.DateTime> GetStartDate(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetStartDate", parameters);
            return this.InvokeOperation<System.DateTime>("GetStartDate", typeof(System.DateTime), parameters, /*hasSideEffects=*/true, null, null);
        }

        /// <summary>
        /// Creates the <see cref="EntityContainer"/> that is used to cache entities retrieved by the associated <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The entity container.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the DomainContext base class to build its cache. Every entity type
            // that a query in this class returns must be registered in the returned container. If
            // one is missing, the matching EntitySet getter fails and loads of that type cannot be
            // stored.
            return new DashBoardDomainContextEntityContainer();
        }

        /// <summary>
        /// Holds one entity set per entity type this context can load. The context keeps loaded
        /// entities here between queries, so a second load of the same type merges into the
        /// existing set instead of starting a new one.
        /// </summary>
        internal sealed class DashBoardDomainContextEntityContainer : EntityContainer
        {
            public DashBoardDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes every set read-only on the client. Adding,
                // editing or removing an entity in any of these sets is refused, so this context
                // can only read data and SubmitChanges has nothing to send.
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.CapacityVsTaskAllocationChartResult>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.DashBoardTimeRegDistribution>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.Employee>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.FinDimProfitAnalysisResult>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.FinDimSetup>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.FinPeriod>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.FinPeriodChecklistNewResult>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.StandardFilter1>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.ToDayDataNewResult>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.TodoSummaryJobWithExpiredClosedateResult>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.TodoSummaryPriceEstimateApprovalListResult>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.DashBoard.TodoSummarySalesInvoiceApprovalListResult>(EntitySetOperations.None);
            }
        }

        #region IDashBoardDomainServiceContract

        /// <summary>
        /// Contract that defines the server methods exposed by the 'DashBoardDomainService' domain service.
        /// </summary>
        [ServiceContract()]
        public interface IDashBoardDomainServiceContract
        {
            /// <summary>
            /// Action and ReplyAction must match the server's operation exactly. A mismatch makes
            /// the call fail even when the method name and parameters agree, so change them only
            /// together with the server.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DashBoardDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// AsyncPattern=true pairs this End method with the Begin method above it by name,
            /// which is why it carries no attributes of its own. Renaming either half alone breaks
            /// the pair.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DashBoardDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DashBoardDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetCapacityVsTaskAllocationChartResult", ReplyAction="http://tempuri.org/DashBoardDomainService/GetCapacityVsTaskAllocationChartResultResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetCapacityVsTaskAllocationChartResultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetCapacityVsTaskAllocationChartResult(string scopeRes, Nullable<int> scopePeriod, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.CapacityVsTaskAllocationChartResult> EndGetCapacityVsTaskAllocationChartResult(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetCategoryListByCompanyID", ReplyAction="http://tempuri.org/DashBoardDomainService/GetCategoryListByCompanyIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetCategoryListByCompanyIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetCategoryListByCompanyID(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns a QueryResult wrapper rather than bare entities, because the
            /// reply also carries the entities and total count that the DomainContext merges into
            /// its cache.
            /// </summary>
            QueryResult<WorkBook.Server.Services.DashBoard.FinDimSetup> EndGetCategoryListByCompanyID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DashBoardDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetDashBoardTimeRegDistributions", ReplyAction="http://tempuri.org/DashBoardDomainService/GetDashBoardTimeRegDistributionsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetDashBoardTimeRegDistributionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetDashBoardTimeRegDistributions(int userId, Nullable<int> days, bool onlyWeek, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.DashBoardTimeRegDistribution> EndGetDashBoardTimeRegDistributions(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetFinancePeriod", ReplyAction="http://tempuri.org/DashBoardDomainService/GetFinancePeriodResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetFinancePeriodDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetFinancePeriod(Nullable<int> selId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.FinPeriod> EndGetFinancePeriod(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetFinPeriodChecklistNewResult", ReplyAction="http://tempuri.org/DashBoardDomainService/GetFinPeriodChecklistNewResultResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetFinPeriodChecklistNewResultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetFinPeriodChecklistNewResult(int finPeriodId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.FinPeriodChecklistNewResult> EndGetFinPeriodChecklistNewResult(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetGrossProfitAnalysisData", ReplyAction="http://tempuri.org/DashBoardDomainService/GetGrossProfitAnalysisDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetGrossProfitAnalysisDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetGrossProfitAnalysisData(Nullable<int> rpdId, Nullable<int> comID, Nullable<int> dimNum, Nullable<System.DateTime> pB, Nullable<System.DateTime> pE, Nullable<int> costMethod, Nullable<int> sorting, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.FinDimProfitAnalysisResult> EndGetGrossProfitAnalysisData(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DashBoardDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DashBoardDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DashBoardDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetStandardFilter1", ReplyAction="http://tempuri.org/DashBoardDomainService/GetStandardFilter1Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetStandardFilter1DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetStandardFilter1(System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.StandardFilter1> EndGetStandardFilter1(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetStartDate", ReplyAction="http://tempuri.org/DashBoardDomainService/GetStartDateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetStartDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetStartDate(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a bare DateTime rather than a QueryResult, since invoke operations carry a
            /// single value and nothing goes into the entity cache.
            /// </summary>
            System.DateTime EndGetStartDate(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetTimeRegEmployee", ReplyAction="http://tempuri.org/DashBoardDomainService/GetTimeRegEmployeeResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetTimeRegEmployeeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetTimeRegEmployee(int empID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.Employee> EndGetTimeRegEmployee(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetTodayData", ReplyAction="http://tempuri.org/DashBoardDomainService/GetTodayDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetTodayDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetTodayData(System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.ToDayDataNewResult> EndGetTodayData(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetTodoSummaryJobWithExpiredClosedate", ReplyAction="http://tempuri.org/DashBoardDomainService/GetTodoSummaryJobWithExpiredClosedateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetTodoSummaryJobWithExpiredClosedateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetTodoSummaryJobWithExpiredClosedate(int empId, int responsibleFlag, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.TodoSummaryJobWithExpiredClosedateResult> EndGetTodoSummaryJobWithExpiredClosedate(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetTodoSummaryPriceEstimateApprovalList", ReplyAction="http://tempuri.org/DashBoardDomainService/GetTodoSummaryPriceEstimateApprovalListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetTodoSummaryPriceEstimateApprovalListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetTodoSummaryPriceEstimateApprovalList(int empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.TodoSummaryPriceEstimateApprovalListResult> EndGetTodoSummaryPriceEstimateApprovalList(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DashBoardDomainService/GetTodoSummarySalesInvoiceApprovalList", ReplyAction="http://tempuri.org/DashBoardDomainService/GetTodoSummarySalesInvoiceApprovalListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DashBoardDomainService/GetTodoSummarySalesInvoiceApprovalListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetTodoSummarySalesInvoiceApprovalList(int empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.DashBoard.TodoSummarySalesInvoiceApprovalListResult> EndGetTodoSummarySalesInvoiceApprovalList(System.IAsyncResult result);
        }

        #endregion
    }
}
