namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308 {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    using WorkBook.Server.BusinessLogic;
    
    
    /// <summary>
    /// The 'Report308DomainContext' DomainContext.
    /// </summary>
    public sealed class Report308DomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Report308DomainContext"/> class.
        /// </summary>
        public Report308DomainContext() : 
                this(new WebDomainClient<IReport308DomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-FinanceReports-ReportTypes-Report308-Report308Domai" +
                            "nService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Report308DomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public Report308DomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IReport308DomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Report308DomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">Instance of <see cref="DomainClient"/> to use when making requests to the DomainService.</param>
        public Report308DomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PickList"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PickList> PickLists {
            get {
                return base.EntityContainer.GetEntitySet<PickList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="RepSetupGrpDtl"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RepSetupGrpDtl> RepSetupGrpDtls {
            get {
                return base.EntityContainer.GetEntitySet<RepSetupGrpDtl>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="RepSetupGrp"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RepSetupGrp> RepSetupGrps {
            get {
                return base.EntityContainer.GetEntitySet<RepSetupGrp>();
            }
        }
        
        /// <summary>
        /// Creates new <see cref="EntityQuery{T}"/> instances to invoke <see cref="GetFinAccountListQuery"/> operations.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public EntityQuery<PickList> GetFinAccountListQuery() {
            this.ValidateMethod("GetFinAccountListQuery", null);
            return base.CreateQuery<PickList>("GetFinAccountList", null, false, true);
        }
        
        /// <summary>
        /// Creates new <see cref="EntityQuery{T}"/> instances to invoke <see cref="GetRepSetupGrpDtlsQuery"/> operations.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public EntityQuery<RepSetupGrpDtl> GetRepSetupGrpDtlsQuery() {
            this.ValidateMethod("GetRepSetupGrpDtlsQuery", null);
            return base.CreateQuery<RepSetupGrpDtl>("GetRepSetupGrpDtls", null, false, true);
        }
        
        /// <summary>
        /// Creates new <see cref="EntityQuery{T}"/> instances to invoke <see cref="GetRepSetupGrpsQuery"/> operations.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public EntityQuery<RepSetupGrp> GetRepSetupGrpsQuery() {
            this.ValidateMethod("GetRepSetupGrpsQuery", null);
            return base.CreateQuery<RepSetupGrp>("GetRepSetupGrps", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> type that this <see cref="DomainContext"/> uses to hold the entity graph
        /// retrieved for the application.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        protected override EntityContainer CreateEntityContainer() {
            return new Report308DomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'Report308DomainService' DomainService.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        [ServiceContractAttribute()]
        public interface IReport308DomainServiceContract {
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/Report308DomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/Report308DomainService/ConvertTextBytesToUTF8StringResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/ConvertTextBytesToUTF8StringDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/GetBasicSetting", ReplyAction="http://tempuri.org/Report308DomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/GetCompanySetting", ReplyAction="http://tempuri.org/Report308DomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/GetCompanySettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/GetFinAccountList", ReplyAction="http://tempuri.org/Report308DomainService/GetFinAccountListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/GetFinAccountListDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAccountList(System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            QueryResult<PickList> EndGetFinAccountList(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/GetMessageByID", ReplyAction="http://tempuri.org/Report308DomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/GetMessageByIDDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/Report308DomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/GetMessageByIDWithLcidDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/GetRepSetupGrpDtls", ReplyAction="http://tempuri.org/Report308DomainService/GetRepSetupGrpDtlsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/GetRepSetupGrpDtlsDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepSetupGrpDtls(System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            QueryResult<RepSetupGrpDtl> EndGetRepSetupGrpDtls(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/GetRepSetupGrps", ReplyAction="http://tempuri.org/Report308DomainService/GetRepSetupGrpsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/GetRepSetupGrpsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepSetupGrps(System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            QueryResult<RepSetupGrp> EndGetRepSetupGrps(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/GetResourceSetting", ReplyAction="http://tempuri.org/Report308DomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/GetResourceSettingDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report308DomainService/SubmitChanges", ReplyAction="http://tempuri.org/Report308DomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report308DomainService/SubmitChangesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Manages the set of <see cref="EntitySet{T}"/> instances that serve as a client proxy to the server-side object graph being requested.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
        internal sealed class Report308DomainContextEntityContainer : EntityContainer {
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0")]
            public Report308DomainContextEntityContainer() {
                this.CreateEntitySet<PickList>(EntitySetOperations.None);
                this.CreateEntitySet<RepSetupGrp>(EntitySetOperations.All);
                this.CreateEntitySet<RepSetupGrpDtl>(EntitySetOperations.All);
            }
        }
    }
}
