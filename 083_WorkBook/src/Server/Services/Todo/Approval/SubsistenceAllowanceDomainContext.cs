namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'SubsistenceAllowanceDomainContext' DomainContext wraps the backend service,
    /// 'SubsistenceAllowanceDomainService'.
    /// </summary>
    public sealed class SubsistenceAllowanceDomainContext : DomainContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsistenceAllowanceDomainContext"/> class.
        /// </summary>
        public SubsistenceAllowanceDomainContext()
            : this(new WebDomainClient<ISubsistenceAllowanceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-SubsistenceAllowanceDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsistenceAllowanceDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public SubsistenceAllowanceDomainContext(System.Uri serviceUri)
            : this(new WebDomainClient<ISubsistenceAllowanceDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsistenceAllowanceDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient"> The DomainClient instance to use for this DomainContext.</param>
        public SubsistenceAllowanceDomainContext(DomainClient domainClient)
            : base(domainClient)
        {
        }
        #endregion //Constructors

        #region Entity Set Properties

        /// <summary>
        /// Gets the set of all <see cref="GetJobSubsistenceForApproval"/> entities that are currently loaded.
        /// </summary>
        public EntitySet<GetJobSubsistenceForApproval> GetJobSubsistenceForApprovals
        {
            get
            {
                // Every query for this entity type loads into this one shared set, so results from
                // different approvers accumulate here unless the caller clears the set or loads
                // with a merge option that replaces entries.
                return this.EntityContainer.GetEntitySet<GetJobSubsistenceForApproval>();
            }
        }
        #endregion //Entity Set Properties

        #region Operation Invocation

        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetJobSubsistenceaAllowanceApprover' query.
        /// </summary>
        /// <param name="userid">The 'userid' parameter.</param>
        /// <returns>The newly created 'EntityQuery' instance.</returns>
        public EntityQuery<GetJobSubsistenceForApproval> GetJobSubsistenceaAllowanceApproverQuery(int userid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must equal the server parameter name "userid"; parameters are
            // matched by name, not by position.
            parameters.Add("userid", userid);
            // ValidateMethod checks the parameter dictionary against the validation attributes of
            // the method named here, so the name must match this method's own name or validation
            // is looked up against the wrong member.
            this.ValidateMethod("GetJobSubsistenceaAllowanceApproverQuery", parameters);
            // The last two arguments say the query has no side effects (so it may be sent as a
            // GET, matching the WebGet on the contract) and that it returns a collection rather
            // than a single entity. The query name passed here must match the server operation
            // exactly, including the extra 'a' in "Subsistencea".
            return base.CreateQuery<GetJobSubsistenceForApproval>("GetJobSubsistenceaAllowanceApprover", parameters, false, true);
        }

        /// <summary>
        /// Invokes the 'AllowanceApprove' operation using the specified parameter values.
        /// </summary>
        /// <param name="ids">The number of the Job Subsistence Form. </param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<int> AllowanceApprove(IEnumerable<int> ids, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The whole id sequence is serialized as one parameter; an empty sequence is still
            // sent, and what the server does with it is decided there.
            parameters.Add("ids", ids);
            this.ValidateMethod("AllowanceApprove", parameters);
            // The true argument marks the operation as having side effects, so it is sent as a
            // POST; the server's int result reaches the caller through the callback or the
            // returned operation once the call completes, never synchronously.
            return this.InvokeOperation<int>("AllowanceApprove", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'AllowanceApprove' operation using the specified parameter values.
        /// </summary>
        /// <param name="ids">The number of the Job Subsistence Form. </param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<int> AllowanceApprove(IEnumerable<int> ids)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            this.ValidateMethod("AllowanceApprove", parameters);
            // This overload passes no callback, so the caller must watch the returned operation's
            // Completed event or its HasError flag to learn the outcome or any fault.
            return ((InvokeOperation<int>)(this.InvokeOperation("AllowanceApprove", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'AllowanceReject' operation using the specified parameter values.
        /// </summary>
        /// <param name="ids">The number of the Job Subsistence Form. </param>
        /// <param name="rejectComment">The string containing the comment for the rejected form. </param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<int> AllowanceReject(IEnumerable<int> ids, string rejectComment, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            // The comment is sent as given, including null or an empty string; any rule that a
            // rejection needs a comment is enforced only on the server.
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("AllowanceReject", parameters);
            // Marked as having side effects like approval, so rejecting is never sent as a
            // cacheable GET.
            return this.InvokeOperation<int>("AllowanceReject", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'AllowanceReject' operation using the specified parameter values.
        /// </summary>
        /// <param name="ids">The number of the Job Subsistence Form. </param>
        /// <param name="rejectComment">The string containing the comment for the rejected form. </param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<int> AllowanceReject(IEnumerable<int> ids, string rejectComment)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("AllowanceReject", parameters);
            // Without a callback, errors surface only on the returned operation; an unobserved
            // error is raised as an exception when the operation completes.
            return ((InvokeOperation<int>)(this.InvokeOperation("AllowanceReject", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation using the specified parameter values.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is sent whole in the request and the converted bytes come back as a
            // new array; the client does no encoding itself.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation using the specified parameter values.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation using the specified parameter values.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the server returns the decoded text
            // instead of the UTF-8 bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation using the specified parameter values.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation using the specified parameter values.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException flag is only forwarded; whether a missing setting yields a fault
            // or a default value is decided by the server.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Settings come back as strings for every setting type; callers parse them to the type
            // they need.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation using the specified parameter values.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation using the specified parameter values.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag goes with compId and nameOrNumber so the server can fail or fall back per
            // company in the same way as GetBasicSetting.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation using the specified parameter values.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation using the specified parameter values.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Messages are looked up by numeric id; this overload lets the server choose the
            // language, while GetMessageByIDWithLcid names it explicitly.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation using the specified parameter values.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation using the specified parameter values.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is a Windows locale identifier passed as a plain int; the client does not
            // check that it names a valid culture.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation using the specified parameter values.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation using the specified parameter values.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The result state.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are forwarded unchecked; the setting text returned applies to the single
            // resource named by resourceId.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation using the specified parameter values.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <returns>When this method completes, the <see cref="InvokeOperation`1"/> instance containing invocation results is returned.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        #endregion //Operation Invocation

        /// <summary>
        /// Creates a new EntityContainer detailing the exposed entities.
        /// </summary>
        /// <returns>An EntityContainer representing this DomainContext.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the base class to build the container; it must register every entity
            // type the queries return or loading them fails.
            return new SubsistenceAllowanceDomainContextEntityContainer();
        }

        /// <summary>
        /// Service contract that is exposed by the backend service, 'SubsistenceAllowanceDomainService'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISubsistenceAllowanceDomainServiceContract
        {
            /// <summary>
            /// Starts an asynchronous 'AllowanceApprove' operation using the specified state.
            /// </summary>
            /// <param name="ids">The number of the Job Subsistence Form. </param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/AllowanceApprove", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/AllowanceApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/AllowanceApproveDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAllowanceApprove(System.Collections.Generic.IEnumerable<int> ids, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'AllowanceApprove' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'AllowanceApprove' operation's result.</returns>
            int EndAllowanceApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'AllowanceReject' operation using the specified state.
            /// </summary>
            /// <param name="ids">The number of the Job Subsistence Form. </param>
            /// <param name="rejectComment">The string containing the comment for the rejected form. </param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/AllowanceReject", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/AllowanceRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/AllowanceRejectDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAllowanceReject(System.Collections.Generic.IEnumerable<int> ids, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'AllowanceReject' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'AllowanceReject' operation's result.</returns>
            int EndAllowanceReject(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'ConvertTextBytesToUTF8' operation using the specified state.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8DomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'ConvertTextBytesToUTF8' operation's result.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'ConvertTextBytesToUTF8String' operation using the specified state.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'ConvertTextBytesToUTF8String' operation's result.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetBasicSetting' operation using the specified state.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'GetBasicSetting' operation's result.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetCompanySetting' operation using the specified state.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySettingDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'GetCompanySetting' operation's result.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetJobSubsistenceaAllowanceApprover' operation using the specified state.
            /// </summary>
            /// <param name="userid">The 'userid' parameter.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobSubsistenceaAllowanceApprover", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobSubsistenceaAllowanceAp" +
                "proverResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobSubsistenceaAllowanceApp" +
                "roverDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobSubsistenceaAllowanceApprover(int userid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetJobSubsistenceaAllowanceApprover' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'GetJobSubsistenceaAllowanceApprover' operation's result.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobSubsistenceForApproval> EndGetJobSubsistenceaAllowanceApprover(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetMessageByID' operation using the specified state.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'GetMessageByID' operation's result.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetMessageByIDWithLcid' operation using the specified state.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="lcid">The 'lcid' parameter.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcidResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'GetMessageByIDWithLcid' operation's result.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetResourceSetting' operation using the specified state.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' parameter.</param>
            /// <param name="settingId">The 'settingId' parameter.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'GetResourceSetting' operation's result.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'SubmitChanges' operation using the specified state.
            /// </summary>
            /// <param name="changeSet">The change set.</param>
            /// <param name="callback">The service operation's callback.</param>
            /// <param name="asyncState">An optional consumer specified state used to track the service operation.</param>
            /// <returns>An 'IAsyncResult' that references the service operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChangesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The service operation's 'IAsyncResult'.</param>
            /// <returns>The 'SubmitChanges' operation's result.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Contains all of the EntitySets and QueryResults exposed by this DomainContext.
        /// </summary>
        internal sealed class SubsistenceAllowanceDomainContextEntityContainer : EntityContainer
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="SubsistenceAllowanceDomainContextEntityContainer"/> class.
            /// </summary>
            public SubsistenceAllowanceDomainContextEntityContainer()
            {
                // The set is registered with EntitySetOperations.Edit only, so loaded claims can
                // be modified and submitted but never added or removed on the client; approval and
                // rejection go through the invoke operations instead of through entity deletes.
                this.CreateEntitySet<GetJobSubsistenceForApproval>(EntitySetOperations.Edit);
            }
        }
    }
}
