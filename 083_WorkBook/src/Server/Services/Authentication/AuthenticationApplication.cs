namespace WorkBook.Server.Services.Authentication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;


    public sealed partial class DatabaseTypeContext : DomainContext
    {

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseTypeContext"/> class.
        /// </summary>
        public DatabaseTypeContext() :
                this(new WebDomainClient<DatabaseTypeContext.IDatabaseTypeServiceContract>(new System.Uri("WorkBook-Server-Services-Authentication-DatabaseTypeService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseTypeContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Absolute address of the <see cref="System.ServiceModel.DomainServices.Hosting.DomainService"/> from which this
        /// <see cref="DomainContext"/> will load entities and to which it will submit changes.</param>
        public DatabaseTypeContext(System.Uri serviceUri) :
                this(new WebDomainClient<DatabaseTypeContext.IDatabaseTypeServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseTypeContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance used to communicate
        /// with the <see cref="System.ServiceModel.DomainServices.Hosting.DomainService"/>.</param>
        public DatabaseTypeContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated runs last so that any partial setup sees the base DomainContext already
            // bound to its client. Both other constructors chain here, so this hook runs once for
            // every instance.
            this.OnCreated();
        }

        /// <summary>
        /// Invokes the DatabaseServerAndName operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> DatabaseServerAndName(System.Action<InvokeOperation<string>> callback, object userState)
        {
            // ValidateMethod checks the call against the operation's declared parameters before
            // any request is built. A parameterless operation passes null rather than an empty
            // dictionary.
            this.ValidateMethod("DatabaseServerAndName", null);
            // The fourth argument marks the operation as having side effects, which sends it as a
            // POST rather than a GET. The callback is run on completion with userState, which is
            // passed through untouched.
            return this.InvokeOperation<string>("DatabaseServerAndName", typeof(string), null, true, callback, userState);
        }

        /// <summary>
        /// Invokes the DatabaseServerAndName operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> DatabaseServerAndName()
        {
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event or its properties for the result.
            this.ValidateMethod("DatabaseServerAndName", null);
            // The non-generic InvokeOperation is cast to the typed operation. The cast holds
            // because the return type passed is typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("DatabaseServerAndName", typeof(string), null, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOR number of the Basic setting.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, System.Action<InvokeOperation<string>> callback, object userState)
        {
            // Parameter keys must match the service operation's parameter names exactly. A renamed
            // key would no longer bind to the server argument.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            // Validation runs on the same dictionary that is then sent. A value that fails here
            // never reaches the server.
            this.ValidateMethod("GetBasicSetting", paramList);
            // Null is a legal nameOrNumber as far as this client is concerned. Whether the lookup
            // accepts it is decided by the service.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOR number of the Basic setting.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            // Both overloads build the parameter list identically. They differ only in whether a
            // completion callback is supplied.
            this.ValidateMethod("GetBasicSetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOR number of the Basic setting.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, System.Action<InvokeOperation<string>> callback, object userState)
        {
            // This operation mirrors GetBasicSetting with the same single parameter. Only the
            // operation name, and therefore the server method called, differs.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", paramList);
            // A null string result is a legal completion value for this operation, not an error.
            // The operation name itself signals that null is expected.
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOR number of the Basic setting.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetDatabaseVersion operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<DatabaseVersionResult> GetDatabaseVersion(System.Action<InvokeOperation<DatabaseVersionResult>> callback, object userState)
        {
            // The result is a DatabaseVersionResult complex object, deserialized from the data
            // contract namespace declared on that type.
            this.ValidateMethod("GetDatabaseVersion", null);
            return this.InvokeOperation<DatabaseVersionResult>("GetDatabaseVersion", typeof(DatabaseVersionResult), null, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetDatabaseVersion operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<DatabaseVersionResult> GetDatabaseVersion()
        {
            this.ValidateMethod("GetDatabaseVersion", null);
            return ((InvokeOperation<DatabaseVersionResult>)(this.InvokeOperation("GetDatabaseVersion", typeof(DatabaseVersionResult), null, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            // The int is boxed into the dictionary. ValidateMethod and the serializer read it back
            // as an int.
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The LocaleID.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            // Both keys must be present and spelled as the server expects. The order of the Add
            // calls does not matter for a dictionary.
            paramList.Add("messageID", messageID);
            // The lcid travels as a plain int, and no range check is made on the client.
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The LocaleID.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// Invokes the IsDemoDatabase operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<BuildAndDatabaseType> IsDemoDatabase(System.Action<InvokeOperation<BuildAndDatabaseType>> callback, object userState)
        {
            // Despite the name, the result is a BuildAndDatabaseType, not a bool. Callers read the
            // value from the returned object.
            this.ValidateMethod("IsDemoDatabase", null);
            return this.InvokeOperation<BuildAndDatabaseType>("IsDemoDatabase", typeof(BuildAndDatabaseType), null, true, callback, userState);
        }

        /// <summary>
        /// Invokes the IsDemoDatabase operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to query the returned values and any validation errors.</returns>
        public InvokeOperation<BuildAndDatabaseType> IsDemoDatabase()
        {
            this.ValidateMethod("IsDemoDatabase", null);
            return ((InvokeOperation<BuildAndDatabaseType>)(this.InvokeOperation("IsDemoDatabase", typeof(BuildAndDatabaseType), null, true, null, null)));
        }

        /// <summary>
        /// Creates the <see cref="EntityContainer"/> which represents the current <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The container is empty: this context exposes only invoke operations and holds no
            // entity sets, so nothing here is ever tracked or submitted.
            return new DatabaseTypeContextEntityContainer();
        }

        /// <summary>
        /// Service contract for the 'DatabaseTypeService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDatabaseTypeServiceContract
        {

            /// <summary>
            /// The Action and ReplyAction strings must match the server contract exactly. A
            /// mismatch makes the call fail at dispatch even when the method names agree.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/DatabaseTypeService/DatabaseServerAndNameDomainServiceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DatabaseTypeService/DatabaseServerAndName", ReplyAction="http://tempuri.org/DatabaseTypeService/DatabaseServerAndNameResponse")]
            System.IAsyncResult BeginDatabaseServerAndName(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// In the async pattern, each Begin method is paired with an End method of the same
            /// operation. The End method's return type must match the typeof passed to
            /// InvokeOperation.
            /// </summary>
            string EndDatabaseServerAndName(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/DatabaseTypeService/GetBasicSettingDomainServiceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DatabaseTypeService/GetBasicSetting", ReplyAction="http://tempuri.org/DatabaseTypeService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The Action string is split across two lines with an empty tail. The joined value is
            /// the same single string.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/DatabaseTypeService/GetBasicSettingAcceptNullValueDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DatabaseTypeService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/DatabaseTypeService/GetBasicSettingAcceptNullValueResponse")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/DatabaseTypeService/GetDatabaseVersionDomainServiceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DatabaseTypeService/GetDatabaseVersion", ReplyAction="http://tempuri.org/DatabaseTypeService/GetDatabaseVersionResponse")]
            System.IAsyncResult BeginGetDatabaseVersion(System.AsyncCallback callback, object asyncState);
            
            DatabaseVersionResult EndGetDatabaseVersion(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/DatabaseTypeService/GetMessageByIDDomainServiceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DatabaseTypeService/GetMessageByID", ReplyAction="http://tempuri.org/DatabaseTypeService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/DatabaseTypeService/GetMessageByIDWithLcidDomainServiceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DatabaseTypeService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DatabaseTypeService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/DatabaseTypeService/IsDemoDatabaseDomainServiceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DatabaseTypeService/IsDemoDatabase", ReplyAction="http://tempuri.org/DatabaseTypeService/IsDemoDatabaseResponse")]
            System.IAsyncResult BeginIsDemoDatabase(System.AsyncCallback callback, object asyncState);
            
            BuildAndDatabaseType EndIsDemoDatabase(System.IAsyncResult result);
        }

        internal sealed partial class DatabaseTypeContextEntityContainer : EntityContainer
        {
        }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed partial class DatabaseVersionResult : ComplexObject
    {
        /// <summary>
        /// The fields keep the values that were deserialized or set. They are not validated until a
        /// setter runs.
        /// </summary>
        private int _buildNo;
        private int _buildPatch;
        private BuildAndDatabaseType _databaseVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseVersionResult"/> class.
        /// </summary>
        public DatabaseVersionResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'BuildNo' value.
        /// </summary>
        [DataMember()]
        public int BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // Assigning an equal value returns early, so no change events fire and no
                // validation runs.
                if ((this._buildNo != value))
                {
                    this.OnBuildNoChanging(value);
                    // The Changing notification is raised before validation and storage. This lets
                    // the complex object's parent record its original state before the value
                    // moves.
                    this.RaiseDataMemberChanging("BuildNo");
                    // Validation sits before the assignment, so the new value is checked before it
                    // is stored.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    // The Changed notification comes after the field is written. Listeners
                    // therefore read the new value.
                    this.RaiseDataMemberChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BuildPatch' value.
        /// </summary>
        [DataMember()]
        public int BuildPatch
        {
            get
            {
                return this._buildPatch;
            }
            set
            {
                if ((this._buildPatch != value))
                {
                    this.OnBuildPatchChanging(value);
                    this.RaiseDataMemberChanging("BuildPatch");
                    this.ValidateProperty("BuildPatch", value);
                    this._buildPatch = value;
                    this.RaiseDataMemberChanged("BuildPatch");
                    this.OnBuildPatchChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DatabaseVersion' value.
        /// </summary>
        [DataMember()]
        public BuildAndDatabaseType DatabaseVersion
        {
            get
            {
                return this._databaseVersion;
            }
            set
            {
                // The values are compared with != on the BuildAndDatabaseType type. An equal value
                // skips every notification below.
                if ((this._databaseVersion != value))
                {
                    this.OnDatabaseVersionChanging(value);
                    this.RaiseDataMemberChanging("DatabaseVersion");
                    this.ValidateProperty("DatabaseVersion", value);
                    this._databaseVersion = value;
                    this.RaiseDataMemberChanged("DatabaseVersion");
                    this.OnDatabaseVersionChanged();
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the <see cref="BuildNo"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBuildNoChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="BuildNo"/> property has changed.
        /// </summary>
        partial void OnBuildNoChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="BuildPatch"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBuildPatchChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="BuildPatch"/> property has changed.
        /// </summary>
        partial void OnBuildPatchChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="DatabaseVersion"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDatabaseVersionChanging(BuildAndDatabaseType value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="DatabaseVersion"/> property has changed.
        /// </summary>
        partial void OnDatabaseVersionChanged();

        #endregion
    }
}
