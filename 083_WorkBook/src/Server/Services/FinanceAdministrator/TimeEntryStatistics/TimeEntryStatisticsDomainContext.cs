using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.Web;
using WorkBook.Server.BusinessLogic;


namespace WorkBook.Server.Services.FinanceAdministrator.TimeEntryStatistics
{
    /// <summary>
    /// The DomainContext corresponding to the 'TimeEntryStatisticsDomainService' DomainService.
    /// </summary>
    public sealed class TimeEntryStatisticsDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryStatisticsDomainContext"/> class.
        /// </summary>
        public TimeEntryStatisticsDomainContext() : 
                this(new WebDomainClient<ITimeEntryStatisticsDomainServiceContract>(new Uri("WorkBook-Server-Services-FinanceAdministrator-TimeEntryStatistics-TimeEntryStatisticsDomainServic" +
                            "e.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryStatisticsDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service this DomainContext should communicate with.</param>
        public TimeEntryStatisticsDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ITimeEntryStatisticsDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryStatisticsDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">DomainClient instance used to communicate with the service.</param>
        public TimeEntryStatisticsDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="Sidebar"/> entities retrieved by this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<WorkBook.Server.BusinessLogic.Sidebar> Sidebars
        {
            get
            {
                // This returns the set registered in the entity container, not a new set. Repeated
                // loads merge into the same instances.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.Sidebar>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TimeReg"/> entities retrieved by this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TimeReg> TimeRegs
        {
            get
            {
                // This depends on TimeReg being registered in
                // TimeEntryStatisticsDomainContextEntityContainer; removing that registration
                // makes this getter throw.
                return this.EntityContainer.GetEntitySet<TimeReg>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Sidebar}"/> to invoke 'GetStatisticsDetail'.
        /// </summary>
        /// <param name="fromDate">The new value for the 'fromDate' parameter of the query.</param>
        /// <param name="empId">The new value for the 'empId' parameter of the query.</param>
        /// <param name="fullPeriod">The new value for the 'fullPeriod' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{Sidebar}"/> instance.</returns>
        public EntityQuery<WorkBook.Server.BusinessLogic.Sidebar> GetStatisticsDetailQuery(System.DateTime fromDate, int empId, int fullPeriod)
        {
            // The dictionary keys must spell the server operation's parameter names exactly. A
            // renamed key leaves that server parameter unbound, even though the client still
            // compiles.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("fromDate", fromDate);
            parameters.Add("empId", empId);
            parameters.Add("fullPeriod", fullPeriod);
            // The name given here must be this method's own name, because validation reflects on
            // the method to find the validation attributes of its parameters. A rule that fails
            // throws before any request is sent.
            this.ValidateMethod("GetStatisticsDetailQuery", parameters);
            // The false flag marks the query as free of side effects, which lets it go out as an
            // HTTP GET and pairs with the WebGet attribute on BeginGetStatisticsDetail. The true
            // flag makes it composable, so callers can append Where, OrderBy, Skip or Take clauses
            // that the server applies before returning rows.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.Sidebar>("GetStatisticsDetail", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeReg}"/> to invoke 'GetTimeEntryStatistics'.
        /// </summary>
        /// <param name="compId">The new value for the 'compId' parameter of the query.</param>
        /// <param name="fromDate">The new value for the 'fromDate' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{TimeReg}"/> instance.</returns>
        public EntityQuery<TimeReg> GetTimeEntryStatisticsQuery(int compId, System.DateTime fromDate)
        {
            // The keys compId and fromDate must match the server parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("fromDate", fromDate);
            // The name must match this method's own name, or validation reflects on the wrong
            // member.
            this.ValidateMethod("GetTimeEntryStatisticsQuery", parameters);
            // Like GetStatisticsDetailQuery, this query is marked side-effect free and composable,
            // so it can be sent as a GET and can take client-side LINQ clauses. The results are
            // merged into TimeRegs.
            return base.CreateQuery<TimeReg>("GetTimeEntryStatistics", parameters, false, true);
        }

        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <param name="callback">The callback to invoke upon operation completion (success, failure, or cancellation).</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{byte}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Every invoke operation in this context passes hasSideEffects as true. That sends it
            // as a POST, so the data bytes travel in the request body rather than the URL.
            // Switching the flag to false would need a matching WebGet on the contract.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{byte}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation overload returns the untyped base class. The cast
            // restores the typed result that this overload promises, and it holds because the
            // return type passed in is byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <param name="callback">The callback to invoke upon operation completion (success, failure, or cancellation).</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast holds only because typeof(string) is passed as the return type. The two
            // must change together.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <param name="callback">The callback to invoke upon operation completion (success, failure, or cancellation).</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The throwException value is only forwarded to the server, and what it does there is
            // decided on that side. The callback runs on success, failure and cancellation alike,
            // so it must check HasError before reading Value.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // When no callback is given, completion has to be observed through the Completed event
            // or the Value of the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <param name="callback">The callback to invoke upon operation completion (success, failure, or cancellation).</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Same rule as GetBasicSetting: the callback must inspect HasError, because a failed
            // call still invokes it.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="callback">The callback to invoke upon operation completion (success, failure, or cancellation).</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // A failed lookup reaches the callback with HasError set, not as a thrown exception,
            // unless the error is left unmarked as handled.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="lcid">The value of the 'lcid' parameter.</param>
        /// <param name="callback">The callback to invoke upon operation completion (success, failure, or cancellation).</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid is passed to the server as a plain int, and the client does not check its
            // range.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="lcid">The value of the 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
        /// <param name="settingId">The value of the 'settingId' parameter.</param>
        /// <param name="callback">The callback to invoke upon operation completion (success, failure, or cancellation).</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are forwarded unchanged; any range check happens only on the server.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
        /// <param name="settingId">The value of the 'settingId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/>, which may be used to determine when the operation has completed.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="DomainContext.EntityContainer"/> to be used by this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="DomainContext.EntityContainer"/> instance.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Generated code.")]
        protected override EntityContainer CreateEntityContainer()
        {
            // Every entity type exposed through Sidebars and TimeRegs must be registered in this
            // container. Otherwise GetEntitySet throws when those properties are read.
            return new TimeEntryStatisticsDomainContextEntityContainer();
        }

        /// <summary>
        /// Base interface implemented by the 'TimeEntryStatisticsDomainService' DomainService.
        /// This interface is implemented by the generated client context and may be passed to 
        /// LoadOperation.Bind in order to specify the LoadOperation's data source.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification = "This interface is used for type-safe binding in Silverlight.")]
        [ServiceContractAttribute()]
        public interface ITimeEntryStatisticsDomainServiceContract
        {
            /// <summary>
            /// The Action and ReplyAction strings are matched against the server's contract.
            /// Changing them on one side alone makes the call fail at run time, not at compile
            /// time.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/ConvertTextBytesToUTF8D" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Begin and End form one asynchronous pair under AsyncPattern. The End return type
            /// must match the server's result type for deserialization.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/ConvertTextBytesToUTF8Str" +
                "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetBasicSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetCompanySettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetMessageByIDDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetMessageByIDWithLcidDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetResourceSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet exposes this query over HTTP GET, so fromDate, empId and fullPeriod are
            /// serialized into the URL query string.
            /// </summary>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetStatisticsDetailDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetStatisticsDetail", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/GetStatisticsDetailResponse")]
            System.IAsyncResult BeginGetStatisticsDetail(System.DateTime fromDate, int empId, int fullPeriod, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query result wraps the Sidebar rows. The client merges them into the Sidebars
            /// set instead of handing them back directly.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.Sidebar> EndGetStatisticsDetail(System.IAsyncResult result);
            
            /// <summary>
            /// Like GetStatisticsDetail, this query is reachable by GET, and its parameters travel
            /// in the URL.
            /// </summary>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetTimeEntryStatisticsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryStatisticsDomainService/GetTimeEntryStatistics", ReplyAction="http://tempuri.org/TimeEntryStatisticsDomainService/GetTimeEntryStatisticsResponse")]
            System.IAsyncResult BeginGetTimeEntryStatistics(int compId, System.DateTime fromDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned TimeReg rows are attached to the read-only TimeRegs set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeReg> EndGetTimeEntryStatistics(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the EntityContainer associated with the associated DomainContext.
        /// </summary>
        internal sealed class TimeEntryStatisticsDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TimeEntryStatisticsDomainContextEntityContainer"/> class.
            /// </summary>
            public TimeEntryStatisticsDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes the set read-only on the client. Adding, removing
                // or editing a Sidebar throws, so loaded rows can only be displayed.
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.Sidebar>(EntitySetOperations.None);
                // TimeReg is registered read-only as well, so SubmitChanges has nothing to send
                // for either set.
                this.CreateEntitySet<TimeReg>(EntitySetOperations.None);
            }
        }
    }
}
