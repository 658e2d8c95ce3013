/*
 * Client-side proxy through which the UI talks to the material approval domain service over WCF
 * RIA Services. The constructors pick the service address, either a fixed relative path resolved
 * against the hosting application or a given URI, or take a ready DomainClient. Every query or
 * invoke method packs its arguments into a name-keyed dictionary, checks them with ValidateMethod
 * and hands them to the base DomainContext, which sends the request asynchronously. Loaded
 * JobMatExpForApproval entities land in the single set of the nested container that
 * CreateEntityContainer supplies. The nested contract declares a Begin/End pair for each
 * operation, and the operation names and parameter keys used here must match those pairs, because
 * the framework resolves calls by these strings.
 */
namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    

    /// <summary>
    /// The 'MaterialDomainContext' class.
    /// </summary>
    public sealed class MaterialDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialDomainContext"/> class.
        /// </summary>
        public MaterialDomainContext() : 
                this(new WebDomainClient<IMaterialDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-MaterialDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialDomainContext"/> class.
        /// </summary>
        public MaterialDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMaterialDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialDomainContext"/> class.
        /// </summary>
        public MaterialDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets the set of <see cref="JobMatExpForApproval"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<JobMatExpForApproval> JobMatExpForApprovals {
            // Returns the set registered by the nested container. Entities loaded through
            // GetMatExpForApprovalQuery collect here and are tracked by identity, so loading the
            // same row again updates or keeps the existing instance rather than adding a second
            // copy. Which of these happens depends on the LoadBehavior the caller passes to Load.
            get {
                return this.EntityContainer.GetEntitySet<JobMatExpForApproval>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobMatExpForApproval}"/> to query <see cref="JobMatExpForApproval"/> entities.
        /// </summary>
        public EntityQuery<JobMatExpForApproval> GetMatExpForApprovalQuery(int userId) {
            // Only builds the query, and nothing is sent until the caller passes it to Load. The
            // dictionary key must be spelled exactly like the service parameter, because values
            // are bound by name and not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            // ValidateMethod checks the arguments against the operation's declared parameters
            // before any request exists. A bad argument therefore fails here, synchronously,
            // instead of later in a completion callback.
            this.ValidateMethod("GetMatExpForApprovalQuery", parameters);
            // false marks the query as having no side effects, which pairs with the WebGet
            // attribute on BeginGetMatExpForApproval. true makes it composable, so the caller can
            // add Where, OrderBy or Take before loading, and those are sent to the server with the
            // request.
            return base.CreateQuery<JobMatExpForApproval>("GetMatExpForApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            // Callback overload. The callback runs when the operation finishes, whether it
            // succeeded, failed or was cancelled, so it must check HasError before reading Value.
            // userState comes back unchanged on the operation, which lets a caller tell several
            // concurrent calls apart.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true flags the invoke as having side effects, so RIA Services sends it as a POST.
            // The returned operation is already in flight, and its Value stays null until it
            // completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Overload without a callback. The caller has to subscribe to Completed on the
            // returned object or bind to it. The untyped result of the base InvokeOperation is
            // cast so that Value comes back as byte[].
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            // Same flow as ConvertTextBytesToUTF8, but it asks the service for a string result.
            // The operation name and typeof(string) here must agree with
            // EndConvertTextBytesToUTF8String in the contract, or the reply cannot be matched to a
            // return type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Callback-free form of the string conversion. Completion has to be observed on the
            // returned operation, whose Value remains null until then.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // Both values travel as named parameters, and what throwException changes is decided
            // by the service. A server exception comes back as a DomainServiceFault and is exposed
            // on the operation's Error instead of being thrown at this call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Callback-free variant of GetBasicSetting. The caller reads the string from Value
            // once the operation reports completion without an error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // The order of the Add calls does not matter, because each value is bound by its key.
            // compId is sent alongside the same nameOrNumber and throwException pair that
            // GetBasicSetting uses.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Callback-free variant of GetCompanySetting. The three keys must stay identical to
            // those in the callback overload, since both go to the same server operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            // Sends a single integer id and expects a string back. No range check happens on the
            // client, so zero or negative ids still produce a request.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            // Callback-free form. The cast gives callers a typed InvokeOperation<string> so that
            // Value needs no further conversion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            // Adds lcid as a second named parameter next to messageID. The server operation name
            // carries its own suffix, so it is a distinct operation and not an overload of
            // GetMessageByID.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Callback-free form of GetMessageByIDWithLcid, with the same two keys and the same
            // operation name string as the callback form.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are sent as separate named integers. As with every invoke here, the result
            // arrives later through the returned operation and not as this method's return value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Callback-free form of GetResourceSetting, which casts the untyped operation to
            // InvokeOperation<string>.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpApprove operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobMatExpApprove(System.Collections.Generic.IEnumerable<int> jobMatExpIds, System.Action<InvokeOperation<int>> callback, object userState) {
            // Sends the whole id collection in one invoke, and the service's int reply becomes
            // Value. An empty sequence is still sent, because the client does not inspect its
            // contents. The invoke does not touch the entities already loaded into
            // JobMatExpForApprovals, so they keep their old state until the query is loaded again.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobMatExpIds", jobMatExpIds);
            this.ValidateMethod("JobMatExpApprove", parameters);
            return this.InvokeOperation<int>("JobMatExpApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpApprove operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobMatExpApprove(System.Collections.Generic.IEnumerable<int> jobMatExpIds) {
            // Callback-free form of JobMatExpApprove. Value stays 0, the default for int, until
            // the operation completes, so a 0 read too early is not a server answer.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobMatExpIds", jobMatExpIds);
            this.ValidateMethod("JobMatExpApprove", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("JobMatExpApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpReject operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobMatExpReject(System.Collections.Generic.IEnumerable<int> jobMatExpIds, string rejectComment, System.Action<InvokeOperation<int>> callback, object userState) {
            // One rejectComment value is sent for the whole batch of ids in the same request. A
            // null comment is passed along as it is, apart from whatever ValidateMethod enforces.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobMatExpIds", jobMatExpIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobMatExpReject", parameters);
            return this.InvokeOperation<int>("JobMatExpReject", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpReject operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobMatExpReject(System.Collections.Generic.IEnumerable<int> jobMatExpIds, string rejectComment) {
            // Callback-free form of JobMatExpReject, carrying the same two keys. Completion and
            // errors have to be observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobMatExpIds", jobMatExpIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobMatExpReject", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("JobMatExpReject", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The base DomainContext calls this to build its container. The JobMatExpForApprovals
        /// accessor depends on the set created there, and GetEntitySet throws for any entity type
        /// that was not registered in it.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new MaterialDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'IMaterialDomainServiceContract' interface.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMaterialDomainServiceContract {
            
            /// <summary>
            /// AsyncPattern=true makes each Begin method and its matching End method a single
            /// service operation. WebDomainClient builds its channel from this interface, so
            /// renaming a pair here without the same change on the server breaks the call at run
            /// time. The FaultContract lets server errors arrive as a typed DomainServiceFault
            /// instead of a generic communication failure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MaterialDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End methods carry no attributes of their own. WCF pairs them with their Begin method
            /// by name, so each End name must stay the Begin name with the prefix swapped.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MaterialDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/ConvertTextBytesToUTF8StringDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MaterialDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MaterialDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the only operation marked WebGet, matching the side-effect-free query built
            /// in GetMatExpForApprovalQuery. It can therefore go out as an HTTP GET, with userId
            /// and any composed query operators in the request URL.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetMatExpForApproval", ReplyAction="http://tempuri.org/MaterialDomainService/GetMatExpForApprovalResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetMatExpForApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMatExpForApproval(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult wrapper instead of a bare list, because the framework carries
            /// the entities together with extra data such as a total count.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobMatExpForApproval> EndGetMatExpForApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MaterialDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MaterialDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetMessageByIDWithLcidDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MaterialDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The ids are declared as IEnumerable&lt;int&gt;, which the serializer sends as a
            /// collection of ints. The int reply becomes InvokeOperation&lt;int&gt;.Value on the
            /// client.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/JobMatExpApprove", ReplyAction="http://tempuri.org/MaterialDomainService/JobMatExpApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/JobMatExpApproveDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpApprove(System.Collections.Generic.IEnumerable<int> jobMatExpIds, System.AsyncCallback callback, object asyncState);
            
            int EndJobMatExpApprove(System.IAsyncResult result);
            
            /// <summary>
            /// rejectComment follows the ids in the parameter list. Its position and name must
            /// match the dictionary keys built in JobMatExpReject.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/JobMatExpReject", ReplyAction="http://tempuri.org/MaterialDomainService/JobMatExpRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/JobMatExpRejectDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpReject(System.Collections.Generic.IEnumerable<int> jobMatExpIds, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            int EndJobMatExpReject(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all of the <see cref="EntitySet"/> instances returned by <see cref="DomainContext.EntityContainer"/>.
        /// </summary>
        internal sealed class MaterialDomainContextEntityContainer : EntityContainer {
            /// <summary>
            /// Registers the one entity type this context knows about. With
            /// EntitySetOperations.None the set rejects Add, Remove and edits made on the client,
            /// so approval state is changed through the JobMatExpApprove and JobMatExpReject
            /// invokes rather than through SubmitChanges.
            /// </summary>
            public MaterialDomainContextEntityContainer() {
                this.CreateEntitySet<JobMatExpForApproval>(EntitySetOperations.None);
            }
        }
    }
}
