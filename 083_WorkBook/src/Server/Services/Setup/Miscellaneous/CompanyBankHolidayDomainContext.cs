namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'CompanyBankHolidayDomainService' DomainService.
    /// </summary>
    public sealed partial class CompanyBankHolidayDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBankHolidayDomainContext"/> class.
        /// </summary>
        public CompanyBankHolidayDomainContext() : 
                this(new WebDomainClient<ICompanyBankHolidayDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-Miscellaneous-CompanyBankHolidayDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBankHolidayDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public CompanyBankHolidayDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ICompanyBankHolidayDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBankHolidayDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public CompanyBankHolidayDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="AbsenceCode"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<AbsenceCode> AbsenceCodes {
            get {
                // The set is fetched from the container on every call and is never cached in a
                // field. Repeated reads return the set created in
                // CompanyBankHolidayDomainContextEntityContainer.
                return this.EntityContainer.GetEntitySet<AbsenceCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyList"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<CompanyList> CompanyLists {
            get {
                return this.EntityContainer.GetEntitySet<CompanyList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EnumDescr"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<EnumDescr> EnumDescrs {
            get {
                return this.EntityContainer.GetEntitySet<EnumDescr>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompHoliPeriod"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<CompHoliPeriod> CompHoliPeriods {
            get {
                return this.EntityContainer.GetEntitySet<CompHoliPeriod>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<Job> Jobs {
            get {
                return this.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PickList"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists {
            get {
                // PickList is fully qualified here and wherever it is used in this file. A shorter
                // name could resolve to another type with the same name.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AbsenceCode}"/> to query <see cref="AbsenceCode"/> entities using the 'GetAbsenceCode' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{AbsenceCode}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<AbsenceCode> GetAbsenceCodeQuery(int compId) {
            // The dictionary keys must spell the server parameter names exactly. ValidateMethod
            // checks them and the values against the operation's declared parameters before
            // anything is sent, so a renamed key fails here on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // The name passed here is the client method name, ending in Query. The operation name
            // passed to CreateQuery below has no such suffix, and the two must not be swapped.
            this.ValidateMethod("GetAbsenceCodeQuery", parameters);
            // The false argument marks the query as having no side effects, which matches the
            // WebGet attribute on BeginGetAbsenceCode so it can be sent as a GET. The true
            // argument lets callers compose Where, OrderBy and paging onto the query before it
            // runs on the server.
            return this.CreateQuery<AbsenceCode>("GetAbsenceCode", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompanyList}"/> to query <see cref="CompanyList"/> entities using the 'GetCompanies' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{CompanyList}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<CompanyList> GetCompaniesQuery() {
            // Passing null instead of an empty dictionary is how a parameterless operation is
            // described. The same null is passed on to CreateQuery.
            this.ValidateMethod("GetCompaniesQuery", null);
            return this.CreateQuery<CompanyList>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EnumDescr}"/> to query <see cref="EnumDescr"/> entities using the 'GetDayTypeList' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{EnumDescr}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<EnumDescr> GetDayTypeListQuery() {
            this.ValidateMethod("GetDayTypeListQuery", null);
            // The day-type list takes no company id, so every company receives the same EnumDescr
            // rows.
            return this.CreateQuery<EnumDescr>("GetDayTypeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompHoliPeriod}"/> to query <see cref="CompHoliPeriod"/> entities using the 'GetHolidayYear' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{CompHoliPeriod}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<CompHoliPeriod> GetHolidayYearQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is boxed into the dictionary as an int. Zero or a negative value is passed
            // through unchecked, and what it matches is decided by the server.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetHolidayYearQuery", parameters);
            // Loaded periods can be edited and then sent with SubmitChanges, because the
            // CompHoliPeriod set allows Edit.
            return this.CreateQuery<CompHoliPeriod>("GetHolidayYear", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> to query <see cref="Job"/> entities using the 'GetJob' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Job}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<Job> GetJobQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetJobQuery", parameters);
            // Loaded Job entities merge into the Jobs set by identity. Loading the same compId
            // twice updates the existing entities and does not duplicate them.
            return this.CreateQuery<Job>("GetJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PickList}"/> to query <see cref="PickList"/> entities using the 'GetJoblist' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{PickList}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetJoblistQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetJoblistQuery", parameters);
            // GetJoblist returns PickList rows, while GetJob returns Job entities for the same
            // compId. Both load into separate sets that are read-only in this context.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetJoblist", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AbsenceCodeAdd' operation.
        /// </summary>
        /// <param name="absenceCode">The 'absenceCode' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<int> AbsenceCodeAdd(AbsenceCode absenceCode, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("absenceCode", absenceCode);
            this.ValidateMethod("AbsenceCodeAdd", parameters);
            // The true argument marks the invoke as having side effects, so it is not sent as a
            // cacheable GET. Its contract has no WebGet attribute. The int result is whatever the
            // server returns. Nothing here gives it a meaning such as a new id.
            return base.InvokeOperation<int>("AbsenceCodeAdd", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AbsenceCodeAdd' operation.
        /// </summary>
        /// <param name="absenceCode">The 'absenceCode' parameter.</param>
        public InvokeOperation<int> AbsenceCodeAdd(AbsenceCode absenceCode) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("absenceCode", absenceCode);
            this.ValidateMethod("AbsenceCodeAdd", parameters);
            // This overload has no callback, so the caller must watch Completed or HasError on the
            // returned operation. The non-generic base call returns InvokeOperation, which is cast
            // back to the typed form. The declared type typeof(int) is what makes that cast
            // succeed.
            return ((InvokeOperation<int>)(base.InvokeOperation("AbsenceCodeAdd", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The data array is sent as given. A null or empty array is passed through unchecked,
            // and the server decides how to treat it.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException goes to the server as a plain flag. On the client, a server-side
            // exception arrives as an error on the returned operation, not as a thrown exception
            // at this call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The three parameters of this company-scoped form must all be present. ValidateMethod
            // rejects a call with a missing key.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is forwarded without checking. The server decides what happens with an
            // unknown locale id.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are plain ints and are not range-checked on the client.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'HolidayPeriodDelete' operation.
        /// </summary>
        /// <param name="holiPeriodId">The 'holiPeriodId' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation HolidayPeriodDelete(Nullable<int> holiPeriodId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // holiPeriodId is Nullable, so null is a legal value here and is sent to the server as
            // null rather than rejected. The operation returns no value, so success can only be
            // seen from the operation completing without an error.
            parameters.Add("holiPeriodId", holiPeriodId);
            this.ValidateMethod("HolidayPeriodDelete", parameters);
            // typeof(void) marks an operation with no result. This is why this overload returns
            // the non-generic InvokeOperation.
            return base.InvokeOperation("HolidayPeriodDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'HolidayPeriodDelete' operation.
        /// </summary>
        /// <param name="holiPeriodId">The 'holiPeriodId' parameter.</param>
        public InvokeOperation HolidayPeriodDelete(Nullable<int> holiPeriodId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("holiPeriodId", holiPeriodId);
            this.ValidateMethod("HolidayPeriodDelete", parameters);
            // No cast is needed here, unlike the typed overloads, because the non-generic result
            // is already the declared return type.
            return base.InvokeOperation("HolidayPeriodDelete", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Asynchronously invokes the 'HolidayPeriodNew' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="callback">The action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that can be passed to the <see cref="InvokeOperation"/> and is returned by the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<int> HolidayPeriodNew(int compId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only the company id is sent. Any values for the new period are set on the server,
            // and the returned int comes straight from it.
            parameters.Add("compId", compId);
            this.ValidateMethod("HolidayPeriodNew", parameters);
            return base.InvokeOperation<int>("HolidayPeriodNew", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'HolidayPeriodNew' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        public InvokeOperation<int> HolidayPeriodNew(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("HolidayPeriodNew", parameters);
            // Without a callback, the int is available in Value only after the operation has
            // completed. Reading it earlier gives the default value.
            return ((InvokeOperation<int>)(base.InvokeOperation("HolidayPeriodNew", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> that represents this domain context.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this to build the container once per context, and every
            // EntitySet property reads from that one container. Two contexts therefore never share
            // loaded entities or pending changes.
            return new CompanyBankHolidayDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The contract associated with the CompanyBankHolidayDomainService class.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICompanyBankHolidayDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'AbsenceCodeAdd' operation.
            /// </summary>
            /// <param name="absenceCode">The 'absenceCode' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/AbsenceCodeAddDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/AbsenceCodeAdd", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/AbsenceCodeAddResponse")]
            System.IAsyncResult BeginAbsenceCodeAdd(AbsenceCode absenceCode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'AbsenceCodeAdd' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginAbsenceCodeAdd</param>
            /// <returns>The value returned from the 'AbsenceCodeAdd' operation.</returns>
            int EndAbsenceCodeAdd(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/ConvertTextBytesToUTF8DomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginConvertTextBytesToUTF8</param>
            /// <returns>The value returned from the 'ConvertTextBytesToUTF8' operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/ConvertTextBytesToUTF8StringDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/ConvertTextBytesToUTF8StringR" +
                "esponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginConvertTextBytesToUTF8String</param>
            /// <returns>The value returned from the 'ConvertTextBytesToUTF8String' operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to load entities using the 'GetAbsenceCode' operation.
            /// </summary>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetAbsenceCodeDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetAbsenceCode", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetAbsenceCodeResponse")]
            System.IAsyncResult BeginGetAbsenceCode(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to load entities using the 'GetAbsenceCode' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to BeginGetAbsenceCode</param>
            /// <returns>The results of the corresponding 'GetAbsenceCode' query.</returns>
            QueryResult<AbsenceCode> EndGetAbsenceCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginGetBasicSetting</param>
            /// <returns>The value returned from the 'GetBasicSetting' operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to load entities using the 'GetCompanies' operation.
            /// </summary>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetCompanies", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetCompaniesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to load entities using the 'GetCompanies' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to BeginGetCompanies</param>
            /// <returns>The results of the corresponding 'GetCompanies' query.</returns>
            QueryResult<CompanyList> EndGetCompanies(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetCompanySettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginGetCompanySetting</param>
            /// <returns>The value returned from the 'GetCompanySetting' operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to load entities using the 'GetDayTypeList' operation.
            /// </summary>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetDayTypeListDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetDayTypeList", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetDayTypeListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDayTypeList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to load entities using the 'GetDayTypeList' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to BeginGetDayTypeList</param>
            /// <returns>The results of the corresponding 'GetDayTypeList' query.</returns>
            QueryResult<EnumDescr> EndGetDayTypeList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to load entities using the 'GetHolidayYear' operation.
            /// </summary>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetHolidayYearDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetHolidayYear", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetHolidayYearResponse")]
            System.IAsyncResult BeginGetHolidayYear(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to load entities using the 'GetHolidayYear' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to BeginGetHolidayYear</param>
            /// <returns>The results of the corresponding 'GetHolidayYear' query.</returns>
            QueryResult<CompHoliPeriod> EndGetHolidayYear(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to load entities using the 'GetJob' operation.
            /// </summary>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetJobDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetJob", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetJobResponse")]
            System.IAsyncResult BeginGetJob(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to load entities using the 'GetJob' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to BeginGetJob</param>
            /// <returns>The results of the corresponding 'GetJob' query.</returns>
            QueryResult<Job> EndGetJob(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to load entities using the 'GetJoblist' operation.
            /// </summary>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetJoblistDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetJoblist", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetJoblistResponse")]
            System.IAsyncResult BeginGetJoblist(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to load entities using the 'GetJoblist' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to BeginGetJoblist</param>
            /// <returns>The results of the corresponding 'GetJoblist' query.</returns>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetJoblist(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginGetMessageByID</param>
            /// <returns>The value returned from the 'GetMessageByID' operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="lcid">The 'lcid' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetMessageByIDWithLcidDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginGetMessageByIDWithLcid</param>
            /// <returns>The value returned from the 'GetMessageByIDWithLcid' operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' parameter.</param>
            /// <param name="settingId">The 'settingId' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginGetResourceSetting</param>
            /// <returns>The value returned from the 'GetResourceSetting' operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke the 'HolidayPeriodDelete' operation.
            /// </summary>
            /// <param name="holiPeriodId">The 'holiPeriodId' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/HolidayPeriodDeleteDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/HolidayPeriodDelete", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/HolidayPeriodDeleteResponse" +
                "")]
            System.IAsyncResult BeginHolidayPeriodDelete(System.Nullable<int> holiPeriodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'HolidayPeriodDelete' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to BeginHolidayPeriodDelete</param>
            void EndHolidayPeriodDelete(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke the 'HolidayPeriodNew' operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/HolidayPeriodNew", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/HolidayPeriodNewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/HolidayPeriodNewDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginHolidayPeriodNew(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'HolidayPeriodNew' operation.
            /// </summary>
            /// <param name="result">the <see cref="System.IAsyncResult"/> returned from the call to BeginHolidayPeriodNew</param>
            /// <returns>The value returned from the 'HolidayPeriodNew' operation.</returns>
            int EndHolidayPeriodNew(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to invoke when the message(s) are returned.</param>
            /// <param name="asyncState">An optional asynchronous state value that is returned in the <see cref="System.IAsyncResult"/>'s AsyncState parameter.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyBankHolidayDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CompanyBankHolidayDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyBankHolidayDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to BeginSubmitChanges</param>
            /// <returns>The set of change set entries that were processed on the server.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the EntityContainer for the domain context.
        /// </summary>
        internal sealed class CompanyBankHolidayDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Each entity type gets exactly one set here, and its flags decide what the client may
            /// do with it. PickList, CompanyList, EnumDescr and Job are registered with None, so
            /// they are read-only lookup data: adding, editing or removing them in this context is
            /// refused on the client before any submit. Changing a flag here without matching
            /// server support only moves the failure to submit time.
            /// </summary>
            public CompanyBankHolidayDomainContextEntityContainer() {
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.PickList>(EntitySetOperations.None);
                // AbsenceCode is the only set opened for all operations. AbsenceCodeAdd also
                // exists as a separate invoke that returns an int, so a new code can reach the
                // server either way.
                this.CreateEntitySet<AbsenceCode>(EntitySetOperations.All);
                this.CreateEntitySet<CompanyList>(EntitySetOperations.None);
                // CompHoliPeriod allows Add and Edit but not Remove, so a period cannot be deleted
                // through the entity set and SubmitChanges. Deletion goes only through the
                // HolidayPeriodDelete invoke operation, which takes the id rather than the entity.
                this.CreateEntitySet<CompHoliPeriod>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<EnumDescr>(EntitySetOperations.None);
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                // The company's holidays (GetCompanyHoliday; the service inserts and updates them).
                this.CreateEntitySet<CompHoli>(EntitySetOperations.Add | EntitySetOperations.Edit);
            }
        }
    }
}
