/*
 * Gives client code typed access to a remote team-setup domain service through entity queries,
 * one-off invoke operations and a change-submission channel. Each public method packs its
 * arguments into a dictionary keyed by server parameter name and checks them with ValidateMethod.
 * It then hands them to the DomainContext base, which sends the request through the DomainClient
 * given to the constructor and maps it onto an operation of the nested service contract. Query
 * methods only build requests, which run when passed to Load, and their results are merged into
 * the four entity sets of the container built by CreateEntityContainer. Invoke methods start their
 * request at once and return an operation object whose result arrives later.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Controls;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// The DomainContext corresponding to the 'TeamSetupDomainService' DomainService.
    /// </summary>
    public sealed class TeamSetupDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TeamSetupDomainContext"/> class.
        /// </summary>
        public TeamSetupDomainContext() : 
                this(new WebDomainClient<ITeamSetupDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-Miscellaneous-TeamSetupDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TeamSetupDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public TeamSetupDomainContext(Uri serviceUri) : this(new WebDomainClient<ITeamSetupDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TeamSetupDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="TeamSetupDomainContext"/>.</param>
        public TeamSetupDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="AvailableResource"/> entities returned from the server and allows you to submit changes made to those entities.
        /// </summary>
        public EntitySet<AvailableResource> AvailableResources
        {
            // The set is looked up by entity type on every read instead of being cached in a
            // field. The container creates each set once in its constructor, so repeated reads
            // return the same set, and only types registered there can be returned.
            get
            {
                // Entities reach this set when a query built by GetAvailableResourcesQuery is
                // passed to Load. Local adds and removals are queued here until changes are
                // submitted.
                return this.EntityContainer.GetEntitySet<AvailableResource>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="PosibleTeamLeader"/> entities returned from the server and allows you to submit changes made to those entities.
        /// </summary>
        public EntitySet<PosibleTeamLeader> PosibleTeamLeaders
        {
            get
            {
                // Filled only by loading GetPosibleTeamLeadersQuery. The container registers this
                // set with no allowed operations, so it holds server data for reading only.
                return this.EntityContainer.GetEntitySet<PosibleTeamLeader>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TeamMember"/> entities returned from the server and allows you to submit changes made to those entities.
        /// </summary>
        public EntitySet<TeamMember> TeamMembers
        {
            get
            {
                // Filled by loading GetTeamMembersQuery. Changes made here are what a later submit
                // sends as ChangeSetEntry items.
                return this.EntityContainer.GetEntitySet<TeamMember>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Team"/> entities returned from the server and allows you to submit changes made to those entities.
        /// </summary>
        public EntitySet<Team> Teams
        {
            get
            {
                // Both GetTeamsQuery and GetTeamsWithoutSelectedQuery load into this one set.
                // Loading one after the other merges their results, and an entity with a key
                // already present stays a single instance rather than being duplicated.
                return this.EntityContainer.GetEntitySet<Team>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance that can be used to query the 'GetAvailableResources' operation.
        /// </summary>
        public EntityQuery<AvailableResource> GetAvailableResourcesQuery(int teamId)
        {
            // The key must spell the server operation's parameter name exactly, because the values
            // are matched to parameters by name, not by position.
            System.Collections.Generic.Dictionary<string, object> filterParameters = new System.Collections.Generic.Dictionary<string, object>();
            filterParameters.Add("teamId", teamId);
            // ValidateMethod checks the values against any validation attributes on the method of
            // this name on this class and throws before anything is sent if one fails. The name
            // given is the client method's name, not the server operation's.
            this.ValidateMethod("GetAvailableResourcesQuery", filterParameters);
            // The false flag marks the query as free of side effects, matching the WebGet
            // attribute on the contract. The true flag makes it composable, so callers can add
            // Where, OrderBy, Skip or Take before Load. For example, GetAvailableResourcesQuery(7)
            // yields a query for GetAvailableResources with teamId = 7 that sends nothing until
            // loaded.
            return base.CreateQuery<AvailableResource>("GetAvailableResources", filterParameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance that can be used to query the 'GetPosibleTeamLeaders' operation.
        /// </summary>
        public EntityQuery<PosibleTeamLeader> GetPosibleTeamLeadersQuery()
        {
            // Null stands for an operation that takes no parameters, both for validation and for
            // the request.
            this.ValidateMethod("GetPosibleTeamLeadersQuery", null);
            // With no parameters, any narrowing of the result has to be composed onto the returned
            // query before it is loaded.
            return base.CreateQuery<PosibleTeamLeader>("GetPosibleTeamLeaders", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance that can be used to query the 'GetTeamMembers' operation.
        /// </summary>
        public EntityQuery<TeamMember> GetTeamMembersQuery(int teamId)
        {
            // Same key name as in GetAvailableResourcesQuery, but it targets a different server
            // operation, so each key must be checked against its own operation.
            System.Collections.Generic.Dictionary<string, object> filterParameters = new System.Collections.Generic.Dictionary<string, object>();
            filterParameters.Add("teamId", teamId);
            this.ValidateMethod("GetTeamMembersQuery", filterParameters);
            // For example, GetTeamMembersQuery(3) builds a GetTeamMembers request with teamId = 3.
            // The loaded entities go into TeamMembers, the only set here open to Add, Edit and
            // Remove.
            return base.CreateQuery<TeamMember>("GetTeamMembers", filterParameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance that can be used to query the 'GetTeams' operation.
        /// </summary>
        public EntityQuery<Team> GetTeamsQuery()
        {
            this.ValidateMethod("GetTeamsQuery", null);
            // Results land in Teams alongside those of GetTeamsWithoutSelectedQuery.
            return base.CreateQuery<Team>("GetTeams", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance that can be used to query the 'GetTeamsWithoutSelected' operation.
        /// </summary>
        public EntityQuery<Team> GetTeamsWithoutSelectedQuery(int selectedTeamId)
        {
            // This operation names its parameter selectedTeamId rather than teamId. Reusing the
            // teamId key from the other queries would not match it.
            System.Collections.Generic.Dictionary<string, object> filterParameters = new System.Collections.Generic.Dictionary<string, object>();
            filterParameters.Add("selectedTeamId", selectedTeamId);
            this.ValidateMethod("GetTeamsWithoutSelectedQuery", filterParameters);
            // For example, GetTeamsWithoutSelectedQuery(5) builds a GetTeamsWithoutSelected
            // request with selectedTeamId = 5. Its entities merge into the same Teams set as
            // GetTeamsQuery.
            return base.CreateQuery<Team>("GetTeamsWithoutSelected", filterParameters, false, true);
        }

        /// <summary>
        /// This overload starts the call immediately and returns. When it finishes, the callback
        /// runs with the completed operation, and userState comes back unchanged on it, so one
        /// callback can serve several calls.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The array reference goes into the dictionary as-is; nothing here copies, checks or
            // measures it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // typeof(byte[]) tells the base what to read the reply as. The true flag marks the
            // call as changing server state, unlike the queries above.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, callers watch the returned operation's Completed event, then check
        /// HasError before reading Value.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped base result is cast so Value is seen as byte[]. The null callback and
            // state mean no completion handler is attached here.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// The request matches ConvertTextBytesToUTF8, but the reply is read as a string instead of
        /// a byte array.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The callback receives an operation whose Value is the server's string, and the
            // passed userState is handed back unchanged.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, Value can only be read after the returned operation completes
        /// without error.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Both values are only forwarded: this method neither parses nameOrNumber nor acts on
        /// throwException.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            // The reply is read as a string, so any typed setting value reaches the caller as text
            // to convert.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// This overload has the same parameters and validation, but no completion handler is
        /// attached.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// compId goes into the same request next to nameOrNumber and throwException. Order in the
        /// dictionary does not matter, since parameters are matched by key.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            // Like GetBasicSetting, the reply is a string delivered through Value when the
            // operation completes.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callers wait on the returned operation's Completed event before reading the string.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// messageID is sent as an int, and the message text comes back as Value on completion.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// This variant has no callback, so completion is observed on the returned operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// lcid is forwarded unchanged as a second int; nothing here checks its range.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The request goes to the server operation GetMessageByIDWithLcid, which is separate
            // from GetMessageByID.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// This variant has no callback, so completion is observed on the returned operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Both ids are plain ints forwarded without any range check on the client.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            // The setting value comes back as a string in Value.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// This variant has no callback, so completion is observed on the returned operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// The keys keep the capitalised names TeamId and ReplaceTeamId, which must match the
        /// server parameters exactly. Nothing here touches the local Teams set, so any Team
        /// entities already loaded stay there until reloaded or detached.
        /// </summary>
        public InvokeOperation SPDeleteTeam(int TeamId, int ReplaceTeamId, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("TeamId", TeamId);
            parameters.Add("ReplaceTeamId", ReplaceTeamId);
            base.ValidateMethod("SPDeleteTeam", parameters);
            // typeof(void) means the operation returns no value. Callers can learn only whether it
            // completed and whether HasError is set.
            return this.InvokeOperation("SPDeleteTeam", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, the caller must watch the returned operation to learn when the
        /// server has finished.
        /// </summary>
        public InvokeOperation SPDeleteTeam(int TeamId, int ReplaceTeamId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("TeamId", TeamId);
            parameters.Add("ReplaceTeamId", ReplaceTeamId);
            base.ValidateMethod("SPDeleteTeam", parameters);
            return this.InvokeOperation("SPDeleteTeam", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// addMembers is passed through as a plain flag; this method attaches no meaning to it.
        /// </summary>
        public InvokeOperation UpdateTeamsOnActiveJobs(int teamId, bool addMembers, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("teamId", teamId);
            parameters.Add("addMembers", addMembers);
            base.ValidateMethod("UpdateTeamsOnActiveJobs", parameters);
            // No value comes back, so a failure surfaces only through the operation's error state.
            return this.InvokeOperation("UpdateTeamsOnActiveJobs", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, the caller must watch the returned operation to learn when the
        /// server has finished.
        /// </summary>
        public InvokeOperation UpdateTeamsOnActiveJobs(int teamId, bool addMembers)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("teamId", teamId);
            parameters.Add("addMembers", addMembers);
            base.ValidateMethod("UpdateTeamsOnActiveJobs", parameters);
            return this.InvokeOperation("UpdateTeamsOnActiveJobs", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The whole image array is placed in a single request together with teamId. Nothing here
        /// splits or checks it, even when it is null or empty.
        /// </summary>
        public InvokeOperation UploadTeamImage(byte[] image, int teamId, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("image", image);
            parameters.Add("teamId", teamId);
            base.ValidateMethod("UploadTeamImage", parameters);
            // No value comes back, so a failure surfaces only through the operation's error state.
            return this.InvokeOperation("UploadTeamImage", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, the caller must watch the returned operation to learn when the
        /// server has finished.
        /// </summary>
        public InvokeOperation UploadTeamImage(byte[] image, int teamId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("image", image);
            parameters.Add("teamId", teamId);
            base.ValidateMethod("UploadTeamImage", parameters);
            return this.InvokeOperation("UploadTeamImage", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The DomainContext base calls this to build the container behind EntityContainer. The
        /// entity set properties above depend on the four sets it registers.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TeamSetupDomainContextEntityContainer();
        }

        #region Inner Types of TeamSetupDomainContext

        /// <summary>
        /// Represents the service contract for the 'TeamSetupDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITeamSetupDomainServiceContract
        {

            /// <summary>
            /// Each operation is declared as a Begin/End pair in the asynchronous pattern. The
            /// Action strings must equal the ones the service uses, and the FaultContract lets
            /// server errors arrive as DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TeamSetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The End method finishes the exchange started by the matching Begin and yields the
            /// reply bytes.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TeamSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/ConvertTextBytesToUTF8StringDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// WebGet allows this query to be sent as an HTTP GET, which fits the false
            /// side-effects flag given to CreateQuery.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetAvailableResources", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetAvailableResourcesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetAvailableResourcesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAvailableResources(int teamId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// QueryResult carries the entities that the base merges into the AvailableResources
            /// set.
            /// </summary>
            QueryResult<AvailableResource> EndGetAvailableResources(System.IAsyncResult result);
            
            /// <summary>
            /// Unlike the queries, invoke operations have no WebGet attribute, matching the true
            /// side-effects flag used by the client methods.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetPosibleTeamLeaders", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetPosibleTeamLeadersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetPosibleTeamLeadersDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPosibleTeamLeaders(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// These results end up in the read-only PosibleTeamLeaders set.
            /// </summary>
            QueryResult<PosibleTeamLeader> EndGetPosibleTeamLeaders(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetTeamMembers", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetTeamMembersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetTeamMembersDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTeamMembers(int teamId, System.AsyncCallback callback, object asyncState);

            QueryResult<TeamMember> EndGetTeamMembers(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetTeams", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetTeamsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetTeamsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTeams(System.AsyncCallback callback, object asyncState);

            QueryResult<Team> EndGetTeams(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter name selectedTeamId must agree with the dictionary key used in
            /// GetTeamsWithoutSelectedQuery.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/GetTeamsWithoutSelected", ReplyAction="http://tempuri.org/TeamSetupDomainService/GetTeamsWithoutSelectedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/GetTeamsWithoutSelectedDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTeamsWithoutSelected(int selectedTeamId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Both this result and that of EndGetTeams feed the one Teams set.
            /// </summary>
            QueryResult<Team> EndGetTeamsWithoutSelected(System.IAsyncResult result);

            /// <summary>
            /// The parameter names here keep the same capitalisation as the keys sent by
            /// SPDeleteTeam.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/SPDeleteTeam", ReplyAction="http://tempuri.org/TeamSetupDomainService/SPDeleteTeamResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/SPDeleteTeamDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSPDeleteTeam(int TeamId, int ReplaceTeamId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The void End method still completes the exchange and is where a server fault is
            /// raised on the client.
            /// </summary>
            void EndSPDeleteTeam(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/UpdateTeamsOnActiveJobs", ReplyAction="http://tempuri.org/TeamSetupDomainService/UpdateTeamsOnActiveJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/UpdateTeamsOnActiveJobsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTeamsOnActiveJobs(int teamId, bool addMembers, System.AsyncCallback callback, object asyncState);

            void EndUpdateTeamsOnActiveJobs(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/UploadTeamImage", ReplyAction="http://tempuri.org/TeamSetupDomainService/UploadTeamImageResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/UploadTeamImageDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUploadTeamImage(byte[] image, int teamId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The void End method still completes the exchange and is where a server fault is
            /// raised on the client.
            /// </summary>
            void EndUploadTeamImage(System.IAsyncResult result);
            
            // Submit

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TeamSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TeamSetupDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TeamSetupDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Local changes from the entity sets travel as ChangeSetEntry items. The returned
            /// entries carry the server's outcome for each one, which the base applies back to the
            /// local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Registers which entity types this context tracks and which kinds of local change each
        /// set accepts.
        /// </summary>
        internal sealed class TeamSetupDomainContextEntityContainer : EntityContainer
        {
            public TeamSetupDomainContextEntityContainer()
            {
                // AvailableResource supports adding and removing but not editing, so changing a
                // loaded entity's properties is not a supported change.
                this.CreateEntitySet<AvailableResource>(EntitySetOperations.Add | EntitySetOperations.Remove);
                // None leaves PosibleTeamLeader read-only: adding, removing or editing its
                // entities is not supported.
                this.CreateEntitySet<PosibleTeamLeader>(EntitySetOperations.None);
                // Team supports adding and editing but not removing, so a loaded Team cannot be
                // removed through this set.
                this.CreateEntitySet<Team>(EntitySetOperations.Add | EntitySetOperations.Edit);
                // TeamMember is the only type open to all three kinds of change, so every local
                // edit to it can be submitted.
                this.CreateEntitySet<TeamMember>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
        #endregion
    }
}
