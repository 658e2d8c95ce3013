namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;


    public sealed partial class GanttChartDomainContext : DomainContext
    {

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GanttChartDomainContext"/> class.
        /// </summary>
        public GanttChartDomainContext() : 
                this(new WebDomainClient<IGanttChartDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobScheduling-GanttChartDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GanttChartDomainContext"/> class with the service URI.
        /// </summary>
        /// <param name="serviceUri">URI to the <see cref=" GanttChartDomainContext "/> service.</param>
        public GanttChartDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IGanttChartDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GanttChartDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance that will be provided by the <see cref="DomainContext.DomainClient"/> property.</param>
        /// <exception cref="ArgumentNullException">Thrown when the <paramref name="domainClient"/> parameter is null.</exception>
        public GanttChartDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated runs last, after the base constructor has stored the domain client, so a
            // partial implementation can rely on DomainClient being set. Base construction throws
            // ArgumentNullException on a null client before this line is reached.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TaskList"/> entities that can be loaded and
        /// modified through this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TaskList> TaskLists
        {
            get
            {
                // Entity sets are created once by CreateEntityContainer, so every read of this
                // property returns the same tracked set, not a new one.
                return base.EntityContainer.GetEntitySet<TaskList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> instance representing a query to invoke <see cref="GetTaskLists"/>.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation GetTaskLists.")]
        public EntityQuery<TaskList> GetTaskListsQuery(int planId, string identifier)
        {
            // ValidateMethod checks the arguments against the validation attributes of the named
            // operation before any request is sent. The name here must match the generated method
            // name exactly, or validation looks up the wrong operation.
            this.ValidateMethod("GetTaskListsQuery", new Dictionary<string, object>() {
                    {
                        "planId",
                        planId
                    },
                    {
                        "identifier",
                        identifier
                    }});
            // The two trailing flags mark the query as having no side effects (false) and as
            // composable (true). Composability lets a caller add Where, OrderBy or paging before
            // Load, and those clauses are applied on the server. The parameter names in the
            // dictionary must match the service method's parameter names, because values are bound
            // by name.
            return base.CreateQuery<TaskList>("GetTaskLists", new Dictionary<string, object>() {
                    {
                        "planId",
                        planId
                    },
                    {
                        "identifier",
                        identifier
                    }}, false, true);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation GetBasicSetting.")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same validation step as the query above. It runs synchronously, so an invalid
            // argument throws here rather than failing the returned operation.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }});
            // The flag passed after the parameters says the operation has side effects, so it is
            // sent as a POST rather than a cacheable GET. The callback and userState are handed
            // back unchanged when the call completes.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation GetBasicSetting.")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            // This overload takes no callback. Callers must watch the returned operation's
            // Completed event or its Value, and must check HasError, because a failure is not
            // thrown here.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }});
            // The non-generic InvokeOperation is cast to the generic form. The cast holds because
            // typeof(string) is given as the return type, which makes the base create an
            // InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }}, true, null, null)));
        }

        /// <summary>
        /// This matches GetBasicSetting, but it calls the separate operation
        /// GetBasicSettingAcceptNullValue. Whether a null result is allowed for a missing setting
        /// is decided on the server, so callers of this version should expect Value to be null.
        /// </summary>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            // The operation name passed here must stay GetBasicSettingAcceptNullValue in both
            // calls. Copying the name from GetBasicSetting would silently route the call to the
            // other server method.
            this.ValidateMethod("GetBasicSettingAcceptNullValue", new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }});
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSettingAcceptNullValue"/> operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            // Same as the callback overload, but completion has to be observed through the
            // returned operation.
            this.ValidateMethod("GetBasicSettingAcceptNullValue", new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }});
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }}, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation GetMessageByID.")]
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is an int, so there is no null case. Any integer passes validation on the
            // client, and unknown IDs are handled by the server.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    }});
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation GetMessageByID.")]
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Same as the callback overload, but completion has to be observed through the
            // returned operation.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    }});
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation GetMessageByIDWithLcid.")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // The lcid travels as a plain int beside messageID, so the server picks the message
            // language from this value instead of the client's current culture.
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    },
                    {
                        "lcid",
                        lcid
                    }});
            // Both parameters are sent by name, so their order in the dictionary does not matter,
            // but their spelling must match the service signature.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    },
                    {
                        "lcid",
                        lcid
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation GetMessageByIDWithLcid.")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Same as the callback overload, but completion has to be observed through the
            // returned operation.
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    },
                    {
                        "lcid",
                        lcid
                    }});
            // Same as the callback overload, but completion has to be observed through the
            // returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    },
                    {
                        "lcid",
                        lcid
                    }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskListFillData"/> operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation TaskListFillData.")]
        public InvokeOperation<string> TaskListFillData(int planId, string identifier, Action<InvokeOperation<string>> callback, object userState)
        {
            // TaskListFillData takes the same planId and identifier as GetTaskListsQuery. It is an
            // invoke, though, so it returns a string and puts nothing into the TaskLists entity
            // set. A caller that wants the filled tasks on screen must load GetTaskListsQuery
            // afterwards.
            this.ValidateMethod("TaskListFillData", new Dictionary<string, object>() {
                    {
                        "planId",
                        planId
                    },
                    {
                        "identifier",
                        identifier
                    }});
            // The call is marked as having side effects. Because an invoke is sent on its own, it
            // does not wait for SubmitChanges and is not batched with pending entity changes.
            return this.InvokeOperation<string>("TaskListFillData", typeof(string), new Dictionary<string, object>() {
                    {
                        "planId",
                        planId
                    },
                    {
                        "identifier",
                        identifier
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskListFillData"/> operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Get", Justification = "Generated from operation TaskListFillData.")]
        public InvokeOperation<string> TaskListFillData(int planId, string identifier)
        {
            // Same as the callback overload, but completion has to be observed through the
            // returned operation.
            this.ValidateMethod("TaskListFillData", new Dictionary<string, object>() {
                    {
                        "planId",
                        planId
                    },
                    {
                        "identifier",
                        identifier
                    }});
            // Same as the callback overload, but completion has to be observed through the
            // returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("TaskListFillData", typeof(string), new Dictionary<string, object>() {
                    {
                        "planId",
                        planId
                    },
                    {
                        "identifier",
                        identifier
                    }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="UpdateTaskList"/> operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public InvokeOperation UpdateTaskList(int RecordId, string identifier, string TaskName, System.DateTime StartDate, System.DateTime EndDate, string Predecessor, Action<InvokeOperation> callback, object userState)
        {
            // UpdateTaskList sends the task fields as separate arguments rather than as a changed
            // TaskList entity. As a result, any TaskList entity already loaded on the client keeps
            // its old values until it is loaded again. The parameter names keep their capitals
            // because they must match the server method signature.
            this.ValidateMethod("UpdateTaskList", new Dictionary<string, object>() {
                    {
                        "RecordId",
                        RecordId
                    },
                    {
                        "identifier",
                        identifier
                    },
                    {
                        "TaskName",
                        TaskName
                    },
                    {
                        "StartDate",
                        StartDate
                    },
                    {
                        "EndDate",
                        EndDate
                    },
                    {
                        "Predecessor",
                        Predecessor
                    }});
            // typeof(void) makes this a non-generic InvokeOperation with no Value. A caller can
            // learn the outcome only through HasError or Error.
            return this.InvokeOperation("UpdateTaskList", typeof(void), new Dictionary<string, object>() {
                    {
                        "RecordId",
                        RecordId
                    },
                    {
                        "identifier",
                        identifier
                    },
                    {
                        "TaskName",
                        TaskName
                    },
                    {
                        "StartDate",
                        StartDate
                    },
                    {
                        "EndDate",
                        EndDate
                    },
                    {
                        "Predecessor",
                        Predecessor
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="UpdateTaskList"/> operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public InvokeOperation UpdateTaskList(int RecordId, string identifier, string TaskName, System.DateTime StartDate, System.DateTime EndDate, string Predecessor)
        {
            // Same as the callback overload, but completion has to be observed through the
            // returned operation.
            this.ValidateMethod("UpdateTaskList", new Dictionary<string, object>() {
                    {
                        "RecordId",
                        RecordId
                    },
                    {
                        "identifier",
                        identifier
                    },
                    {
                        "TaskName",
                        TaskName
                    },
                    {
                        "StartDate",
                        StartDate
                    },
                    {
                        "EndDate",
                        EndDate
                    },
                    {
                        "Predecessor",
                        Predecessor
                    }});
            // Same as the callback overload, but completion has to be observed through the
            // returned operation.
            return this.InvokeOperation("UpdateTaskList", typeof(void), new Dictionary<string, object>() {
                    {
                        "RecordId",
                        RecordId
                    },
                    {
                        "identifier",
                        identifier
                    },
                    {
                        "TaskName",
                        TaskName
                    },
                    {
                        "StartDate",
                        StartDate
                    },
                    {
                        "EndDate",
                        EndDate
                    },
                    {
                        "Predecessor",
                        Predecessor
                    }}, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class used to track the <see cref="EntitySet"/> properties and
        /// track the Add/Remove methods for all entities returned by this <see cref=" GanttChartDomainContext "/>.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this once, during construction. Every entity type this context
            // can track must have its set created in the returned container.
            return new GanttChartDomainContextEntityContainer();
        }

        /// <summary>
        /// This is the WCF contract that WebDomainClient uses to reach the service. Each Begin/End
        /// pair must keep the Action names and signatures that the server publishes, or calls fail
        /// with a contract mismatch.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IGanttChartDomainServiceContract
        {            
            /// <summary>
            /// Begins the asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="callback">A System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object that distinguishes this particular asynchronous request from other requests.</param>
            /// <returns>An System.IAsyncResult instance that references the asynchronous operation</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttChartDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GanttChartDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GanttChartDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetBasicSetting' operation after it completes.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetBasicSetting"/> operation invocation.</param>
            /// <returns>The <see cref="string"/> Value.</returns>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="The generated code is produced from a predefined item template")]
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous operation to invoke the 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="callback">A System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object that distinguishes this particular asynchronous request from other requests.</param>
            /// <returns>An System.IAsyncResult instance that references the asynchronous operation</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttChartDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/GanttChartDomainService/GetBasicSettingAcceptNullValueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GanttChartDomainService/GetBasicSettingAcceptNullValueDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetBasicSettingAcceptNullValue' operation after it completes.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetBasicSettingAcceptNullValue"/> operation invocation.</param>
            /// <returns>The <see cref="string"/> Value.</returns>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="The generated code is produced from a predefined item template")]
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);

            /// <summary>
            /// Begins the asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="callback">A System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object that distinguishes this particular asynchronous request from other requests.</param>
            /// <returns>An System.IAsyncResult instance that references the asynchronous operation</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttChartDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GanttChartDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GanttChartDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetMessageByID' operation after it completes.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetMessageByID"/> operation invocation.</param>
            /// <returns>The <see cref="string"/> Value.</returns>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="The generated code is produced from a predefined item template")]
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="callback">A System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object that distinguishes this particular asynchronous request from other requests.</param>
            /// <returns>An System.IAsyncResult instance that references the asynchronous operation</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttChartDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GanttChartDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GanttChartDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetMessageByIDWithLcid' operation after it completes.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetMessageByIDWithLcid"/> operation invocation.</param>
            /// <returns>The <see cref="string"/> Value.</returns>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="The generated code is produced from a predefined item template")]
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous operation to invoke the 'GetTaskLists' operation.
            /// </summary>
            /// <param name="callback">A System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object that distinguishes this particular asynchronous request from other requests.</param>
            /// <returns>An System.IAsyncResult instance that references the asynchronous operation</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttChartDomainService/GetTaskLists", ReplyAction="http://tempuri.org/GanttChartDomainService/GetTaskListsResponse")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId="Get", Justification="Generated from operation GetTaskLists.")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GanttChartDomainService/GetTaskListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskLists(int planId, string identifier, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetTaskLists' operation after it completes.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetTaskLists"/> operation invocation.</param>
            /// <returns>The <see cref="QueryResult{TaskList}"/> returned from the query operation.</returns>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId="Get", Justification="Generated from operation GetTaskLists.")]
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobScheduling.TaskList> EndGetTaskLists(System.IAsyncResult result);

            /// <summary>
            /// Begins the asynchronous operation to invoke the 'TaskListFillData' operation.
            /// </summary>
            /// <param name="callback">A System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object that distinguishes this particular asynchronous request from other requests.</param>
            /// <returns>An System.IAsyncResult instance that references the asynchronous operation</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttChartDomainService/TaskListFillData", ReplyAction="http://tempuri.org/GanttChartDomainService/TaskListFillDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GanttChartDomainService/TaskListFillDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskListFillData(int planId, string identifier, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'TaskListFillData' operation after it completes.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginTaskListFillData"/> operation invocation.</param>
            /// <returns>The <see cref="string"/> Value.</returns>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="The generated code is produced from a predefined item template")]
            string EndTaskListFillData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous operation to invoke the 'UpdateTaskList' operation.
            /// </summary>
            /// <param name="callback">A System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object that distinguishes this particular asynchronous request from other requests.</param>
            /// <returns>An System.IAsyncResult instance that references the asynchronous operation</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttChartDomainService/UpdateTaskList", ReplyAction="http://tempuri.org/GanttChartDomainService/UpdateTaskListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GanttChartDomainService/UpdateTaskListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTaskList(int RecordId, string identifier, string TaskName, System.DateTime StartDate, System.DateTime EndDate, string Predecessor, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'UpdateTaskList' operation after it completes.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginUpdateTaskList"/> operation invocation.</param>
            void EndUpdateTaskList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous operation to invoke the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="callback">A System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
            /// <param name="asyncState">A user-supplied object that distinguishes this particular asynchronous request from other requests.</param>
            /// <returns>An System.IAsyncResult instance that references the asynchronous operation</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttChartDomainService/SubmitChanges", ReplyAction="http://tempuri.org/GanttChartDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GanttChartDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'SubmitChanges' operation after it completes.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginSubmitChanges"/> operation invocation.</param>
            /// <returns>The <see cref="System.Collections.Generic.IEnumerable{ChangeSetEntry}"/> returned from the update operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of <see cref="EntityContainer"/> for <see cref="GanttChartDomainContext"/>.
        /// </summary>
        internal sealed class GanttChartDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="GanttChartDomainContextEntityContainer"/> class.
            /// </summary>
            public GanttChartDomainContextEntityContainer()
            {
                // TaskList is the only set registered, and with all operations allowed (add, edit,
                // remove). Entities of other types, such as JobPlanEx, cannot be attached to or
                // loaded into this context.
                this.CreateEntitySet<TaskList>(EntitySetOperations.All);
            }
        }
    }
}
