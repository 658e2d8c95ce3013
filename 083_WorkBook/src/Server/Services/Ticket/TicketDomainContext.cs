namespace WorkBook.Server.Services.Ticket
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The ticket domain context.
    /// </summary>
    public sealed class TicketDomainContext : DomainContext
    {
        #region Domain Context Factory Methods
        /// <summary>
        /// Creates a new instance of the Ticket context.
        /// </summary>
        public TicketDomainContext() :
                this(new WebDomainClient<ITicketDomainServiceContract>(new Uri("WorkBook-Server-Services-Ticket-TicketDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Creates a new instance of the Ticket context.
        /// </summary>
        /// <param name="serviceUri">The directory of the domain service.</param>
        public TicketDomainContext(Uri serviceUri) : this(new WebDomainClient<ITicketDomainServiceContract>(serviceUri))
        {
        }
        #endregion


        #region Query Methods
        /// <summary>
        /// Get Categories.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketCategory> GetCategoriesQuery()
        {
            // ValidateMethod checks the arguments against the validation attributes of the method.
            // It throws on the client before any request is sent.
            this.ValidateMethod("GetCategoriesQuery", null);
            // In CreateQuery the query name must match the server query method without its "Query"
            // suffix. The false marks the query as side-effect free, so it goes as a GET, in line
            // with the WebGet attribute on the contract. The true lets callers add Where, OrderBy,
            // Skip and Take before loading.
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketCategory>("GetCategories", null, false, true);
        }
        
        /// <summary>
        /// Get Emps.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.Emp> GetEmpsQuery()
        {
            this.ValidateMethod("GetEmpsQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Emp>("GetEmps", null, false, true);
        }
        
        /// <summary>
        /// Get GetJobList.
        /// </summary>
        /// <param name="ticketFilter">Parameter for Get GetJobList.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.Job> GetJobListQuery(System.Nullable<global::System.Boolean> ticketFilter)
        {
            // The dictionary keys must match the server method's parameter names exactly, since
            // they are bound by name. Add throws on a duplicate key, so each name appears once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null ticketFilter is sent as a missing value. What the server does with it is up
            // to the server.
            parameters.Add("ticketFilter", ticketFilter);
            this.ValidateMethod("GetJobListQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Job>("GetJobList", parameters, false, true);
        }
        
        /// <summary>
        /// Get GetJobListOptimized.
        /// </summary>
        /// <param name="ticketFilter">Parameter for Get GetJobListOptimized.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.UserListJobsWithActivePlan> GetJobListOptimizedQuery(System.Nullable<global::System.Boolean> ticketFilter)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketFilter", ticketFilter);
            this.ValidateMethod("GetJobListOptimizedQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.UserListJobsWithActivePlan>("GetJobListOptimized", parameters, false, true);
        }
        
        /// <summary>
        /// Get GetJobsWithOpenTickets.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.Job> GetJobsWithOpenTicketsQuery()
        {
            this.ValidateMethod("GetJobsWithOpenTicketsQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Job>("GetJobsWithOpenTickets", null, false, true);
        }
        
        /// <summary>
        /// Get GetPlanList.
        /// </summary>
        /// <param name="jobId">Parameter for Get GetPlanList.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.JobPlan> GetPlanListQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // jobId is a plain int, so a job id must always be supplied. Zero is sent as zero.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPlanListQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.JobPlan>("GetPlanList", parameters, false, true);
        }
        
        /// <summary>
        /// Get GetResources.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.Resource> GetResourcesQuery()
        {
            this.ValidateMethod("GetResourcesQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Resource>("GetResources", null, false, true);
        }
        
        /// <summary>
        /// Get GetResourcesAndAuthor.
        /// </summary>
        /// <param name="ticketId">Parameter for Get GetResourcesAndAuthor.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.Resource> GetResourcesAndAuthorQuery(int ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetResourcesAndAuthorQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Resource>("GetResourcesAndAuthor", parameters, false, true);
        }
        
        /// <summary>
        /// Get Service Lines.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.ServiceLine> GetServiceLinesQuery()
        {
            this.ValidateMethod("GetServiceLinesQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.ServiceLine>("GetServiceLines", null, false, true);
        }
        
        /// <summary>
        /// Get GetStatuses.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketStatus> GetStatusesQuery()
        {
            this.ValidateMethod("GetStatusesQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketStatus>("GetStatuses", null, false, true);
        }
        
        /// <summary>
        /// Get GetTasksAsTicketsFromJob.
        /// </summary>
        /// <param name="jobId">Parameter for Get GetTasksAsTicketsFromJob.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.Task> GetTasksAsTicketsFromJobQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetTasksAsTicketsFromJobQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Task>("GetTasksAsTicketsFromJob", parameters, false, true);
        }
        
        /// <summary>
        /// Get Teams.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.SysTeam> GetTeamsQuery()
        {
            this.ValidateMethod("GetTeamsQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.SysTeam>("GetTeams", null, false, true);
        }
        
        /// <summary>
        /// Get Teams.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.SysTeam> GetTeamsForFilterQuery()
        {
            this.ValidateMethod("GetTeamsForFilterQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.SysTeam>("GetTeamsForFilter", null, false, true);
        }
        
        /// <summary>
        /// Get Ticket.
        /// </summary>
        /// <param name="ticketId">Parameter for Get Ticket.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.Ticket> GetTicketQuery(int ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetTicketQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Ticket>("GetTicket", parameters, false, true);
        }
        
        /// <summary>
        /// Get Ticket2.
        /// </summary>
        /// <param name="ticketId">Parameter for Get Ticket2.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketView> GetTicket2Query(int ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetTicket2Query", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketView>("GetTicket2", parameters, false, true);
        }
        
        /// <summary>
        /// Get GetTicketIcons.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketIcon> GetTicketIconsQuery()
        {
            this.ValidateMethod("GetTicketIconsQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketIcon>("GetTicketIcons", null, false, true);
        }
        
        /// <summary>
        /// Get GetTicketResource.
        /// </summary>
        /// <param name="ticketId">Parameter for Get GetTicketResource.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketResource> GetTicketResourceQuery(int ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetTicketResourceQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketResource>("GetTicketResource", parameters, false, true);
        }
        
        /// <summary>
        /// Get GetTickets.
        /// </summary>
        /// <param name="ticketStatusIds">Parameter for Get GetTickets.</param>
        /// <param name="priorityIds">Parameter for Get GetTickets.</param>
        /// <param name="typeIds">Parameter for Get GetTickets.</param>
        /// <param name="teamIds">Parameter for Get GetTickets.</param>
        /// <param name="indexOffset">Parameter for Get GetTickets.</param>
        /// <param name="serviceLines">Parameter for Get GetTickets.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.Ticket> GetTicketsQuery(int[] ticketStatusIds, int[] priorityIds, int[] typeIds, int[] teamIds, System.Nullable<int> indexOffset, int[] serviceLines)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketStatusIds", ticketStatusIds);
            parameters.Add("priorityIds", priorityIds);
            parameters.Add("typeIds", typeIds);
            parameters.Add("teamIds", teamIds);
            // indexOffset may be null. Null array filters are passed through as they are and not
            // turned into empty arrays, so the server sees null and an empty array as different
            // inputs.
            parameters.Add("indexOffset", indexOffset);
            parameters.Add("serviceLines", serviceLines);
            this.ValidateMethod("GetTicketsQuery", parameters);
            // This query can also be composed on the client. Any Skip or Take added on the client
            // is applied on top of the server-side paging done by indexOffset.
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Ticket>("GetTickets", parameters, false, true);
        }
        
        /// <summary>
        /// Get GetTickets2.
        /// </summary>
        /// <param name="indexOffset">Parameter for Get GetTickets2.</param>
        /// <param name="pageCount">Parameter for Get GetTickets2.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketView> GetTickets2Query(System.Nullable<int> indexOffset, int pageCount)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("indexOffset", indexOffset);
            // pageCount is required while indexOffset is optional. Both are used by the server,
            // together with any composition added on the client.
            parameters.Add("pageCount", pageCount);
            this.ValidateMethod("GetTickets2Query", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketView>("GetTickets2", parameters, false, true);
        }
        
        /// <summary>
        /// Get GetTicketSubTask.
        /// </summary>
        /// <param name="ticketId">Parameter for Get GetTicketSubTask.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.Task> GetTicketSubTaskQuery(int ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetTicketSubTaskQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.Task>("GetTicketSubTask", parameters, false, true);
        }

        /// <summary>
        /// Get Types.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketType> GetTypesQuery()
        {
            this.ValidateMethod("GetTypesQuery", null);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketType>("GetTypes", null, false, true);
        }

        /// <summary>
        /// Get GetUserTicketList.
        /// </summary>
        /// <param name="resourceId">Parameter for Get GetUserTicketList.</param>
        /// <param name="scope">Parameter for Get GetUserTicketList.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketView> GetUserTicketListQuery(int resourceId, int scope)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // scope is passed as a raw int. Its allowed values are defined by the server.
            parameters.Add("scope", scope);
            this.ValidateMethod("GetUserTicketListQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketView>("GetUserTicketList", parameters, false, true);
        }
        
        /// <summary>
        /// Get GetUserTicketListSingle.
        /// </summary>
        /// <param name="ticketId">Parameter for Get GetUserTicketListSingle.</param>
        public EntityQuery<WorkBook.Server.Services.Ticket.TicketView> GetUserTicketListSingleQuery(int ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetUserTicketListSingleQuery", parameters);
            return this.CreateQuery<WorkBook.Server.Services.Ticket.TicketView>("GetUserTicketListSingle", parameters, false, true);
        }


        #endregion
        
        #region Invoke Methods
        /// <summary>
        /// CloseTicket.
        /// </summary>
        /// <param name="ticketId">The ticket id that is to be closed.</param>
        /// <param name="closeConversation">Bool to indicate if the conversation is to also close with it.</param>
        public InvokeOperation CloseTicket(int ticketId, bool closeConversation, Action<InvokeOperation> callback, object userState)
        {
            // This overload hands callback and userState to the operation. The callback runs when
            // the operation completes, whether it succeeds or fails, so it must check HasError.
            // Otherwise the error counts as unhandled and is raised.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("closeConversation", closeConversation);
            this.ValidateMethod("CloseTicket", parameters);
            // For invoke operations, the true marks a side effect, so the call is sent as a POST
            // and never answered from cache. typeof(void) tells the client not to expect a return
            // value.
            return this.InvokeOperation("CloseTicket", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// CloseTicket.
        /// </summary>
        /// <param name="ticketId">The ticket id that is to be closed.</param>
        /// <param name="closeConversation">Bool to indicate if the conversation is to also close with it.</param>
        public InvokeOperation CloseTicket(int ticketId, bool closeConversation)
        {
            // This overload has no callback. Callers watch the returned operation's Completed
            // event or its properties.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("closeConversation", closeConversation);
            this.ValidateMethod("CloseTicket", parameters);
            return this.InvokeOperation("CloseTicket", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// ConvertTextBytesToUTF8.
        /// </summary>
        /// <param name="data">Parameter for ConvertTextBytesToUTF8.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The whole byte array goes in the request body. Large inputs add to the request size,
            // and a null array is sent as null.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// ConvertTextBytesToUTF8.
        /// </summary>
        /// <param name="data">Parameter for ConvertTextBytesToUTF8.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns an object whose runtime type is
            // InvokeOperation<byte[]> when the return type is byte[], which is why the cast holds.
            // Changing the typeof argument without changing the cast throws InvalidCastException.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// ConvertTextBytesToUTF8String.
        /// </summary>
        /// <param name="data">Parameter for ConvertTextBytesToUTF8String.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The server decodes the bytes and returns a string. The encoding of the input is not
            // checked on the client.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// ConvertTextBytesToUTF8String.
        /// </summary>
        /// <param name="data">Parameter for ConvertTextBytesToUTF8String.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// DeleteTicketView.
        /// </summary>
        /// <param name="ticketId">Parameter for DeleteTicketView.</param>
        public InvokeOperation DeleteTicketView(int ticketId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("DeleteTicketView", parameters);
            return this.InvokeOperation("DeleteTicketView", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// DeleteTicketView.
        /// </summary>
        /// <param name="ticketId">Parameter for DeleteTicketView.</param>
        public InvokeOperation DeleteTicketView(int ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("DeleteTicketView", parameters);
            return this.InvokeOperation("DeleteTicketView", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// FindTicketById.
        /// </summary>
        /// <param name="ticketId">Parameter for FindTicketById.</param>
        public InvokeOperation<TicketView> FindTicketById(int ticketId, Action<InvokeOperation<TicketView>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("FindTicketById", parameters);
            // The TicketView returned by an invoke operation is not attached to the TicketViews
            // set. Changes to it are not tracked or submitted by SubmitChanges.
            return this.InvokeOperation<TicketView>("FindTicketById", typeof(TicketView), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// FindTicketById.
        /// </summary>
        /// <param name="ticketId">Parameter for FindTicketById.</param>
        public InvokeOperation<TicketView> FindTicketById(int ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("FindTicketById", parameters);
            return ((InvokeOperation<TicketView>)(this.InvokeOperation("FindTicketById", typeof(TicketView), parameters, true, null, null)));
        }
        
        /// <summary>
        /// GetBasicSetting.
        /// </summary>
        /// <param name="nameOrNumber">Number or name of setting.</param>
        /// <param name="throwException">Wether or not to throw exceptions</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException flag is passed to the server. A server-side exception reaches the
            // client as a failed operation with an Error, not as a thrown exception at this call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// GetBasicSetting.
        /// </summary>
        /// <param name="nameOrNumber">Number or name of setting.</param>
        /// <param name="throwException">Wether or not to throw exceptions</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// GetCompanySetting.
        /// </summary>
        /// <param name="compId">The Company ID.</param>
        /// <param name="nameOrNumber">Number or name of setting.</param>
        /// <param name="throwException">Wether or not to throw exceptions</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId, nameOrNumber and throwException are sent in this order and bound by name on
            // the server.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// GetCompanySetting.
        /// </summary>
        /// <param name="compId">The Company ID.</param>
        /// <param name="nameOrNumber">Number or name of setting.</param>
        /// <param name="throwException">Wether or not to throw exceptions</param>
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
        /// GetLinkKey.
        /// </summary>
        /// <param name="ticketId">Parameter for GetLinkKey.</param>
        /// <param name="resourceId">Parameter for GetLinkKey.</param>
        public InvokeOperation<string> GetLinkKey(int ticketId, int resourceId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetLinkKey", parameters);
            // The link key comes back as a string in the operation's Value, and only after
            // completion. Before that, Value holds its default.
            return this.InvokeOperation<string>("GetLinkKey", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// GetLinkKey.
        /// </summary>
        /// <param name="ticketId">Parameter for GetLinkKey.</param>
        /// <param name="resourceId">Parameter for GetLinkKey.</param>
        public InvokeOperation<string> GetLinkKey(int ticketId, int resourceId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetLinkKey", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetLinkKey", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// GetMessageByID.
        /// </summary>
        /// <param name="messageID">Parameter for GetMessageByID.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// GetMessageByID.
        /// </summary>
        /// <param name="messageID">Parameter for GetMessageByID.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// GetMessageByIDWithLcid.
        /// </summary>
        /// <param name="messageID">Parameter for GetMessageByIDWithLcid.</param>
        /// <param name="lcid">Parameter for GetMessageByIDWithLcid.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent unchanged beside messageID. The server picks the message text.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// GetMessageByIDWithLcid.
        /// </summary>
        /// <param name="messageID">Parameter for GetMessageByIDWithLcid.</param>
        /// <param name="lcid">Parameter for GetMessageByIDWithLcid.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// GetResourceSetting.
        /// </summary>
        /// <param name="resourceId">The resource Id.</param>
        /// <param name="settingId">The Resource Setting Id.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// GetResourceSetting.
        /// </summary>
        /// <param name="resourceId">The resource Id.</param>
        /// <param name="settingId">The Resource Setting Id.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// GetTicketCount.
        /// </summary>
        /// <param name="ticketStatusIds">Parameter for GetTicketCount.</param>
        /// <param name="priorityIds">Parameter for GetTicketCount.</param>
        /// <param name="typeIds">Parameter for GetTicketCount.</param>
        /// <param name="teamIds">Parameter for GetTicketCount.</param>
        /// <param name="serviceLines">Parameter for GetTicketCount.</param>
        public InvokeOperation<int> GetTicketCount(int[] ticketStatusIds, int[] priorityIds, int[] typeIds, int[] teamIds, int[] serviceLines, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketStatusIds", ticketStatusIds);
            parameters.Add("priorityIds", priorityIds);
            parameters.Add("typeIds", typeIds);
            parameters.Add("teamIds", teamIds);
            parameters.Add("serviceLines", serviceLines);
            this.ValidateMethod("GetTicketCount", parameters);
            // The count uses the same filter arrays as GetTicketsQuery, without indexOffset. Pass
            // the same arrays to both so that the count matches the listed tickets.
            return this.InvokeOperation<int>("GetTicketCount", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// GetTicketCount.
        /// </summary>
        /// <param name="ticketStatusIds">Parameter for GetTicketCount.</param>
        /// <param name="priorityIds">Parameter for GetTicketCount.</param>
        /// <param name="typeIds">Parameter for GetTicketCount.</param>
        /// <param name="teamIds">Parameter for GetTicketCount.</param>
        /// <param name="serviceLines">Parameter for GetTicketCount.</param>
        public InvokeOperation<int> GetTicketCount(int[] ticketStatusIds, int[] priorityIds, int[] typeIds, int[] teamIds, int[] serviceLines)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketStatusIds", ticketStatusIds);
            parameters.Add("priorityIds", priorityIds);
            parameters.Add("typeIds", typeIds);
            parameters.Add("teamIds", teamIds);
            parameters.Add("serviceLines", serviceLines);
            this.ValidateMethod("GetTicketCount", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTicketCount", typeof(int), parameters, true, null, null)));
        }


        /// <summary>
        /// GetTicketInfo.
        /// </summary>
        public InvokeOperation<TicketView> GetTicketInfo(System.Nullable<int> ticketId, Action<InvokeOperation<TicketView>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // ticketId is nullable here, unlike FindTicketById, so a null id can be sent. The
            // server decides the result for null.
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetTicketInfo", parameters);
            return this.InvokeOperation<TicketView>("GetTicketInfo", typeof(TicketView), parameters, true, callback, userState);
        }

        /// <summary>
        /// This overload has no callback, and its result is read from the returned operation once
        /// it has completed.
        /// </summary>
        public InvokeOperation<TicketView> GetTicketInfo(System.Nullable<int> ticketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetTicketInfo", parameters);
            return((InvokeOperation<TicketView>)(this.InvokeOperation("GetTicketInfo", typeof(TicketView), parameters, true, null, null)));
        }

        /// <summary>
        /// IsResourceOnTicket.
        /// </summary>
        /// <param name="ticketId">Parameter for IsResourceOnTicket.</param>
        /// <param name="resourceId">Parameter for IsResourceOnTicket.</param>
        public InvokeOperation<bool> IsResourceOnTicket(int ticketId, int resourceId, Action<InvokeOperation<bool>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("IsResourceOnTicket", parameters);
            return this.InvokeOperation<bool>("IsResourceOnTicket", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// IsResourceOnTicket.
        /// </summary>
        /// <param name="ticketId">Parameter for IsResourceOnTicket.</param>
        /// <param name="resourceId">Parameter for IsResourceOnTicket.</param>
        public InvokeOperation<bool> IsResourceOnTicket(int ticketId, int resourceId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("IsResourceOnTicket", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("IsResourceOnTicket", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// MergeTicket.
        /// </summary>
        /// <param name="ticketId">Parameter for MergeTicket.</param>
        /// <param name="mergeToTicketId">Parameter for MergeTicket.</param>
        public InvokeOperation MergeTicket(int ticketId, int mergeToTicketId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("mergeToTicketId", mergeToTicketId);
            this.ValidateMethod("MergeTicket", parameters);
            // The ticketId and mergeToTicketId pair is directional. Swapping them merges the other
            // way.
            return this.InvokeOperation("MergeTicket", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// MergeTicket.
        /// </summary>
        /// <param name="ticketId">Parameter for MergeTicket.</param>
        /// <param name="mergeToTicketId">Parameter for MergeTicket.</param>
        public InvokeOperation MergeTicket(int ticketId, int mergeToTicketId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("mergeToTicketId", mergeToTicketId);
            this.ValidateMethod("MergeTicket", parameters);
            return this.InvokeOperation("MergeTicket", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// SendTicketLink.
        /// </summary>
        /// <param name="ticket">Parameter for SendTicketLink.</param>
        /// <param name="resourceId">Parameter for SendTicketLink.</param>
        /// <param name="ticketLinkKey">Parameter for SendTicketLink.</param>
        public InvokeOperation SendTicketLink(Ticket ticket, int resourceId, string ticketLinkKey, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The whole Ticket entity is serialized as a parameter. Local changes that have not
            // been submitted go with it but are not saved by this call.
            parameters.Add("ticket", ticket);
            parameters.Add("resourceId", resourceId);
            parameters.Add("ticketLinkKey", ticketLinkKey);
            this.ValidateMethod("SendTicketLink", parameters);
            return this.InvokeOperation("SendTicketLink", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// SendTicketLink.
        /// </summary>
        /// <param name="ticket">Parameter for SendTicketLink.</param>
        /// <param name="resourceId">Parameter for SendTicketLink.</param>
        /// <param name="ticketLinkKey">Parameter for SendTicketLink.</param>
        public InvokeOperation SendTicketLink(Ticket ticket, int resourceId, string ticketLinkKey)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticket", ticket);
            parameters.Add("resourceId", resourceId);
            parameters.Add("ticketLinkKey", ticketLinkKey);
            this.ValidateMethod("SendTicketLink", parameters);
            return this.InvokeOperation("SendTicketLink", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// SendTicketLinkAndFindLinkKey.
        /// </summary>
        /// <param name="ticketId">Parameter for SendTicketLinkAndFindLinkKey.</param>
        /// <param name="toResourceId">Parameter for SendTicketLinkAndFindLinkKey.</param>
        public InvokeOperation SendTicketLinkAndFindLinkKey(int ticketId, int toResourceId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("toResourceId", toResourceId);
            this.ValidateMethod("SendTicketLinkAndFindLinkKey", parameters);
            // Unlike SendTicketLink, this takes only ids. The link key is looked up on the server.
            return this.InvokeOperation("SendTicketLinkAndFindLinkKey", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// SendTicketLinkAndFindLinkKey.
        /// </summary>
        /// <param name="ticketId">Parameter for SendTicketLinkAndFindLinkKey.</param>
        /// <param name="toResourceId">Parameter for SendTicketLinkAndFindLinkKey.</param>
        public InvokeOperation SendTicketLinkAndFindLinkKey(int ticketId, int toResourceId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("toResourceId", toResourceId);
            this.ValidateMethod("SendTicketLinkAndFindLinkKey", parameters);
            return this.InvokeOperation("SendTicketLinkAndFindLinkKey", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// TicketCreate.
        /// </summary>
        /// <param name="ticketAuthorResourceId">Parameter for TicketCreate.</param>
        /// <param name="subject">Parameter for TicketCreate.</param>
        /// <param name="jobId">Parameter for TicketCreate.</param>
        /// <param name="teamId">Parameter for TicketCreate.</param>
        /// <param name="ticketTypeId">Parameter for TicketCreate.</param>
        /// <param name="ticketCategoryId">Parameter for TicketCreate.</param>
        /// <param name="priorityID">Parameter for TicketCreate.</param>
        /// <param name="deadlineDate">Parameter for TicketCreate.</param>
        /// <param name="responsibleResouceId">Parameter for TicketCreate.</param>
        /// <param name="assignedResourceId">Parameter for TicketCreate.</param>
        /// <param name="serviceLineId">Parameter for TicketCreate.</param>
        /// <param name="ticketStatusId">Parameter for TicketCreate.</param>
        /// <param name="hours">Parameter for TicketCreate.</param>
        public InvokeOperation<int> TicketCreate(System.Nullable<int> ticketAuthorResourceId, string subject, System.Nullable<int> jobId, System.Nullable<int> teamId, System.Nullable<int> ticketTypeId, System.Nullable<int> ticketCategoryId, System.Nullable<int> priorityID, System.Nullable<global::System.DateTime> deadlineDate, System.Nullable<int> responsibleResouceId, System.Nullable<int> assignedResourceId, System.Nullable<int> serviceLineId, System.Nullable<int> ticketStatusId, System.Nullable<decimal> hours, Action<InvokeOperation<int>> callback, object userState)
        {
            // All thirteen values go under the server's parameter names, including the spelling
            // "responsibleResouceId", which must match the server exactly. Renaming that key
            // breaks the binding.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketAuthorResourceId", ticketAuthorResourceId);
            parameters.Add("subject", subject);
            parameters.Add("jobId", jobId);
            parameters.Add("teamId", teamId);
            parameters.Add("ticketTypeId", ticketTypeId);
            parameters.Add("ticketCategoryId", ticketCategoryId);
            parameters.Add("priorityID", priorityID);
            parameters.Add("deadlineDate", deadlineDate);
            parameters.Add("responsibleResouceId", responsibleResouceId);
            parameters.Add("assignedResourceId", assignedResourceId);
            parameters.Add("serviceLineId", serviceLineId);
            parameters.Add("ticketStatusId", ticketStatusId);
            parameters.Add("hours", hours);
            this.ValidateMethod("TicketCreate", parameters);
            // The int result is read from Value after completion and is not added to any entity
            // set. Reload the tickets to see the new one.
            return this.InvokeOperation<int>("TicketCreate", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// TicketCreate.
        /// </summary>
        /// <param name="ticketAuthorResourceId">Parameter for TicketCreate.</param>
        /// <param name="subject">Parameter for TicketCreate.</param>
        /// <param name="jobId">Parameter for TicketCreate.</param>
        /// <param name="teamId">Parameter for TicketCreate.</param>
        /// <param name="ticketTypeId">Parameter for TicketCreate.</param>
        /// <param name="ticketCategoryId">Parameter for TicketCreate.</param>
        /// <param name="priorityID">Parameter for TicketCreate.</param>
        /// <param name="deadlineDate">Parameter for TicketCreate.</param>
        /// <param name="responsibleResouceId">Parameter for TicketCreate.</param>
        /// <param name="assignedResourceId">Parameter for TicketCreate.</param>
        /// <param name="serviceLineId">Parameter for TicketCreate.</param>
        /// <param name="ticketStatusId">Parameter for TicketCreate.</param>
        /// <param name="hours">Parameter for TicketCreate.</param>
        public InvokeOperation<int> TicketCreate(System.Nullable<int> ticketAuthorResourceId, string subject, System.Nullable<int> jobId, System.Nullable<int> teamId, System.Nullable<int> ticketTypeId, System.Nullable<int> ticketCategoryId, System.Nullable<int> priorityID, System.Nullable<global::System.DateTime> deadlineDate, System.Nullable<int> responsibleResouceId, System.Nullable<int> assignedResourceId, System.Nullable<int> serviceLineId, System.Nullable<int> ticketStatusId, System.Nullable<decimal> hours)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketAuthorResourceId", ticketAuthorResourceId);
            parameters.Add("subject", subject);
            parameters.Add("jobId", jobId);
            parameters.Add("teamId", teamId);
            parameters.Add("ticketTypeId", ticketTypeId);
            parameters.Add("ticketCategoryId", ticketCategoryId);
            parameters.Add("priorityID", priorityID);
            parameters.Add("deadlineDate", deadlineDate);
            parameters.Add("responsibleResouceId", responsibleResouceId);
            parameters.Add("assignedResourceId", assignedResourceId);
            parameters.Add("serviceLineId", serviceLineId);
            parameters.Add("ticketStatusId", ticketStatusId);
            parameters.Add("hours", hours);
            this.ValidateMethod("TicketCreate", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TicketCreate", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// TicketMove.
        /// </summary>
        /// <param name="taskId">Parameter for TicketMove.</param>
        /// <param name="planId">Parameter for TicketMove.</param>
        /// <param name="jobId">Parameter for TicketMove.</param>
        public InvokeOperation TicketMove(int taskId, int planId, int jobId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The order of taskId, planId and jobId matters only by name, but the three ids must
            // agree on the server.
            parameters.Add("taskId", taskId);
            parameters.Add("planId", planId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TicketMove", parameters);
            return this.InvokeOperation("TicketMove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// TicketMove.
        /// </summary>
        /// <param name="taskId">Parameter for TicketMove.</param>
        /// <param name="planId">Parameter for TicketMove.</param>
        /// <param name="jobId">Parameter for TicketMove.</param>
        public InvokeOperation TicketMove(int taskId, int planId, int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("planId", planId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TicketMove", parameters);
            return this.InvokeOperation("TicketMove", typeof(void), parameters, true, null, null);
        }
        

        /// <summary>
        /// UpdateTicketSettings.
        /// </summary>
        /// <param name="ticket">Parameter for UpdateTicketSettings.</param>
        public InvokeOperation UpdateTicketSettings(TicketView ticket, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The TicketView is sent whole as a parameter. It is independent of SubmitChanges, so
            // changes tracked for the same entity in the set stay pending.
            parameters.Add("ticket", ticket);
            this.ValidateMethod("UpdateTicketSettings", parameters);
            // This update travels as an invoke operation. The entity's change tracking is not
            // reset by it.
            return this.InvokeOperation("UpdateTicketSettings", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// UpdateTicketSettings.
        /// </summary>
        /// <param name="ticket">Parameter for UpdateTicketSettings.</param>
        public InvokeOperation UpdateTicketSettings(TicketView ticket)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticket", ticket);
            this.ValidateMethod("UpdateTicketSettings", parameters);
            return this.InvokeOperation("UpdateTicketSettings", typeof(void), parameters, true, null, null);
        }
        #endregion


        /// <summary>
        /// Creates a new instance of the Ticket context.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public TicketDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of TicketCategory entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.TicketCategory> TicketCategories
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.TicketCategory>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of Emp entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.Emp> Emps
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.Emp>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of Job entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.Job> Jobs
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.Job>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of UserListJobsWithActivePlan entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.UserListJobsWithActivePlan> UserListJobsWithActivePlans
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.UserListJobsWithActivePlan>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of JobPlan entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.JobPlan> JobPlans
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.JobPlan>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of Resource entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.Resource> Resources
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.Resource>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of ServiceLine entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.ServiceLine> ServiceLines
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.ServiceLine>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of TicketStatus entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.TicketStatus> TicketStatus
        {
             get
             {
                 // The property is named TicketStatus, in the singular, although it returns the
                 // set. Callers bind to this name.
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.TicketStatus>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of Task entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.Task> Tasks
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.Task>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of SysTeam entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.SysTeam> SysTeams
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.SysTeam>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of Ticket entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.Ticket> Tickets
        {
             get
             {
                 // The set holds tickets loaded by GetTicketQuery or GetTicketsQuery. Loading the
                 // same key again merges into the existing entity rather than duplicating it.
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.Ticket>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of TicketView entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.TicketView> TicketViews
        {
             get
             {
                 // TicketViews are filled by GetTicket2, GetTickets2 and the user ticket list
                 // queries.
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.TicketView>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of TicketIcon entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.TicketIcon> TicketIcons
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.TicketIcon>();
             }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of TicketResource entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.TicketResource> TicketResources
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.TicketResource>();
             }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of TicketType entities that can be queried using
        /// this DomainContext instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Ticket.TicketType> TicketTypes
        {
             get
             {
                 return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Ticket.TicketType>();
             }
        }

        /// <summary>
        /// Creates and initializes an <see cref="EntityContainer"/> for the domain context.
        /// </summary>
        /// <returns>An initialized <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // RIA Services calls this once to build the container behind every EntitySet property.
            // Returning another container type would drop the sets created below.
            return new TicketDomainContextEntityContainer();
        }

        /// <summary>
        /// The entity container holding the entity sets of the ticket domain context.
        /// </summary>
        internal sealed class TicketDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Creates the entity sets of the ticket domain context.
            /// </summary>
            public TicketDomainContextEntityContainer()
            {
                // Every entity type the service can return needs a set here, even types with no
                // public property on the context. Loading an entity whose type has no set fails on
                // the client, so keep this list in step with the server's entity types.
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.Cust>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.Emp>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.Job>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.JobPlan>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.Resource>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.ServiceLine>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.SysTeam>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.Task>(EntitySetOperations.None);
                // TaskResource is the only set open to add, edit and remove alike. A SubmitChanges
                // can carry all three kinds of change for it.
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.TaskResource>(EntitySetOperations.All);
                // Tickets may be edited and submitted, but not added or removed. New tickets come
                // from TicketCreate instead.
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.Ticket>(EntitySetOperations.Edit);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.TicketCategory>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.TicketIcon>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.TicketResource>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.TicketStatus>(EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.TicketType>(EntitySetOperations.None);
                // TicketViews may be added and edited but not removed locally. Removal goes
                // through DeleteTicketView.
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.TicketView>((EntitySetOperations.Add | EntitySetOperations.Edit));
                this.CreateEntitySet<WorkBook.Server.Services.Ticket.UserListJobsWithActivePlan>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Service contract for the ticket domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITicketDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of CloseTicket.
            /// </summary>
            /// <param name="ticketId">The ticket id that is to be closed.</param>
            /// <param name="closeConversation">Bool to indicate if the conversation is to also close with it.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/CloseTicket", ReplyAction="http://tempuri.org/TicketDomainService/CloseTicketResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/CloseTicketDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCloseTicket(int ticketId, bool closeConversation, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation CloseTicket.
            /// </summary>
            /// <param name="result">Result.</param>
            void EndCloseTicket(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of ConvertTextBytesToUTF8.
            /// </summary>
            /// <param name="data">Parameter for ConvertTextBytesToUTF8.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TicketDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation ConvertTextBytesToUTF8.
            /// </summary>
            /// <param name="result">Result.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of ConvertTextBytesToUTF8String.
            /// </summary>
            /// <param name="data">Parameter for ConvertTextBytesToUTF8String.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TicketDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation ConvertTextBytesToUTF8String.
            /// </summary>
            /// <param name="result">Result.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of DeleteTicketView.
            /// </summary>
            /// <param name="ticketId">Parameter for DeleteTicketView.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/DeleteTicketView", ReplyAction="http://tempuri.org/TicketDomainService/DeleteTicketViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/DeleteTicketViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteTicketView(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation DeleteTicketView.
            /// </summary>
            /// <param name="result">Result.</param>
            void EndDeleteTicketView(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of FindTicketById.
            /// </summary>
            /// <param name="ticketId">Parameter for FindTicketById.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/FindTicketById", ReplyAction="http://tempuri.org/TicketDomainService/FindTicketByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/FindTicketByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFindTicketById(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation FindTicketById.
            /// </summary>
            /// <param name="result">Result.</param>
            TicketView EndFindTicketById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetBasicSetting.
            /// </summary>
            /// <param name="nameOrNumber">Number or name of setting.</param>
            /// <param name="throwException">Wether or not to throw exceptions</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TicketDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetBasicSetting.
            /// </summary>
            /// <param name="result">Result.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetCategories.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetCategories", ReplyAction="http://tempuri.org/TicketDomainService/GetCategoriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetCategoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCategories(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetCategories.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketCategory> EndGetCategories(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetCompanySetting.
            /// </summary>
            /// <param name="compId">The Company ID.</param>
            /// <param name="nameOrNumber">Number or name of setting.</param>
            /// <param name="throwException">Wether or not to throw exceptions</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TicketDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetCompanySetting.
            /// </summary>
            /// <param name="result">Result.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetEmps.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetEmps", ReplyAction="http://tempuri.org/TicketDomainService/GetEmpsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetEmps.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmps(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetJobList.
            /// </summary>
            /// <param name="ticketFilter">Parameter for GetJobList.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetJobList", ReplyAction="http://tempuri.org/TicketDomainService/GetJobListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetJobListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobList(System.Nullable<bool> ticketFilter, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetJobList.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetJobListOptimized.
            /// </summary>
            /// <param name="ticketFilter">Parameter for GetJobListOptimized.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetJobListOptimized", ReplyAction="http://tempuri.org/TicketDomainService/GetJobListOptimizedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetJobListOptimizedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobListOptimized(System.Nullable<bool> ticketFilter, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetJobListOptimized.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<UserListJobsWithActivePlan> EndGetJobListOptimized(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetJobsWithOpenTickets.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetJobsWithOpenTickets", ReplyAction="http://tempuri.org/TicketDomainService/GetJobsWithOpenTicketsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetJobsWithOpenTicketsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobsWithOpenTickets(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetJobsWithOpenTickets.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobsWithOpenTickets(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetLinkKey.
            /// </summary>
            /// <param name="ticketId">Parameter for GetLinkKey.</param>
            /// <param name="resourceId">Parameter for GetLinkKey.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetLinkKey", ReplyAction="http://tempuri.org/TicketDomainService/GetLinkKeyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetLinkKeyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLinkKey(int ticketId, int resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetLinkKey.
            /// </summary>
            /// <param name="result">Result.</param>
            string EndGetLinkKey(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetMessageByID.
            /// </summary>
            /// <param name="messageID">Parameter for GetMessageByID.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TicketDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetMessageByID.
            /// </summary>
            /// <param name="result">Result.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetMessageByIDWithLcid.
            /// </summary>
            /// <param name="messageID">Parameter for GetMessageByIDWithLcid.</param>
            /// <param name="lcid">Parameter for GetMessageByIDWithLcid.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TicketDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetMessageByIDWithLcid.
            /// </summary>
            /// <param name="result">Result.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetPlanList.
            /// </summary>
            /// <param name="jobId">Parameter for GetPlanList.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetPlanList", ReplyAction="http://tempuri.org/TicketDomainService/GetPlanListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetPlanListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPlanList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetPlanList.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlan> EndGetPlanList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetResources.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetResources", ReplyAction="http://tempuri.org/TicketDomainService/GetResourcesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResources(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetResources.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Resource> EndGetResources(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetResourcesAndAuthor.
            /// </summary>
            /// <param name="ticketId">Parameter for GetResourcesAndAuthor.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetResourcesAndAuthor", ReplyAction="http://tempuri.org/TicketDomainService/GetResourcesAndAuthorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetResourcesAndAuthorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourcesAndAuthor(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetResourcesAndAuthor.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Resource> EndGetResourcesAndAuthor(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of GetResourceSetting.
            /// </summary>
            /// <param name="resourceId">The resource Id.</param>
            /// <param name="settingId">The Resource Setting Id.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TicketDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetResourceSetting.
            /// </summary>
            /// <param name="result">Result.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetServiceLines.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetServiceLines", ReplyAction="http://tempuri.org/TicketDomainService/GetServiceLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetServiceLinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetServiceLines(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetServiceLines.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ServiceLine> EndGetServiceLines(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of GetStatuses.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetStatuses", ReplyAction="http://tempuri.org/TicketDomainService/GetStatusesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetStatusesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetStatuses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetStatuses.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketStatus> EndGetStatuses(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTasksAsTicketsFromJob.
            /// </summary>
            /// <param name="jobId">Parameter for GetTasksAsTicketsFromJob.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTasksAsTicketsFromJob", ReplyAction="http://tempuri.org/TicketDomainService/GetTasksAsTicketsFromJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTasksAsTicketsFromJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTasksAsTicketsFromJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTasksAsTicketsFromJob.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTasksAsTicketsFromJob(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTeams.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTeams", ReplyAction="http://tempuri.org/TicketDomainService/GetTeamsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTeamsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTeams(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous invocation GetTeamsForFilter.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<SysTeam> EndGetTeamsForFilter(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of GetTeamsForFilter.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTeamsForFilter", ReplyAction="http://tempuri.org/TicketDomainService/GetTeamsForFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTeamsForFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTeamsForFilter(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous invocation GetTeams.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<SysTeam> EndGetTeams(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTicket.
            /// </summary>
            /// <param name="ticketId">Parameter for GetTicket.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTicket", ReplyAction="http://tempuri.org/TicketDomainService/GetTicketResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTicketDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTicket(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTicket.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ticket> EndGetTicket(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTicket2.
            /// </summary>
            /// <param name="ticketId">Parameter for GetTicket2.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTicket2", ReplyAction="http://tempuri.org/TicketDomainService/GetTicket2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTicket2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTicket2(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTicket2.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketView> EndGetTicket2(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTicketCount.
            /// </summary>
            /// <param name="ticketStatusIds">Parameter for GetTicketCount.</param>
            /// <param name="priorityIds">Parameter for GetTicketCount.</param>
            /// <param name="typeIds">Parameter for GetTicketCount.</param>
            /// <param name="teamIds">Parameter for GetTicketCount.</param>
            /// <param name="serviceLines">Parameter for GetTicketCount.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTicketCount", ReplyAction="http://tempuri.org/TicketDomainService/GetTicketCountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTicketCountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTicketCount(int[] ticketStatusIds, int[] priorityIds, int[] typeIds, int[] teamIds, int[] serviceLines, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTicketCount.
            /// </summary>
            /// <param name="result">Result.</param>
            int EndGetTicketCount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTicketIcons.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTicketIcons", ReplyAction="http://tempuri.org/TicketDomainService/GetTicketIconsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTicketIconsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTicketIcons(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTicketIcons.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketIcon> EndGetTicketIcons(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTicketInfo.
            /// </summary>
            /// <param name="ticketId">Parameter for GetTicketInfo.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTicketInfo", ReplyAction="http://tempuri.org/TicketDomainService/GetTicketInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTicketInfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTicketInfo(System.Nullable<int> ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTicketInfo.
            /// </summary>
            /// <param name="result">Result.</param>
            TicketView EndGetTicketInfo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTicketResource.
            /// </summary>
            /// <param name="ticketId">Parameter for GetTicketResource.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTicketResource", ReplyAction="http://tempuri.org/TicketDomainService/GetTicketResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTicketResourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTicketResource(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTicketResource.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketResource> EndGetTicketResource(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTickets.
            /// </summary>
            /// <param name="ticketStatusIds">Parameter for GetTickets.</param>
            /// <param name="priorityIds">Parameter for GetTickets.</param>
            /// <param name="typeIds">Parameter for GetTickets.</param>
            /// <param name="teamIds">Parameter for GetTickets.</param>
            /// <param name="indexOffset">Parameter for GetTickets.</param>
            /// <param name="serviceLines">Parameter for GetTickets.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTickets", ReplyAction="http://tempuri.org/TicketDomainService/GetTicketsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTicketsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTickets(int[] ticketStatusIds, int[] priorityIds, int[] typeIds, int[] teamIds, System.Nullable<int> indexOffset, int[] serviceLines, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTickets.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ticket> EndGetTickets(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTickets2.
            /// </summary>
            /// <param name="indexOffset">Parameter for GetTickets2.</param>
            /// <param name="pageCount">Parameter for GetTickets2.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTickets2", ReplyAction="http://tempuri.org/TicketDomainService/GetTickets2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTickets2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTickets2(System.Nullable<int> indexOffset, int pageCount, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTickets2.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketView> EndGetTickets2(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetTicketSubTask.
            /// </summary>
            /// <param name="ticketId">Parameter for GetTicketSubTask.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTicketSubTask", ReplyAction="http://tempuri.org/TicketDomainService/GetTicketSubTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTicketSubTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTicketSubTask(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTicketSubTask.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTicketSubTask(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of GetTypes.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetTypes", ReplyAction="http://tempuri.org/TicketDomainService/GetTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetTypes.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketType> EndGetTypes(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of GetUserTicketList.
            /// </summary>
            /// <param name="resourceId">Parameter for GetUserTicketList.</param>
            /// <param name="scope">Parameter for GetUserTicketList.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetUserTicketList", ReplyAction="http://tempuri.org/TicketDomainService/GetUserTicketListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetUserTicketListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUserTicketList(int resourceId, int scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetUserTicketList.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketView> EndGetUserTicketList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of GetUserTicketListSingle.
            /// </summary>
            /// <param name="ticketId">Parameter for GetUserTicketListSingle.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/GetUserTicketListSingle", ReplyAction="http://tempuri.org/TicketDomainService/GetUserTicketListSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/GetUserTicketListSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUserTicketListSingle(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation GetUserTicketListSingle.
            /// </summary>
            /// <param name="result">Result.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TicketView> EndGetUserTicketListSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of IsResourceOnTicket.
            /// </summary>
            /// <param name="ticketId">Parameter for IsResourceOnTicket.</param>
            /// <param name="resourceId">Parameter for IsResourceOnTicket.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/IsResourceOnTicket", ReplyAction="http://tempuri.org/TicketDomainService/IsResourceOnTicketResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/IsResourceOnTicketDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsResourceOnTicket(int ticketId, int resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation IsResourceOnTicket.
            /// </summary>
            /// <param name="result">Result.</param>
            bool EndIsResourceOnTicket(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of MergeTicket.
            /// </summary>
            /// <param name="ticketId">Parameter for MergeTicket.</param>
            /// <param name="mergeToTicketId">Parameter for MergeTicket.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/MergeTicket", ReplyAction="http://tempuri.org/TicketDomainService/MergeTicketResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/MergeTicketDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMergeTicket(int ticketId, int mergeToTicketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation MergeTicket.
            /// </summary>
            /// <param name="result">Result.</param>
            void EndMergeTicket(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of SendTicketLink.
            /// </summary>
            /// <param name="ticket">Parameter for SendTicketLink.</param>
            /// <param name="resourceId">Parameter for SendTicketLink.</param>
            /// <param name="ticketLinkKey">Parameter for SendTicketLink.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/SendTicketLink", ReplyAction="http://tempuri.org/TicketDomainService/SendTicketLinkResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/SendTicketLinkDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendTicketLink(Ticket ticket, int resourceId, string ticketLinkKey, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation SendTicketLink.
            /// </summary>
            /// <param name="result">Result.</param>
            void EndSendTicketLink(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of SendTicketLinkAndFindLinkKey.
            /// </summary>
            /// <param name="ticketId">Parameter for SendTicketLinkAndFindLinkKey.</param>
            /// <param name="toResourceId">Parameter for SendTicketLinkAndFindLinkKey.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/SendTicketLinkAndFindLinkKey", ReplyAction="http://tempuri.org/TicketDomainService/SendTicketLinkAndFindLinkKeyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/SendTicketLinkAndFindLinkKeyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendTicketLinkAndFindLinkKey(int ticketId, int toResourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation SendTicketLinkAndFindLinkKey.
            /// </summary>
            /// <param name="result">Result.</param>
            void EndSendTicketLinkAndFindLinkKey(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of TicketCreate.
            /// </summary>
            /// <param name="ticketAuthorResourceId">Parameter for TicketCreate.</param>
            /// <param name="subject">Parameter for TicketCreate.</param>
            /// <param name="jobId">Parameter for TicketCreate.</param>
            /// <param name="teamId">Parameter for TicketCreate.</param>
            /// <param name="ticketTypeId">Parameter for TicketCreate.</param>
            /// <param name="ticketCategoryId">Parameter for TicketCreate.</param>
            /// <param name="priorityID">Parameter for TicketCreate.</param>
            /// <param name="deadlineDate">Parameter for TicketCreate.</param>
            /// <param name="responsibleResouceId">Parameter for TicketCreate.</param>
            /// <param name="assignedResourceId">Parameter for TicketCreate.</param>
            /// <param name="serviceLineId">Parameter for TicketCreate.</param>
            /// <param name="ticketStatusId">Parameter for TicketCreate.</param>
            /// <param name="hours">Parameter for TicketCreate.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/TicketCreate", ReplyAction="http://tempuri.org/TicketDomainService/TicketCreateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/TicketCreateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTicketCreate(System.Nullable<int> ticketAuthorResourceId, string subject, System.Nullable<int> jobId, System.Nullable<int> teamId, System.Nullable<int> ticketTypeId, System.Nullable<int> ticketCategoryId, System.Nullable<int> priorityID, System.Nullable<global::System.DateTime> deadlineDate, System.Nullable<int> responsibleResouceId, System.Nullable<int> assignedResourceId, System.Nullable<int> serviceLineId, System.Nullable<int> ticketStatusId, System.Nullable<decimal> hours, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation TicketCreate.
            /// </summary>
            /// <param name="result">Result.</param>
            int EndTicketCreate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of TicketMove.
            /// </summary>
            /// <param name="taskId">Parameter for TicketMove.</param>
            /// <param name="planId">Parameter for TicketMove.</param>
            /// <param name="jobId">Parameter for TicketMove.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/TicketMove", ReplyAction="http://tempuri.org/TicketDomainService/TicketMoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/TicketMoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTicketMove(int taskId, int planId, int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation TicketMove.
            /// </summary>
            /// <param name="result">Result.</param>
            void EndTicketMove(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of UpdateTicketSettings.
            /// </summary>
            /// <param name="ticket">Parameter for UpdateTicketSettings.</param>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/UpdateTicketSettings", ReplyAction="http://tempuri.org/TicketDomainService/UpdateTicketSettingsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/UpdateTicketSettingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTicketSettings(TicketView ticket, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation UpdateTicketSettings.
            /// </summary>
            /// <param name="result">Result.</param>
            void EndUpdateTicketSettings(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of SubmitChanges.
            /// </summary>
            /// <param name="callback">Callback.</param>
            /// <param name="asyncState">Async state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TicketDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TicketDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation SubmitChanges.
            /// </summary>
            /// <param name="result">Result.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
