namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The WorkBook.Server.Services.FinanceAdministrator.Daily.SidebarDomainService DomainService.
    /// </summary>
    public sealed class SidebarDomainContext : DomainContext
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SidebarDomainContext"/> class.
        /// </summary>
        public SidebarDomainContext() : 
                this(new WebDomainClient<ISidebarDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Daily-SidebarDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SidebarDomainContext"/> class.
        /// </summary>
        public SidebarDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISidebarDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SidebarDomainContext"/> class.
        /// </summary>
        public SidebarDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="FinAccountApprover"/> entities.
        /// </summary>
        public EntitySet<FinAccountApprover> FinAccountApprovers
        {
            get
            {
                // This returns the single set that the container creates for this type, so every
                // call gives the same instance. Loaded approvers accumulate in it and are merged
                // by key across loads.
                return base.EntityContainer.GetEntitySet<FinAccountApprover>();
            }
        }

        /// <summary>
        /// Creates an <see cref="EntityQuery{FinAccountApprover}"/> to query the
        /// GetFinAccountApproverList operation.
        /// </summary>
        public EntityQuery<FinAccountApprover> GetFinAccountApproverListQuery()
        {
            // A query with no parameters still goes through validation, so the method name must
            // stay equal to the name of this factory method.
            this.ValidateMethod("GetFinAccountApproverListQuery", null);
            // The false argument marks the query as free of side effects, which matches the WebGet
            // attribute on the contract, so the query goes out as a GET. The true argument makes
            // the query composable. Where, OrderBy, Skip and Take added by the caller are
            // serialized and applied on the server, so the query must be passed to Load for the
            // results to merge into FinAccountApprovers.
            return base.CreateQuery<FinAccountApprover>("GetFinAccountApproverList", null, false, true);
        }

        /// <summary>
        /// Invokes the CheckVies operation.
        /// </summary>
        /// <param name="inCountryCode">The inCountryCode value.</param>
        /// <param name="inVatNumber">The inVatNumber value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">A value that identifies the particular operation request.</param>
        public InvokeOperation<bool> CheckVies(string inCountryCode, string inVatNumber, Action<InvokeOperation<bool>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            // The dictionary keys must match the parameter names of BeginCheckVies exactly,
            // including case. The parameters are bound by name, so a renamed key leaves the server
            // parameter unbound. Adding the same key twice throws an ArgumentException before
            // validation runs.
            paramDict.Add("inCountryCode", inCountryCode);
            paramDict.Add("inVatNumber", inVatNumber);
            // Validation runs before anything is sent. Parameters that break the validation rules
            // of the CheckVies operation throw here on the calling thread, and no request is made.
            // If this step is moved after the invoke, bad input reaches the wire and fails later
            // as a server fault.
            this.ValidateMethod("CheckVies", paramDict);
            // The flag set to true means the operation is sent as a POST and not a GET, so a
            // browser or proxy cannot serve a cached answer. This call therefore always reaches
            // the service, and the same holds for every invoke operation in this class. The result
            // is not available when the method returns. The callback runs once the reply arrives,
            // and the result must be read from the returned operation only after it has completed
            // without error.
            return this.InvokeOperation<bool>("CheckVies", typeof(bool), paramDict, /*hasSideEffects*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the CheckVies operation.
        /// </summary>
        /// <param name="inCountryCode">The inCountryCode value.</param>
        /// <param name="inVatNumber">The inVatNumber value.</param>
        public InvokeOperation<bool> CheckVies(string inCountryCode, string inVatNumber)
        {
            // This dictionary is built exactly as in the callback overload, so the two overloads
            // send identical requests.
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("inCountryCode", inCountryCode);
            paramDict.Add("inVatNumber", inVatNumber);
            this.ValidateMethod("CheckVies", paramDict);
            // The non-generic InvokeOperation returns the base operation type, and the cast
            // restores the typed result. With no callback, the caller must handle the Completed
            // event or check IsComplete before reading Value. If an error is left unhandled, it is
            // raised when the operation completes.
            return ((InvokeOperation<bool>)(this.InvokeOperation("CheckVies", typeof(bool), paramDict, /*hasSideEffects*/ true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">A value that identifies the particular operation request.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            // A null array is passed through unchanged. Any check for null or empty data, and what
            // an empty array returns, are decided by validation or by the service.
            paramDict.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramDict);
            // The reply is typed as a byte array, so the result stays binary. Use
            // ConvertTextBytesToUTF8String when text is wanted.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramDict, /*hasSideEffects*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramDict);
            // The cast restores the byte array result type that the non-generic invoke hides.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramDict, /*hasSideEffects*/ true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">A value that identifies the particular operation request.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramDict);
            // This returns the converted text as a string, where ConvertTextBytesToUTF8 returns
            // the bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramDict, /*hasSideEffects*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramDict);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramDict, /*hasSideEffects*/ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">A value that identifies the particular operation request.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            // The name or number travels as a single string, so a numeric key must be formatted as
            // text by the caller.
            paramDict.Add("nameOrNumber", nameOrNumber);
            // The boolean is sent as a value to the service. Whether a missing setting becomes a
            // fault or an empty result is up to the service. When a fault comes back, it appears
            // as the operation's error and is not thrown here.
            paramDict.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramDict);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramDict, /*hasSideEffects*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("nameOrNumber", nameOrNumber);
            paramDict.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramDict);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramDict, /*hasSideEffects*/ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">A value that identifies the particular operation request.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            // The int is boxed into the dictionary. Any value, including zero or a negative
            // number, is sent unchanged, because this layer has no range check.
            paramDict.Add("compId", compId);
            paramDict.Add("nameOrNumber", nameOrNumber);
            paramDict.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramDict);
            // This call has the same shape as GetBasicSetting with the company id added first. The
            // order of Add calls does not matter, because parameters are matched by name.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramDict, /*hasSideEffects*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("compId", compId);
            paramDict.Add("nameOrNumber", nameOrNumber);
            paramDict.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramDict);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramDict, /*hasSideEffects*/ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">A value that identifies the particular operation request.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            // The message id is passed through without any check. What an unknown id returns is
            // decided by the service.
            paramDict.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramDict);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramDict, /*hasSideEffects*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramDict);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramDict, /*hasSideEffects*/ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">A value that identifies the particular operation request.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("messageID", messageID);
            // The lcid is a plain int here, for example 1033. It is sent as it stands, with no
            // check that it names a known culture.
            paramDict.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramDict);
            // This overload differs from GetMessageByID only by the extra lcid key, and the two
            // must stay separate operations because the contract names differ.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramDict, /*hasSideEffects*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("messageID", messageID);
            paramDict.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramDict);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramDict, /*hasSideEffects*/ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">A value that identifies the particular operation request.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("resourceId", resourceId);
            // Both ids are ints and are sent unchanged. A setting is addressed by this pair, not
            // by name as it is in the basic and company settings.
            paramDict.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramDict);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramDict, /*hasSideEffects*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("resourceId", resourceId);
            paramDict.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramDict);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramDict, /*hasSideEffects*/ true, null, null)));
        }
        /// <summary>
        /// The base class calls this to create its container. Every entity type that this context
        /// may receive must have a set registered there, or GetEntitySet throws.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new SidebarDomainContextEntityContainer();
        }

        #region Nested type: SidebarDomainContextEntityContainer
    
        /// <summary>
        /// This container holds the entity sets of the context. Adding a type here is required
        /// before that type can be loaded or attached.
        /// </summary>
        internal sealed class SidebarDomainContextEntityContainer : EntityContainer
        {
            public SidebarDomainContextEntityContainer()
            {
                // The value None makes the set read-only on the client. Add, Remove and Attach
                // throw, and SubmitChanges has no changes of this type to send.
                this.CreateEntitySet<FinAccountApprover>(EntitySetOperations.None);
                // This set is registered the same way, so entities of this type that arrive with a
                // load have a set to live in. It is likewise read-only.
                this.CreateEntitySet<Ressource>(EntitySetOperations.None);
            }
        }

        #endregion

        #region Nested type: ISidebarDomainServiceContract
    
        /// <summary>
        /// Contract interface for the WorkBook.Server.Services.FinanceAdministrator.Daily.SidebarDomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISidebarDomainServiceContract
        {

            /// <summary>
            /// Begin operation for invoking CheckVies
            /// </summary>
            /// <param name="inCountryCode">The inCountryCode value.</param>
            /// <param name="inVatNumber">The inVatNumber value.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/CheckVies", ReplyAction="http://tempuri.org/SidebarDomainService/CheckViesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/CheckViesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckVies(string inCountryCode, string inVatNumber, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking CheckVies
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            bool EndCheckVies(System.IAsyncResult result);

            /// <summary>
            /// Begin operation for invoking ConvertTextBytesToUTF8
            /// </summary>
            /// <param name="data">The data value.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SidebarDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking ConvertTextBytesToUTF8
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Begin operation for invoking ConvertTextBytesToUTF8String
            /// </summary>
            /// <param name="data">The data value.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SidebarDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking ConvertTextBytesToUTF8String
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Begin operation for invoking GetBasicSetting
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value.</param>
            /// <param name="throwException">The throwException value.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SidebarDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking GetBasicSetting
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Begin operation for invoking GetCompanySetting
            /// </summary>
            /// <param name="compId">The compId value.</param>
            /// <param name="nameOrNumber">The nameOrNumber value.</param>
            /// <param name="throwException">The throwException value.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SidebarDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking GetCompanySetting
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Begin operation for invoking GetFinAccountApproverList
            /// </summary>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/GetFinAccountApproverList", ReplyAction="http://tempuri.org/SidebarDomainService/GetFinAccountApproverListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/GetFinAccountApproverListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAccountApproverList(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking GetFinAccountApproverList
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinAccountApprover> EndGetFinAccountApproverList(System.IAsyncResult result);

            /// <summary>
            /// Begin operation for invoking GetMessageByID
            /// </summary>
            /// <param name="messageID">The messageID value.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SidebarDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking GetMessageByID
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Begin operation for invoking GetMessageByIDWithLcid
            /// </summary>
            /// <param name="messageID">The messageID value.</param>
            /// <param name="lcid">The lcid value.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SidebarDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking GetMessageByIDWithLcid
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Begin operation for invoking GetResourceSetting
            /// </summary>
            /// <param name="resourceId">The resourceId value.</param>
            /// <param name="settingId">The settingId value.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">A value that identifies the particular operation request.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SidebarDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SidebarDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SidebarDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End operation for invoking GetResourceSetting
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
        }

        #endregion
    }
}
