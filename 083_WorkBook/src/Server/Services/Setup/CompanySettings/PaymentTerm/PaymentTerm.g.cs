namespace WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    /// <summary>
    /// The 'PaymentTermDomainContext' DomainContext.
    /// </summary>
    public sealed class PaymentTermDomainContext : DomainContext
    {
        #region Service Client
        [ServiceContractAttribute()]
        public interface IPaymentTermDomainServiceContract
        {
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PaymentTermDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/ConvertTextBytesToUTF8StringDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PaymentTermDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PaymentTermDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PaymentTermDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PaymentTermDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/GetMessageByIDWithLcidDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PaymentTermDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/GetPayTermDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/GetPayTerm", ReplyAction="http://tempuri.org/PaymentTermDomainService/GetPayTermResponse")]
            System.IAsyncResult BeginGetPayTerm(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayTerm> EndGetPayTerm(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/GetPayTermLangDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/GetPayTermLang", ReplyAction="http://tempuri.org/PaymentTermDomainService/GetPayTermLangResponse")]
            System.IAsyncResult BeginGetPayTermLang(int payTermId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayTermLang> EndGetPayTermLang(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PaymentTermDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/GetSysStpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/GetSysStp", ReplyAction="http://tempuri.org/PaymentTermDomainService/GetSysStpResponse")]
            System.IAsyncResult BeginGetSysStp(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SysStp> EndGetSysStp(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/PayTermRemoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/PayTermRemove", ReplyAction="http://tempuri.org/PaymentTermDomainService/PayTermRemoveResponse")]
            System.IAsyncResult BeginPayTermRemove(System.Nullable<int> payTermId, System.AsyncCallback callback, object asyncState);
            
            void EndPayTermRemove(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/PayTermReplaceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/PayTermReplace", ReplyAction="http://tempuri.org/PaymentTermDomainService/PayTermReplaceResponse")]
            System.IAsyncResult BeginPayTermReplace(System.Nullable<int> payTermIdOld, System.Nullable<int> payTermIdNew, System.AsyncCallback callback, object asyncState);
            
            void EndPayTermReplace(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentTermDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentTermDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PaymentTermDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentTermDomainContext"/> class.
        /// </summary>
        public PaymentTermDomainContext() : 
                this(new WebDomainClient<IPaymentTermDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CompanySettings-PaymentTerm-PaymentTermDomai" +
                            "nService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentTermDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service that this DomainContext should communicate with.</param>
        public PaymentTermDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPaymentTermDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentTermDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">Instance of a <see cref="DomainClient"/> that this DomainContext should use.</param>
        public PaymentTermDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayTerm"/> entities that can be updated or added.
        /// </summary>
        public EntitySet<PayTerm> PayTerms
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PayTerm>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayTermLang"/> entities that can be updated.
        /// </summary>
        public EntitySet<PayTermLang> PayTermLangs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PayTermLang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysStp"/> entities.
        /// </summary>
        public EntitySet<SysStp> SysStps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SysStp>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="PayTerm"/> entities using the 'GetPayTerm' query.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown if the query has invalid parameter values.</exception>
        public EntityQuery<PayTerm> GetPayTermQuery()
        {
            this.ValidateMethod("GetPayTermQuery", null);
            return base.CreateQuery<PayTerm>("GetPayTerm", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="PayTermLang"/> entities using the 'GetPayTermLang' query.
        /// </summary>
        /// <param name="payTermId">The 'payTermId' parameter value.</param>
        /// <exception cref="ArgumentException">Thrown if the query has invalid parameter values.</exception>
        public EntityQuery<PayTermLang> GetPayTermLangQuery(int payTermId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermId", payTermId);
            this.ValidateMethod("GetPayTermLangQuery", parameters);
            return base.CreateQuery<PayTermLang>("GetPayTermLang", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="SysStp"/> entities using the 'GetSysStp' query.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown if the query has invalid parameter values.</exception>
        public EntityQuery<SysStp> GetSysStpQuery()
        {
            this.ValidateMethod("GetSysStpQuery", null);
            return base.CreateQuery<SysStp>("GetSysStp", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8'.
        /// </summary>
        /// <param name="data">The 'data' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8'.
        /// </summary>
        /// <param name="data">The 'data' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String'.
        /// </summary>
        /// <param name="data">The 'data' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String'.
        /// </summary>
        /// <param name="data">The 'data' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting'.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="throwException">The 'throwException' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting'.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="throwException">The 'throwException' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting'.
        /// </summary>
        /// <param name="compId">The 'compId' parameter value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="throwException">The 'throwException' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting'.
        /// </summary>
        /// <param name="compId">The 'compId' parameter value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="throwException">The 'throwException' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID'.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID'.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid'.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <param name="lcid">The 'lcid' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid'.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <param name="lcid">The 'lcid' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting'.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter value.</param>
        /// <param name="settingId">The 'settingId' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting'.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter value.</param>
        /// <param name="settingId">The 'settingId' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PayTermRemove'.
        /// </summary>
        /// <param name="payTermId">The 'payTermId' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PayTermRemove(System.Nullable<int> payTermId, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermId", payTermId);
            this.ValidateMethod("PayTermRemove", parameters);
            return base.InvokeOperation("PayTermRemove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PayTermRemove'.
        /// </summary>
        /// <param name="payTermId">The 'payTermId' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PayTermRemove(System.Nullable<int> payTermId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermId", payTermId);
            this.ValidateMethod("PayTermRemove", parameters);
            return base.InvokeOperation("PayTermRemove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'PayTermReplace'.
        /// </summary>
        /// <param name="payTermIdOld">The 'payTermIdOld' parameter value.</param>
        /// <param name="payTermIdNew">The 'payTermIdNew' parameter value.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PayTermReplace(System.Nullable<int> payTermIdOld, System.Nullable<int> payTermIdNew, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermIdOld", payTermIdOld);
            parameters.Add("payTermIdNew", payTermIdNew);
            this.ValidateMethod("PayTermReplace", parameters);
            return base.InvokeOperation("PayTermReplace", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PayTermReplace'.
        /// </summary>
        /// <param name="payTermIdOld">The 'payTermIdOld' parameter value.</param>
        /// <param name="payTermIdNew">The 'payTermIdNew' parameter value.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation PayTermReplace(System.Nullable<int> payTermIdOld, System.Nullable<int> payTermIdNew)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payTermIdOld", payTermIdOld);
            parameters.Add("payTermIdNew", payTermIdNew);
            this.ValidateMethod("PayTermReplace", parameters);
            return base.InvokeOperation("PayTermReplace", typeof(void), parameters, true, null, null);
        }
        
        protected override EntityContainer CreateEntityContainer()
        {
            return new PaymentTermDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the entity set definitions for this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class PaymentTermDomainContextEntityContainer : EntityContainer
        {
            public PaymentTermDomainContextEntityContainer()
            {
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                this.CreateEntitySet<PayTerm>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<PayTermLang>(EntitySetOperations.Edit);
                this.CreateEntitySet<SysStp>(EntitySetOperations.None);
            }
        }
    }
}
