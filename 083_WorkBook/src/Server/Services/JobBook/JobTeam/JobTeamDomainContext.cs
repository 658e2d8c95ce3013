/*
 * Client-side proxy for a remote domain service. It keeps three typed entity sets in one shared
 * container, builds composable queries whose loaded results merge into those sets, and sends
 * one-off invoke calls that return either a byte array or a string. Every public call follows the
 * same path: the arguments go into a dictionary keyed by parameter name, ValidateMethod checks
 * them, and the base DomainContext turns the operation name into a request over the nested service
 * contract. Invoke results never enter the container; they arrive only on the returned operation
 * object or its callback.
 */
namespace WorkBook.Server.Services.JobBook.JobTeam
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Media.Animation;

    /// <summary>
    /// The domain context corresponding to the 'JobTeamDomainService' domain service.
    /// </summary>
    public sealed partial class JobTeamDomainContext : DomainContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobTeamDomainContext"/> class.
        /// </summary>
        public JobTeamDomainContext() : 
                this(new WebDomainClient<JobTeamDomainContext.IJobTeamDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobTeam-JobTeamDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobTeamDomainContext"/> class.
        /// </summary>
        public JobTeamDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<JobTeamDomainContext.IJobTeamDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobTeamDomainContext"/> class.
        /// </summary>
        public JobTeamDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // This runs last, after the base constructor has stored the domain client, so any
            // OnCreated body in another part of this partial class sees a ready context. Both
            // other constructors chain here, so it runs exactly once per instance. If no other
            // part of the class gives OnCreated a body, the call does nothing.
            this.OnCreated();
        }

        #region Entity Set Properties
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="Job_Team"/> instances.
        /// </summary>
        public EntitySet<Job_Team> Job_Teams
        {
            get
            {
                // Each read asks the container for the set instead of caching it, so the same
                // EntitySet comes back for as long as the container lives. GetEntitySet throws if
                // the type was never registered, which is why this type must stay in
                // JobTeamDomainContextEntityContainer.
                return base.EntityContainer.GetEntitySet<Job_Team>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="JobTeam"/> instances.
        /// </summary>
        public EntitySet<JobTeam> JobTeams
        {
            get
            {
                // Like Job_Teams, this set is registered with all operations. JobTeam entities
                // loaded here can therefore be added, edited or removed locally and then sent in
                // the same SubmitChanges as changes to the other sets.
                return base.EntityContainer.GetEntitySet<JobTeam>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="Ress"/> instances.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                // Ress entities share the container with the two team sets, so one submit carries
                // pending changes from all three sets together.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        #endregion
        #region Query Methods
        
        /// <summary>
        /// Creates a new query for the GetJob_Teams operation.
        /// </summary>
        public EntityQuery<Job_Team> GetJob_TeamsQuery()
        {
            // Validation runs before the query object exists. A null dictionary means the
            // operation takes no arguments, and it must agree with the parameterless contract
            // method BeginGetJob_Teams.
            this.ValidateMethod("GetJob_TeamsQuery", null);
            // The false flag marks the query as free of side effects, which matches the WebGet
            // attribute on the contract. The true flag makes it composable, so callers may add
            // Where, OrderBy, Skip or Take before loading, and those clauses travel to the server.
            return base.CreateQuery<Job_Team>("GetJob_Teams", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for the GetJobTeams operation.
        /// </summary>
        public EntityQuery<JobTeam> GetJobTeamsQuery()
        {
            this.ValidateMethod("GetJobTeamsQuery", null);
            // Uses the same flags as GetJob_TeamsQuery. The result type JobTeam decides which set
            // the loaded entities merge into, namely JobTeams.
            return base.CreateQuery<JobTeam>("GetJobTeams", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for the GetResses operation.
        /// </summary>
        public EntityQuery<Ress> GetRessesQuery()
        {
            this.ValidateMethod("GetRessesQuery", null);
            // This is the only query that fills Resses. Because it is composable, a caller can
            // narrow it on the client before loading rather than fetching every row.
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for the GetTeamByJobId operation.
        /// </summary>
        public EntityQuery<Job_Team> GetTeamByJobIdQuery(int jobId)
        {
            // Arguments travel by name rather than by position. The key added below must match the
            // operation's parameter name, or the value will not bind to it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // Validation reads the filled dictionary, so it must come after the Add; reversing the
            // two lines would validate an empty set of arguments.
            this.ValidateMethod("GetTeamByJobIdQuery", parameters);
            // This query returns Job_Team rows like GetJob_TeamsQuery, so both fill the same
            // Job_Teams set. Loading the team of job 7 and then loading all teams leaves one
            // entity per key, merged, not two copies.
            return base.CreateQuery<Job_Team>("GetTeamByJobId", parameters, false, true);
        }
        #endregion
        #region Invoke Methods
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The name given to ValidateMethod is the client method's own name. Both
            // ConvertTextBytesToUTF8 overloads pass the same name and the same single data
            // argument.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the call as having side effects, so it is sent as a POST rather
            // than a GET. If a callback is given, it runs with the completed operation, and
            // userState comes back on that operation untouched.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback, so callers watch the returned operation's Completed
            // event or read Value once it is done. The cast relies on the base building the typed
            // operation from typeof(byte[]), so the type argument and the cast target must agree.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same path and the same data argument as ConvertTextBytesToUTF8. The difference is
            // that the reply is read as a string, so InvokeOperation<string>.Value holds text
            // instead of bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // As with the byte-array overload, the cast holds only because typeof(string) matches
            // the string type parameter. Changing one without the other breaks the cast at run
            // time.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // Both values are forwarded as they are; what throwException does is decided by the
            // server operation. This method returns before the server answers, so a server fault
            // shows up later as the operation's Error and is never thrown from this call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Same two arguments and flags as the callback overload above, so both forms reach the
            // same server operation with identical requests.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This differs from GetBasicSetting only by the extra compId. The three keys match the
            // parameter names of BeginGetCompanySetting in the contract below.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The synchronous-looking signature still returns at once. The string is available
            // only after the returned operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Callback form of GetMessageByID. The callback runs once the string reply or an error has
        /// arrived. Because userState is handed back on the operation, one callback can tell
        /// several concurrent calls apart.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The single int argument is boxed into the dictionary. ValidateMethod then checks it
            // against this method before the POST is built.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // No callback or user state is passed, so completion must be observed on the returned
            // operation itself.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Works like GetMessageByID but forwards a second int, lcid, under its own key. The server
        /// operation receives both values by name.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same operation name as the overload below, so both forms reach the one contract pair
            // BeginGetMessageByIDWithLcid and EndGetMessageByIDWithLcid.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast relies on typeof(string) matching the type argument, as in the other
            // string-returning invokes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are plain ints and are passed by name. The string result arrives on the
            // operation or through the callback, never as a return value of this call.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Builds the same two-key request as the callback overload, with a null callback and
            // null user state.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        #endregion
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> for this DomainContext.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Registers the three entity sets. The base obtains its container from this method,
            // and every EntitySet property above reads from the instance returned here, so a type
            // missing from it cannot be queried or tracked.
            return new JobTeamDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the <see cref="JobTeamDomainContext"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobTeamDomainServiceContract
        {
            /// <summary>
            /// Each server operation is a Begin/End pair in the asynchronous pattern. The domain
            /// client calls Begin with the arguments and later calls End to read the typed result.
            /// The fault contract lets a server error arrive as a DomainServiceFault instead of an
            /// unreadable failure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobTeamDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobTeamDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End return type must match typeof(string) in ConvertTextBytesToUTF8String, since
            /// the client reads the reply as that type.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobTeamDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobTeamDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Query operations carry WebGet, so they may be sent as HTTP GET. Their End methods
            /// return a QueryResult holding entities, which the base merges into the container,
            /// rather than a bare value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetJob_Teams", ReplyAction="http://tempuri.org/JobTeamDomainService/GetJob_TeamsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetJob_TeamsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetJob_Teams(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Job_Team&gt; is what ends up in the Job_Teams set after a load of
            /// GetJob_TeamsQuery.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Job_Team> EndGetJob_Teams(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetJobTeams", ReplyAction="http://tempuri.org/JobTeamDomainService/GetJobTeamsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetJobTeamsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetJobTeams(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobTeam> EndGetJobTeams(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke operations have no WebGet, in line with the true side-effect flag their
            /// wrappers pass. They return plain values and never touch the container.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobTeamDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobTeamDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobTeamDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Only this operation returns Ress entities, so it is the sole way Resses is filled
            /// from the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetResses", ReplyAction="http://tempuri.org/JobTeamDomainService/GetRessesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetRessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            /// <summary>
            /// The jobId argument of this query operation can be carried by a GET request. Its
            /// QueryResult&lt;Job_Team&gt; merges into the same set as GetJob_Teams.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/GetTeamByJobId", ReplyAction="http://tempuri.org/JobTeamDomainService/GetTeamByJobIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/GetTeamByJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetTeamByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Job_Team> EndGetTeamByJobId(System.IAsyncResult result);
            
            /// <summary>
            /// This class has no public wrapper for this operation. The base SubmitChanges gathers
            /// the pending adds, edits and removals from all three sets as ChangeSetEntry items and
            /// sends them here in one request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTeamDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobTeamDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobTeamDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's outcome for each change, which the base
            /// applies back onto the tracked entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the client <see cref="EntityContainer"/> for <see cref="JobTeamDomainContext"/>.
        /// </summary>
        internal sealed class JobTeamDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="JobTeamDomainContextEntityContainer"/> class.
            /// </summary>
            public JobTeamDomainContextEntityContainer()
            {
                // EntitySetOperations.All allows add, edit and remove on this set. A narrower
                // value would make the matching EntitySet reject those changes on the client
                // before any submit.
                this.CreateEntitySet<Job_Team>(EntitySetOperations.All);
                this.CreateEntitySet<JobTeam>(EntitySetOperations.All);
                // Sets are created once, when the container is built, and a type registered here
                // is what makes the matching GetEntitySet call succeed.
                this.CreateEntitySet<Ress>(EntitySetOperations.All);
            }
        }
    }
}
