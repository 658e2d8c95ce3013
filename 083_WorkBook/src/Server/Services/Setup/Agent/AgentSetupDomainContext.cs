namespace WorkBook.Server.Services.Setup.Agent
{
    using System;
    using System.Collections.Generic;
    using System.Net.Browser;
    using System.Security.Authentication;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    using WorkBook.Server.BusinessLogic;
    
    
    /// <summary>
    /// The 'AgentSetupDomainContext' context.
    /// </summary>
    public sealed class AgentSetupDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AgentSetupDomainContext"/> class.
        /// </summary>
        public AgentSetupDomainContext() : 
                this(new WebDomainClient<IAgentSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Agent-AgentSetupDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AgentSetupDomainContext"/> class.
        /// </summary>
        /// <param name='serviceUri'>
        /// URI to the Web service.
        /// </param>
        public AgentSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IAgentSetupDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AgentSetupDomainContext"/> class.
        /// </summary>
        /// <param name='domainClient'>
        /// Instance of the domain client.
        /// </param>
        public AgentSetupDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="AgentParameter"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<AgentParameter> AgentParameters
        {
            get
            {
                // Every GetAgentParametersQuery load merges into this one set, whatever the
                // agentId. After loading agents 3 and 4 it holds the parameters of both, so read
                // one agent's rows from the entities of that load operation.
                return this.EntityContainer.GetEntitySet<AgentParameter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AgentGroupEx"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<AgentGroupEx> AgentGroupExes
        {
            get
            {
                // GetAgentsQuery fills this set. Since the set allows only removal, its rows can
                // be deleted and submitted but never created or changed on the client.
                return this.EntityContainer.GetEntitySet<AgentGroupEx>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AgentSchedule"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<AgentSchedule> AgentSchedules
        {
            get
            {
                // GetAgentSchedulesQuery and GetAgentSchedulesExQuery both load into this set. A
                // loaded entity whose key matches one already present is merged into the existing
                // instance, not added twice. Under the default load behavior, unsaved local edits
                // on that instance are kept.
                return this.EntityContainer.GetEntitySet<AgentSchedule>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AgentSetupListAgents"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<AgentSetupListAgents> AgentSetupListAgents
        {
            get
            {
                // This set is read-only, and only GetAgentSetupListAgentsQuery fills it.
                return this.EntityContainer.GetEntitySet<AgentSetupListAgents>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AgentSetup"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<AgentSetup> AgentSetups
        {
            get
            {
                // Changes to AgentSetup entities reach the server only through SubmitChanges.
                // Until then HasChanges on the context stays true.
                return this.EntityContainer.GetEntitySet<AgentSetup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AgentSetupTreeViewResult"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<AgentSetupTreeViewResult> AgentSetupTreeViewResults
        {
            get
            {
                // This set is read-only. Rows from repeated GetAgentSetupTreeViewQuery loads
                // accumulate unless the set is cleared first.
                return this.EntityContainer.GetEntitySet<AgentSetupTreeViewResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Agent"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<Agent> Agents
        {
            get
            {
                // GetAgentsOrgQuery and GetAgentsParentQuery both fill this set. After both loads
                // it holds the union of their results, and rows with equal keys are one shared
                // instance.
                return this.EntityContainer.GetEntitySet<Agent>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AgentTmpDataAcb"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<AgentTmpDataAcb> AgentTmpDataAcbs
        {
            get
            {
                // Rows for every agentId and paramId pair loaded so far sit together in this
                // read-only set. Clear it before a load if only one pair is wanted.
                return this.EntityContainer.GetEntitySet<AgentTmpDataAcb>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AgentTmpDataGrid"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<AgentTmpDataGrid> AgentTmpDataGrids
        {
            get
            {
                // This set shares rows across pairs the same way as AgentTmpDataAcbs, so rows from
                // different agentId and paramId pairs are not kept apart.
                return this.EntityContainer.GetEntitySet<AgentTmpDataGrid>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<Comp> Comps
        {
            get
            {
                // GetCompanysQuery and GetCompsQuery both load Comp entities into this one
                // read-only set, so a row loaded by one query can be the same instance as a row
                // from the other.
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="BusinessLogic.PickList"/> entities returned as a result of a query.
        /// </summary>
        public EntitySet<BusinessLogic.PickList> PickLists
        {
            get
            {
                // GetEmailTypeQuery, GetMultiSelectTypeQuery and GetRepeatLevelQuery all load into
                // this one set, so it can hold entries from several lists at once. If two lists
                // use the same key values, their entries merge into one entity. Bind each list to
                // the entities of its own load operation, not to this set.
                return this.EntityContainer.GetEntitySet<BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentParameter"/>.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentParameter> GetAgentParametersQuery(int agentId)
        {
            // The dictionary keys are matched by name to the server operation's parameters, so
            // "agentId" must keep the server's spelling and case.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("agentId", agentId);
            // ValidateMethod looks this method up by the given name, so the string must stay equal
            // to this method's name. It validates the arguments before any request is built, and a
            // failure throws here rather than during the load.
            this.ValidateMethod("GetAgentParametersQuery", parameters);
            // The server query name is given without the Query suffix. false marks the query as
            // free of side effects, which matches the WebGet on BeginGetAgentParameters. true
            // makes it composable, so Where, OrderBy, Skip and Take added by the caller are
            // applied on the server. GetAgentParametersQuery(7) therefore carries agentId 7 plus
            // any such operators.
            return this.CreateQuery<AgentParameter>("GetAgentParameters", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentGroupEx"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentGroupEx> GetAgentsQuery()
        {
            // With no arguments, null stands for the parameter list. The method is still looked up
            // by this name.
            this.ValidateMethod("GetAgentsQuery", null);
            // The server looks up the query by the text "GetAgents". If the server query is
            // renamed and this string is not, every load fails with an error on the load
            // operation.
            return this.CreateQuery<AgentGroupEx>("GetAgents", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentSchedule"/>.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentSchedule> GetAgentSchedulesQuery(int agentId)
        {
            // This uses the same agentId key as GetAgentParametersQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("agentId", agentId);
            this.ValidateMethod("GetAgentSchedulesQuery", parameters);
            // Results go to AgentSchedules, the set that GetAgentSchedulesExQuery also fills.
            return this.CreateQuery<AgentSchedule>("GetAgentSchedules", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentSchedule"/>.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentSchedule> GetAgentSchedulesExQuery(int agentId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("agentId", agentId);
            // The name passed must match this method, not the GetAgentSchedulesQuery method beside
            // it.
            this.ValidateMethod("GetAgentSchedulesExQuery", parameters);
            // The result type and target set are the same as GetAgentSchedulesQuery, so on the
            // client the two results are indistinguishable once loaded.
            return this.CreateQuery<AgentSchedule>("GetAgentSchedulesEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentSetupListAgents"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentSetupListAgents> GetAgentSetupListAgentsQuery()
        {
            // This query takes no arguments, so only the method name is checked.
            this.ValidateMethod("GetAgentSetupListAgentsQuery", null);
            // The query is composable, so a filter the caller adds narrows what the server
            // returns, not just what is shown.
            return this.CreateQuery<AgentSetupListAgents>("GetAgentSetupListAgents", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentSetup"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentSetup> GetAgentSetupsQuery()
        {
            this.ValidateMethod("GetAgentSetupsQuery", null);
            // AgentSetup results land in an editable set, so rows loaded here can be changed and
            // submitted.
            return this.CreateQuery<AgentSetup>("GetAgentSetups", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentSetupTreeViewResult"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentSetupTreeViewResult> GetAgentSetupTreeViewQuery()
        {
            this.ValidateMethod("GetAgentSetupTreeViewQuery", null);
            // Tree view rows land in a read-only set.
            return this.CreateQuery<AgentSetupTreeViewResult>("GetAgentSetupTreeView", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="Agent"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<Agent> GetAgentsOrgQuery()
        {
            this.ValidateMethod("GetAgentsOrgQuery", null);
            // Results share the Agents set with GetAgentsParentQuery.
            return this.CreateQuery<Agent>("GetAgentsOrg", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="Agent"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<Agent> GetAgentsParentQuery()
        {
            this.ValidateMethod("GetAgentsParentQuery", null);
            // Results share the Agents set with GetAgentsOrgQuery.
            return this.CreateQuery<Agent>("GetAgentsParent", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentTmpDataAcb"/>.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <param name='paramId'>
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentTmpDataAcb> GetAgentTmpDataAcbsQuery(int agentId, int paramId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both keys are sent, and both values are int. The client does not catch swapped
            // agentId and paramId values.
            parameters.Add("agentId", agentId);
            parameters.Add("paramId", paramId);
            // The whole argument pair is validated before the query exists.
            this.ValidateMethod("GetAgentTmpDataAcbsQuery", parameters);
            // Results join those of earlier pairs in AgentTmpDataAcbs.
            return this.CreateQuery<AgentTmpDataAcb>("GetAgentTmpDataAcbs", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="AgentTmpDataGrid"/>.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <param name='paramId'>
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<AgentTmpDataGrid> GetAgentTmpDataGridsQuery(int agentId, int paramId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This query takes the same pair as GetAgentTmpDataAcbsQuery, with the same key names.
            parameters.Add("agentId", agentId);
            parameters.Add("paramId", paramId);
            this.ValidateMethod("GetAgentTmpDataGridsQuery", parameters);
            // Results join those of earlier pairs in AgentTmpDataGrids.
            return this.CreateQuery<AgentTmpDataGrid>("GetAgentTmpDataGrids", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="Comp"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<Comp> GetCompanysQuery()
        {
            this.ValidateMethod("GetCompanysQuery", null);
            // The server query name keeps its spelling "GetCompanys". Results share the Comps set
            // with GetCompsQuery.
            return this.CreateQuery<Comp>("GetCompanys", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="Comp"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<Comp> GetCompsQuery()
        {
            this.ValidateMethod("GetCompsQuery", null);
            // Results share the Comps set with GetCompanysQuery.
            return this.CreateQuery<Comp>("GetComps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="BusinessLogic.PickList"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<BusinessLogic.PickList> GetEmailTypeQuery()
        {
            this.ValidateMethod("GetEmailTypeQuery", null);
            // This list shares the PickLists set with the multi-select and repeat level lists.
            return this.CreateQuery<BusinessLogic.PickList>("GetEmailType", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="BusinessLogic.PickList"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<BusinessLogic.PickList> GetMultiSelectTypeQuery()
        {
            this.ValidateMethod("GetMultiSelectTypeQuery", null);
            // This list shares the PickLists set with the email type and repeat level lists.
            return this.CreateQuery<BusinessLogic.PickList>("GetMultiSelectType", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for entities of type <see cref="BusinessLogic.PickList"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> instance.
        /// </returns>
        public EntityQuery<BusinessLogic.PickList> GetRepeatLevelQuery()
        {
            this.ValidateMethod("GetRepeatLevelQuery", null);
            // This list shares the PickLists set with the email type and multi-select lists.
            return this.CreateQuery<BusinessLogic.PickList>("GetRepeatLevel", null, false, true);
        }
        
        /// <summary>
        /// Invokes the AddAgent operation.
        /// </summary>
        /// <param name='Id'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<Nullable<int>> AddAgent(Nullable<int> Id, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Id", Id);
            this.ValidateMethod("AddAgent", parameters);
            // true marks AddAgent as having side effects, so it is never treated like a cacheable
            // query. typeof(Nullable<int>) must match the return type of EndAddAgent for the reply
            // to deserialize. Value stays null until completion and may also be null after it.
            return base.InvokeOperation<Nullable<int>>("AddAgent", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddAgent operation.
        /// </summary>
        /// <param name='Id'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<Nullable<int>> AddAgent(Nullable<int> Id)
        {
            // Without a callback, the caller learns of completion only through the Completed event
            // or IsComplete. A failure not marked as handled is thrown when the operation
            // completes.
            return this.AddAgent(Id, ((Action<InvokeOperation<Nullable<int>>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the AgentSetupAddScheduleRunOne operation.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation AgentSetupAddScheduleRunOne(int agentId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // agentId here is int, so null cannot be passed, unlike in
            // GetAgentScheduleLastStartDate.
            parameters.Add("agentId", agentId);
            this.ValidateMethod("AgentSetupAddScheduleRunOne", parameters);
            // With typeof(void) the operation returns nothing. Success shows only as the absence
            // of an error on completion.
            return base.InvokeOperation("AgentSetupAddScheduleRunOne", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AgentSetupAddScheduleRunOne operation.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation AgentSetupAddScheduleRunOne(int agentId)
        {
            // This is the same call without a callback. Errors left unhandled are thrown on
            // completion.
            return this.AgentSetupAddScheduleRunOne(agentId, ((Action<InvokeOperation>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the AgentSetupInitialize operation.
        /// </summary>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation AgentSetupInitialize(Action<InvokeOperation> callback, object userState)
        {
            // There are no arguments, so null replaces the dictionary in both validation and the
            // call.
            this.ValidateMethod("AgentSetupInitialize", null);
            // The operation returns nothing, and it changes server state because it is flagged as
            // having side effects.
            return base.InvokeOperation("AgentSetupInitialize", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AgentSetupInitialize operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation AgentSetupInitialize()
        {
            // This is the same call without a callback or user state.
            return this.AgentSetupInitialize(((Action<InvokeOperation>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name='data'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The whole array is sent in the request. A null array is passed on to the server as
            // null.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Value holds the returned bytes only after completion and is null before it.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name='data'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This is the same call without a callback. The returned operation must be watched to
            // get the bytes.
            return this.ConvertTextBytesToUTF8(data, ((Action<InvokeOperation<byte[]>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name='data'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // The name passed must match this method, not ConvertTextBytesToUTF8.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The input is the same as for ConvertTextBytesToUTF8, but the reply is a string
            // instead of bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name='data'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // This is the same call without a callback. Value is null until the operation
            // completes.
            return this.ConvertTextBytesToUTF8String(data, ((Action<InvokeOperation<string>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the DeleteAgent operation.
        /// </summary>
        /// <param name='Id'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<int> DeleteAgent(int Id, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Id is int here, unlike AddAgent's int?, so null cannot be passed.
            parameters.Add("Id", Id);
            this.ValidateMethod("DeleteAgent", parameters);
            // This is flagged as having side effects, like AddAgent. The meaning of the returned
            // int is set by the server.
            return base.InvokeOperation<int>("DeleteAgent", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteAgent operation.
        /// </summary>
        /// <param name='Id'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<int> DeleteAgent(int Id)
        {
            // This is the same call without a callback. A failed delete that is not marked as
            // handled throws on completion.
            return this.DeleteAgent(Id, ((Action<InvokeOperation<int>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the GetAgentScheduleLastStartDate operation.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<Nullable<System.DateTime>> GetAgentScheduleLastStartDate(Nullable<int> agentId, Action<InvokeOperation<Nullable<System.DateTime>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // agentId is int?, and null is sent as it is.
            parameters.Add("agentId", agentId);
            this.ValidateMethod("GetAgentScheduleLastStartDate", parameters);
            // Value is null before completion and also when the server returns no date. A null
            // Value means no date only once IsComplete is true and HasError is false.
            return base.InvokeOperation<Nullable<System.DateTime>>("GetAgentScheduleLastStartDate", typeof(Nullable<System.DateTime>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetAgentScheduleLastStartDate operation.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<Nullable<System.DateTime>> GetAgentScheduleLastStartDate(Nullable<int> agentId)
        {
            // This is the same call without a callback. Check IsComplete before reading Value.
            return this.GetAgentScheduleLastStartDate(agentId, ((Action<InvokeOperation<Nullable<System.DateTime>>>)(null)), null);
        }

        /// <summary>
        /// Invokes the GetAgentScheduleLastStartDate operation without an agent, as the application server's service
        /// (095) takes it: the latest start of any agent schedule (the agent setup page shows it as the last agent run).
        /// </summary>
        public InvokeOperation<Nullable<System.DateTime>> GetAgentScheduleLastStartDate()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            return base.InvokeOperation<Nullable<System.DateTime>>("GetAgentScheduleLastStartDate", typeof(Nullable<System.DateTime>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name='nameOrNumber'>
        /// </param>
        /// <param name='throwException'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key must stay "nameOrNumber" to match the server parameter.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only passed through, and the server decides its effect. A fault
            // from the server shows as HasError on the returned operation.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting comes back as a string whatever its stored type, so callers parse it
            // themselves.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name='nameOrNumber'>
        /// </param>
        /// <param name='throwException'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // This is the same call without a callback.
            return this.GetBasicSetting(nameOrNumber, throwException, ((Action<InvokeOperation<string>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name='compId'>
        /// </param>
        /// <param name='nameOrNumber'>
        /// </param>
        /// <param name='throwException'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is int and cannot be null.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through as in GetBasicSetting.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The reply is a string, as in GetBasicSetting.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name='compId'>
        /// </param>
        /// <param name='nameOrNumber'>
        /// </param>
        /// <param name='throwException'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // This is the same call without a callback.
            return this.GetCompanySetting(compId, nameOrNumber, throwException, ((Action<InvokeOperation<string>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name='messageID'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key "messageID" keeps the server's capital ID.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text is Value after completion and null before it.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name='messageID'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // This is the same call without a callback.
            return this.GetMessageByID(messageID, ((Action<InvokeOperation<string>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name='messageID'>
        /// </param>
        /// <param name='lcid'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed through as an int, and the client does not check it.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The reply is a string, as in GetMessageByID.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name='messageID'>
        /// </param>
        /// <param name='lcid'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // This is the same call without a callback.
            return this.GetMessageByIDWithLcid(messageID, lcid, ((Action<InvokeOperation<string>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the GetMultiSelectHeaderText operation.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <param name='parameterNo'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetMultiSelectHeaderText(int agentId, int parameterNo, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("agentId", agentId);
            // This uses the key "parameterNo", not "paramId" as in the temporary data queries.
            parameters.Add("parameterNo", parameterNo);
            this.ValidateMethod("GetMultiSelectHeaderText", parameters);
            // The header text is Value after completion.
            return base.InvokeOperation<string>("GetMultiSelectHeaderText", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMultiSelectHeaderText operation.
        /// </summary>
        /// <param name='agentId'>
        /// </param>
        /// <param name='parameterNo'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetMultiSelectHeaderText(int agentId, int parameterNo)
        {
            // This is the same call without a callback.
            return this.GetMultiSelectHeaderText(agentId, parameterNo, ((Action<InvokeOperation<string>>)(null)), null);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name='resourceId'>
        /// </param>
        /// <param name='settingId'>
        /// </param>
        /// <param name='callback'>
        /// Callback method to be executed when the operation has completed.
        /// </param>
        /// <param name='userState'>
        /// An optional user-provided object used to pass information into the callback
        /// method.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are int, and the client does not check them.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The reply is a string, as in the other setting lookups.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name='resourceId'>
        /// </param>
        /// <param name='settingId'>
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to manage the asynchronous invoke.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // This is the same call without a callback.
            return this.GetResourceSetting(resourceId, settingId, ((Action<InvokeOperation<string>>)(null)), null);
        }
        
        /// <summary>
        /// The base DomainContext calls this to get its container. Every EntitySet property above
        /// reads from the container returned here, so a type missing from
        /// AgentSetupDomainContextEntityContainer makes the matching property throw.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A new container starts empty. Nothing is loaded until a query built by this context
            // is passed to Load.
            return new AgentSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'AgentSetupDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IAgentSetupDomainServiceContract
        {
            /// <summary>
            /// Called to begin asynchronous execution of the 'IAgentSetupDomainServiceContract.AddAgent' operation.
            /// </summary>
            /// <param name='Id'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/AddAgentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/AddAgent", ReplyAction="http://tempuri.org/AgentSetupDomainService/AddAgentResponse")]
            IAsyncResult BeginAddAgent(Nullable<int> Id, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the 'IAgentSetupDomainServiceContract.AddAgent' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            Nullable<int> EndAddAgent(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.AgentSetupAddScheduleRunOne' operation.
            /// </summary>
            /// <param name='agentId'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/AgentSetupAddScheduleRunOneDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/AgentSetupAddScheduleRunOne", ReplyAction="http://tempuri.org/AgentSetupDomainService/AgentSetupAddScheduleRunOneResponse")]
            IAsyncResult BeginAgentSetupAddScheduleRunOne(int agentId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.AgentSetupAddScheduleRunOne' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            void EndAgentSetupAddScheduleRunOne(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.AgentSetupInitialize' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/AgentSetupInitialize", ReplyAction="http://tempuri.org/AgentSetupDomainService/AgentSetupInitializeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/AgentSetupInitializeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginAgentSetupInitialize(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.AgentSetupInitialize' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            void EndAgentSetupInitialize(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name='data'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/AgentSetupDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name='data'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/AgentSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.DeleteAgent' operation.
            /// </summary>
            /// <param name='Id'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/DeleteAgentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/DeleteAgent", ReplyAction="http://tempuri.org/AgentSetupDomainService/DeleteAgentResponse")]
            IAsyncResult BeginDeleteAgent(int Id, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.DeleteAgent' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            int EndDeleteAgent(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentParameters' operation.
            /// </summary>
            /// <param name='agentId'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentParametersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentParameters", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentParametersResponse")]
            IAsyncResult BeginGetAgentParameters(int agentId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentParameters' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentParameter> EndGetAgentParameters(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgents' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgents", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentsResponse")]
            IAsyncResult BeginGetAgents(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgents' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentGroupEx> EndGetAgents(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentScheduleLastStartDate' operation.
            /// </summary>
            /// <param name='agentId'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentScheduleLastStartDate", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentScheduleLastStartDateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentScheduleLastStartDateDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAgentScheduleLastStartDate(Nullable<int> agentId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentScheduleLastStartDate' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            Nullable<System.DateTime> EndGetAgentScheduleLastStartDate(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSchedules' operation.
            /// </summary>
            /// <param name='agentId'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentSchedulesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentSchedules", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentSchedulesResponse")]
            IAsyncResult BeginGetAgentSchedules(int agentId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSchedules' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentSchedule> EndGetAgentSchedules(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSchedulesEx' operation.
            /// </summary>
            /// <param name='agentId'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentSchedulesEx", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentSchedulesExResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentSchedulesExDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAgentSchedulesEx(int agentId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSchedulesEx' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentSchedule> EndGetAgentSchedulesEx(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSetupListAgents' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentSetupListAgentsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentSetupListAgents", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentSetupListAgentsResponse")]
            IAsyncResult BeginGetAgentSetupListAgents(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSetupListAgents' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentSetupListAgents> EndGetAgentSetupListAgents(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSetups' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentSetupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentSetups", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentSetupsResponse")]
            IAsyncResult BeginGetAgentSetups(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSetups' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentSetup> EndGetAgentSetups(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSetupTreeView' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentSetupTreeView", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentSetupTreeViewResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentSetupTreeViewDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAgentSetupTreeView(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentSetupTreeView' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentSetupTreeViewResult> EndGetAgentSetupTreeView(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentsOrg' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentsOrg", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentsOrgResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentsOrgDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAgentsOrg(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentsOrg' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<Agent> EndGetAgentsOrg(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentsParent' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentsParentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentsParent", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentsParentResponse")]
            [WebGetAttribute()]
            IAsyncResult BeginGetAgentsParent(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentsParent' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<Agent> EndGetAgentsParent(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentTmpDataAcbs' operation.
            /// </summary>
            /// <param name='agentId'>
            /// </param>
            /// <param name='paramId'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentTmpDataAcbs", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentTmpDataAcbsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentTmpDataAcbsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAgentTmpDataAcbs(int agentId, int paramId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentTmpDataAcbs' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentTmpDataAcb> EndGetAgentTmpDataAcbs(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentTmpDataGrids' operation.
            /// </summary>
            /// <param name='agentId'>
            /// </param>
            /// <param name='paramId'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetAgentTmpDataGridsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetAgentTmpDataGrids", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetAgentTmpDataGridsResponse")]
            IAsyncResult BeginGetAgentTmpDataGrids(int agentId, int paramId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetAgentTmpDataGrids' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<AgentTmpDataGrid> EndGetAgentTmpDataGrids(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetBasicSetting' operation.
            /// </summary>
            /// <param name='nameOrNumber'>
            /// </param>
            /// <param name='throwException'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetBasicSetting' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetCompanys' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetCompanysDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetCompanys", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetCompanysResponse")]
            IAsyncResult BeginGetCompanys(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetCompanys' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<Comp> EndGetCompanys(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetCompanySetting' operation.
            /// </summary>
            /// <param name='compId'>
            /// </param>
            /// <param name='nameOrNumber'>
            /// </param>
            /// <param name='throwException'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetCompanySetting' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            string EndGetCompanySetting(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetComps' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetComps", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetCompsResponse")]
            [WebGetAttribute()]
            IAsyncResult BeginGetComps(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetComps' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<Comp> EndGetComps(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetEmailType' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetEmailType", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetEmailTypeResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetEmailTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEmailType(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetEmailType' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetEmailType(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetMessageByID' operation.
            /// </summary>
            /// <param name='messageID'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetMessageByID' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            string EndGetMessageByID(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name='messageID'>
            /// </param>
            /// <param name='lcid'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetMessageByIDWithLcidDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetMessageByIDWithLcidResponse")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetMultiSelectHeaderText' operation.
            /// </summary>
            /// <param name='agentId'>
            /// </param>
            /// <param name='parameterNo'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetMultiSelectHeaderTextDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetMultiSelectHeaderText", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetMultiSelectHeaderTextResponse")]
            IAsyncResult BeginGetMultiSelectHeaderText(int agentId, int parameterNo, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetMultiSelectHeaderText' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            string EndGetMultiSelectHeaderText(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetMultiSelectType' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetMultiSelectType", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetMultiSelectTypeResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetMultiSelectTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMultiSelectType(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetMultiSelectType' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetMultiSelectType(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetRepeatLevel' operation.
            /// </summary>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetRepeatLevelDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetRepeatLevel", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetRepeatLevelResponse")]
            [WebGetAttribute()]
            IAsyncResult BeginGetRepeatLevel(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetRepeatLevel' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetRepeatLevel(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetResourceSetting' operation.
            /// </summary>
            /// <param name='resourceId'>
            /// </param>
            /// <param name='settingId'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/AgentSetupDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.GetResourceSetting' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>
            /// Called to begin asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.SubmitChanges' operation.
            /// </summary>
            /// <param name='changeSet'>
            /// </param>
            /// <param name='callback'>
            /// Callback method to be executed when the operation has completed.
            /// </param>
            /// <param name='asyncState'>
            /// An optional user-provided object used to pass information into the callback
            /// method.
            /// </param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AgentSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/AgentSetupDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AgentSetupDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of the
            /// 'IAgentSetupDomainServiceContract.SubmitChanges' operation.
            /// </summary>
            /// <param name='result'>
            /// The <see cref="IAsyncResult"/> instance containing the asynchronous
            /// invocation.
            /// </param>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the <see cref="AgentSetupDomainContext"/> entity container.
        /// </summary>
        internal sealed class AgentSetupDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// This constructor builds one entity set for each entity type the context can hold.
            /// Every type that a property or query of this context returns must be registered here,
            /// because GetEntitySet and loading throw for a type that has no set.
            /// </summary>
            public AgentSetupDomainContextEntityContainer()
            {
                // With EntitySetOperations.None the PickList set is read-only. Adding, editing or
                // removing an entry throws at once, and entries appear only through loads.
                this.CreateEntitySet<BusinessLogic.PickList>(EntitySetOperations.None);
                // Agent accepts add, edit and remove. These changes stay local until SubmitChanges
                // sends them to the server in one change set.
                this.CreateEntitySet<Agent>(EntitySetOperations.All);
                // AgentGroupEx rows can only be removed. Adding a row or changing a property
                // throws in the client, so the rows from GetAgentsQuery can be deleted and
                // submitted but not edited.
                this.CreateEntitySet<AgentGroupEx>(EntitySetOperations.Remove);
                // AgentItemEx allows edits only, with no add or remove. No property on this
                // context exposes this set, so code reaches it through
                // EntityContainer.GetEntitySet.
                this.CreateEntitySet<AgentItemEx>(EntitySetOperations.Edit);
                // AgentParameter, AgentSchedule and AgentSetup accept all three kinds of change,
                // like Agent.
                this.CreateEntitySet<AgentParameter>(EntitySetOperations.All);
                // AgentParameterEx is edit-only like AgentItemEx, and it is also reached only
                // through EntityContainer.GetEntitySet.
                this.CreateEntitySet<AgentParameterEx>(EntitySetOperations.Edit);
                this.CreateEntitySet<AgentSchedule>(EntitySetOperations.All);
                this.CreateEntitySet<AgentSetup>(EntitySetOperations.All);
                // The list, tree view, temporary data and company sets below are read-only like
                // PickList. Their contents change only by loading or by clearing the set.
                this.CreateEntitySet<AgentSetupListAgents>(EntitySetOperations.None);
                this.CreateEntitySet<AgentSetupTreeViewResult>(EntitySetOperations.None);
                this.CreateEntitySet<AgentTmpDataAcb>(EntitySetOperations.None);
                this.CreateEntitySet<AgentTmpDataGrid>(EntitySetOperations.None);
                // Comp is read-only, although two separate queries fill it.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
            }
        }
    }
}
