namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// The 'HolidayCalendarDomainContext' DomainContext exposing the 'HolidayCalendarDomainService' DomainService operations.
    /// </summary>
    public sealed class HolidayCalendarDomainContext : DomainContext {

        /// <summary>
        /// Initializes a new instance of the <see cref="HolidayCalendarDomainContext"/> class.
        /// </summary>
        public HolidayCalendarDomainContext() : 
                this(new WebDomainClient<IHolidayCalendarDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Miscellaneous-HolidayCalendarDomainService.svc", System.UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HolidayCalendarDomainContext"/> class.
        /// </summary>
        public HolidayCalendarDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IHolidayCalendarDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HolidayCalendarDomainContext"/> class.
        /// </summary>
        public HolidayCalendarDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets the set of <see cref="HolidayCalendar"/> entity instances that have been loaded into this <see cref="HolidayCalendarDomainContext"/> instance.
        /// </summary>
        public EntitySet<HolidayCalendar> HolidayCalendars {
            get {
                // This returns the same EntitySet instance every time. It holds every calendar
                // from all loads on this context, whichever query brought it in.
                return this.EntityContainer.GetEntitySet<HolidayCalendar>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="HolidayCalendarHeader"/> entity instances that have been loaded into this <see cref="HolidayCalendarDomainContext"/> instance.
        /// </summary>
        public EntitySet<HolidayCalendarHeader> HolidayCalendarHeaders {
            get {
                // The header set is filled by GetHolidayCalendarListQuery and cannot be edited.
                // See the container constructor.
                return this.EntityContainer.GetEntitySet<HolidayCalendarHeader>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query the 'GetHolidayCalendar' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public EntityQuery<HolidayCalendar> GetHolidayCalendarQuery(int holidayCalendarId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("holidayCalendarId", holidayCalendarId);
            // ValidateMethod checks the arguments against the validation rules declared for this
            // operation and throws on the client before any request is made. The dictionary key
            // must equal the server parameter name exactly, because parameters are matched by
            // name, not by position.
            this.ValidateMethod("GetHolidayCalendarQuery", parameters);
            // The last two arguments mark the query as not a side-effecting operation and as
            // composable. Because it is not side-effecting it can go out as a GET, matching the
            // WebGet attribute on BeginGetHolidayCalendar, and because it is composable the caller
            // may add Where, OrderBy, Skip or Take before loading.
            return base.CreateQuery<HolidayCalendar>("GetHolidayCalendar", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query the 'GetHolidayCalendarByJobId' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public EntityQuery<HolidayCalendar> GetHolidayCalendarByJobIdQuery(int jobid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is "jobid" in lower case, unlike "jobId" in GetWeekendTypeByJobId. It must
            // stay as it is, because parameters are matched by name.
            parameters.Add("jobid", jobid);
            this.ValidateMethod("GetHolidayCalendarByJobIdQuery", parameters);
            // Same flags as GetHolidayCalendarQuery: a composable GET whose results land in the
            // HolidayCalendars set. A job and a calendar lookup can return the same entity, and
            // the container merges it by key rather than holding it twice.
            return base.CreateQuery<HolidayCalendar>("GetHolidayCalendarByJobId", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query the 'GetHolidayCalendarList' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public EntityQuery<HolidayCalendarHeader> GetHolidayCalendarListQuery() {
            this.ValidateMethod("GetHolidayCalendarListQuery", null);
            // No parameters are sent, so passing null to both ValidateMethod and CreateQuery is
            // valid. Results fill the read-only HolidayCalendarHeaders set.
            return base.CreateQuery<HolidayCalendarHeader>("GetHolidayCalendarList", null, false, true);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Every invoke operation passes true for hasSideEffects, so it goes out as a POST and
            // is never cached as a GET. The callback runs when the call completes, whether it
            // succeeded or failed, and it should check HasError. If the callback does not call
            // MarkErrorAsHandled, an unhandled error is thrown.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Each overload without a callback passes null for both the callback and the user
            // state. The caller then has to watch Completed on the returned operation, or read
            // Value after IsComplete, to get the result or the error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string comes back only when the operation has completed. Reading Value earlier
            // yields the default for the type, not the converted text.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The throwException flag is sent to the server unchanged. A DomainServiceFault from
            // the server surfaces on the client as the operation's Error, not as an exception at
            // this call.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Both compId and nameOrNumber form part of the lookup. A setting name or number with
            // no company context should go through GetBasicSetting instead.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid is passed as a plain integer and is not checked here. A message in another
            // language is requested by giving its locale id, and GetMessageByID omits it.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetWeekendTypeByJobId' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<int> GetWeekendTypeByJobId(int jobId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetWeekendTypeByJobId", parameters);
            // The weekend type comes back as an int. On failure, Value stays at its default of 0,
            // so check HasError before trusting a zero.
            return base.InvokeOperation<int>("GetWeekendTypeByJobId", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetWeekendTypeByJobId' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<int> GetWeekendTypeByJobId(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetWeekendTypeByJobId", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetWeekendTypeByJobId", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'HolidayCalendarCreateNew' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation<int> HolidayCalendarCreateNew(string calendarName, Nullable<int> copyCalendarId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("calendarName", calendarName);
            parameters.Add("copyCalendarId", copyCalendarId);
            this.ValidateMethod("HolidayCalendarCreateNew", parameters);
            // A null copyCalendarId is sent as null, not as 0, and it asks for a new calendar that
            // is not copied from another. A value asks for a copy of that calendar. The returned
            // int is the new calendar's id, readable from Value once the call is complete.
            return base.InvokeOperation<int>("HolidayCalendarCreateNew", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'HolidayCalendarCreateNew' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation<int> HolidayCalendarCreateNew(string calendarName, Nullable<int> copyCalendarId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("calendarName", calendarName);
            parameters.Add("copyCalendarId", copyCalendarId);
            this.ValidateMethod("HolidayCalendarCreateNew", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("HolidayCalendarCreateNew", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'HolidayCalendarDelete' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation HolidayCalendarDelete(int calendarId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("calendarId", calendarId);
            this.ValidateMethod("HolidayCalendarDelete", parameters);
            // Delete and Rename run on the server as plain invokes and never pass through the
            // HolidayCalendars set. Entities already loaded for that id stay on the client until
            // the data is reloaded or detached.
            return base.InvokeOperation("HolidayCalendarDelete", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'HolidayCalendarDelete' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation HolidayCalendarDelete(int calendarId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("calendarId", calendarId);
            this.ValidateMethod("HolidayCalendarDelete", parameters);
            // This overload returns the non-generic InvokeOperation directly, with no cast,
            // because the return type is void.
            return base.InvokeOperation("HolidayCalendarDelete", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'HolidayCalendarRename' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation HolidayCalendarRename(int calendarId, string calendarName, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("calendarId", calendarId);
            parameters.Add("calendarName", calendarName);
            this.ValidateMethod("HolidayCalendarRename", parameters);
            // Renaming here does not change HolidayCalendarHeaders that are already loaded. Reload
            // the list to see the new name.
            return base.InvokeOperation("HolidayCalendarRename", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'HolidayCalendarRename' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation HolidayCalendarRename(int calendarId, string calendarName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("calendarId", calendarId);
            parameters.Add("calendarName", calendarName);
            this.ValidateMethod("HolidayCalendarRename", parameters);
            return base.InvokeOperation("HolidayCalendarRename", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'RecalculateCapacity' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion</param>
        /// <param name="userState">User state token which will be passed to the callback when invoked</param>
        public InvokeOperation RecalculateCapacity(Nullable<int> calendarId, Nullable<System.DateTime> startCal, Nullable<System.DateTime> endCal, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("calendarId", calendarId);
            parameters.Add("startCal", startCal);
            parameters.Add("endCal", endCal);
            this.ValidateMethod("RecalculateCapacity", parameters);
            // All three arguments are nullable and are sent as null when no value is given. Any
            // meaning of a null calendar id or an open end of the date range is decided by the
            // server.
            return base.InvokeOperation("RecalculateCapacity", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'RecalculateCapacity' operation of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        public InvokeOperation RecalculateCapacity(Nullable<int> calendarId, Nullable<System.DateTime> startCal, Nullable<System.DateTime> endCal) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("calendarId", calendarId);
            parameters.Add("startCal", startCal);
            parameters.Add("endCal", endCal);
            this.ValidateMethod("RecalculateCapacity", parameters);
            // The return type is void, so completion without an error is the only signal that the
            // recalculation ran.
            return base.InvokeOperation("RecalculateCapacity", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> exposed by this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>An instance of <see cref="EntityContainer"/> for the client form of the 'HolidayCalendarDomainService' DomainService.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build the container. Each entity type must
            // be registered in HolidayCalendarDomainContextEntityContainer, otherwise GetEntitySet
            // throws for that type.
            return new HolidayCalendarDomainContextEntityContainer();
        }

        /// <summary>
        /// Container for all <see cref="Entity"/> types exposed as part of the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        internal sealed class HolidayCalendarDomainContextEntityContainer : EntityContainer {

            /// <summary>
            /// Initializes a new instance of the <see cref="HolidayCalendarDomainContextEntityContainer"/> class.
            /// </summary>
            public HolidayCalendarDomainContextEntityContainer() {
                // Calendars are created with EntitySetOperations.All, so loaded HolidayCalendar
                // entities can be added, edited and removed locally and sent back through
                // SubmitChanges. Changing this flag changes which edits the set accepts.
                this.CreateEntitySet<HolidayCalendar>(EntitySetOperations.All);
                // Headers use EntitySetOperations.None, so the list is read-only on the client.
                // Any attempt to add, edit or remove a header in this set throws, which keeps list
                // rows from being submitted as changes.
                this.CreateEntitySet<HolidayCalendarHeader>(EntitySetOperations.None);
            }
        }

        #region Service Contract
        /// <summary>
        /// The <see cref="IHolidayCalendarDomainServiceContract"/> interface is the service contract used by the 'HolidayCalendarDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IHolidayCalendarDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server contract exactly. Renaming
            /// an operation on either side breaks the call at run time, not at compile time.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/ConvertTextBytesToUTF8StringDomainSer"+
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// WebGet makes the query travel as an HTTP GET with its parameters in the URL. Only
            /// query operations carry it here, because invoke operations have side effects and go
            /// by POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendar", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendarResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendarDomainServiceFaul"+
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetHolidayCalendar(int holidayCalendarId, System.AsyncCallback callback, object asyncState);

            QueryResult<HolidayCalendar> EndGetHolidayCalendar(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendarByJobId", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendarByJobIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendarByJobIdDomainServ"+
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetHolidayCalendarByJobId(int jobid, System.AsyncCallback callback, object asyncState);
            
            QueryResult<HolidayCalendar> EndGetHolidayCalendarByJobId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendarList", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendarListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetHolidayCalendarListDomainServic"+
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetHolidayCalendarList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<HolidayCalendarHeader> EndGetHolidayCalendarList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetMessageByID", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetMessageByIDWithLcidDomainService"+
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetResourceSettingDomainServiceF"+
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/GetWeekendTypeByJobId", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/GetWeekendTypeByJobIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/GetWeekendTypeByJobIdDomainServic"+
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWeekendTypeByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            int EndGetWeekendTypeByJobId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarCreateNew", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarCreateNewResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarCreateNewDomainSe"+
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginHolidayCalendarCreateNew(string calendarName, Nullable<int> copyCalendarId, System.AsyncCallback callback, object asyncState);
            
            int EndHolidayCalendarCreateNew(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarDelete", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarDeleteResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarDeleteDomainSer"+
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginHolidayCalendarDelete(int calendarId, System.AsyncCallback callback, object asyncState);
            
            void EndHolidayCalendarDelete(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarRename", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarRenameResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/HolidayCalendarRenameDomainServ"+
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginHolidayCalendarRename(int calendarId, string calendarName, System.AsyncCallback callback, object asyncState);
            
            void EndHolidayCalendarRename(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/RecalculateCapacity", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/RecalculateCapacityResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/RecalculateCapacityDomainServi"+
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRecalculateCapacity(Nullable<int> calendarId, Nullable<System.DateTime> startCal, Nullable<System.DateTime> endCal, System.AsyncCallback callback, object asyncState);
            
            void EndRecalculateCapacity(System.IAsyncResult result);

            /// <summary>
            /// SubmitChanges carries the changed HolidayCalendar entities as ChangeSetEntry items.
            /// The returned entries give back the server-side values and any errors for each item.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HolidayCalendarDomainService/SubmitChanges", ReplyAction="http://tempuri.org/HolidayCalendarDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HolidayCalendarDomainService/SubmitChangesDomainServiceFaul"+
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
    }
}
