/*
 * Client-side proxy for a WCF RIA Services domain service that lets a client run data imports and
 * read related lookup data. ImportSetup is a change-tracked entity whose setters validate each new
 * value and then report the change to the base Entity. ImportAndProcessDomainContext turns each
 * method call into a parameter dictionary keyed by server parameter names, validates it and hands
 * it to the base DomainContext. The WebDomainClient then sends it through the Begin/End pairs of
 * the nested contract interface. Invoke operations return values directly. Query results land in
 * the read-only entity sets held by the context's shared EntityContainer.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImpo" +
        "rt")]
    public sealed partial class ImportSetup : Entity
    {
        /// <summary>
        /// Backing field for Filetype; null means no file type has been set, and it starts that
        /// way.
        /// </summary>
        private Nullable<int> _filetype;
        /// <summary>
        /// Entity key backing field; GetIdentity returns it, so it decides which ImportSetup
        /// instances an entity set treats as the same entity. Defaults to 0 until assigned.
        /// </summary>
        private int _importNum;
        /// <summary>
        /// Backing field for SourceFile; unlike SourceTable, no length limit is declared on its
        /// property.
        /// </summary>
        private string _sourceFile;
        /// <summary>
        /// Backing field for SourceTable; the property's StringLength attribute caps it at 255
        /// characters.
        /// </summary>
        private string _sourceTable;
        
        /// <summary>
        /// Leaves every field at its default: Filetype null, ImportNum 0, SourceFile and
        /// SourceTable null.
        /// </summary>
        public ImportSetup()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the original value and sends it
        /// back with updates, so the server can compare it for optimistic concurrency.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Filetype
        {
            // Returns the stored value with no validation and no change events.
            get
            {
                return this._filetype;
            }
            set
            {
                // Uses lifted nullable comparison: null to null counts as equal and does nothing,
                // while null to 5 or 5 to null counts as a change and runs the full sequence
                // below.
                if ((this._filetype != value))
                {
                    // Raised before validation and assignment so the base Entity can record the
                    // state before the first edit; moving it after the assignment would lose the
                    // old value for change tracking.
                    this.RaiseDataMemberChanging("Filetype");
                    // Runs the property's validation attributes against the incoming value before
                    // it is stored, so the check never sees a half-updated entity.
                    this.ValidateProperty("Filetype", value);
                    // Stored only after validation has run.
                    this._filetype = value;
                    // Completes the changing/changed pair, letting the base Entity mark itself
                    // modified and notify property-changed listeners.
                    this.RaiseDataMemberChanged("Filetype");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the identity used by GetIdentity. Editable(false,
        /// AllowInitialValue=true) lets a value be given at creation but treats the key as not
        /// editable afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ImportNum
        {
            // Plain read of the key; no events.
            get
            {
                return this._importNum;
            }
            set
            {
                // Integer comparison, so assigning the current value, for example 7 over 7, raises
                // nothing.
                if ((this._importNum != value))
                {
                    // ValidateProperty evaluates this property's attributes, including the
                    // Editable rule, before the key is changed.
                    this.ValidateProperty("ImportNum", value);
                    // Stored only after validation has run.
                    this._importNum = value;
                    // Raises only PropertyChanged, not the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair the other setters use,
                    // so a key change is not reported through the data-member tracking hooks.
                    this.RaisePropertyChanged("ImportNum");
                }
            }
        }
        
        /// <summary>
        /// Same tracking and concurrency attributes as Filetype, with no length limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string SourceFile
        {
            // Plain read of the stored path; may be null.
            get
            {
                return this._sourceFile;
            }
            set
            {
                // String inequality compares text, not references, so equal text in a different
                // string instance raises nothing. Null and an empty string count as different.
                if ((this._sourceFile != value))
                {
                    // Lets the entity capture its original state before the first change.
                    this.RaiseDataMemberChanging("SourceFile");
                    // Validation precedes assignment, as in the other setters.
                    this.ValidateProperty("SourceFile", value);
                    // Stored only after validation has run.
                    this._sourceFile = value;
                    // Marks the entity modified and notifies listeners.
                    this.RaiseDataMemberChanged("SourceFile");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is checked by ValidateProperty in the setter: 255 characters pass and
        /// 256 fail. The check applies to client-side validation of this entity.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string SourceTable
        {
            // Plain read; no validation on get.
            get
            {
                return this._sourceTable;
            }
            set
            {
                // Text comparison, so reassigning identical text is a no-op.
                if ((this._sourceTable != value))
                {
                    // Captures original state before any edit.
                    this.RaiseDataMemberChanging("SourceTable");
                    // The 255-character limit is evaluated here, before the field changes.
                    this.ValidateProperty("SourceTable", value);
                    // Stored only after validation has run.
                    this._sourceTable = value;
                    // Marks the entity modified and raises property change.
                    this.RaiseDataMemberChanged("SourceTable");
                }
            }
        }
        
        /// <summary>
        /// Gives the base class the identity used to match entities in an entity set: two instances
        /// whose ImportNum is 7 are treated as the same entity. The int is boxed into the returned
        /// object.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the backing field directly, so identity follows every change made through
            // ImportNum.
            return this._importNum;
        }
    }
}
namespace WorkBook.Server.Services.Setup.DataImport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'ImportAndProcessDomainContext' class.
    /// </summary>
    public sealed partial class ImportAndProcessDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportAndProcessDomainContext"/> class.
        /// </summary>
        public ImportAndProcessDomainContext() : 
                this(new WebDomainClient<IImportAndProcessDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-DataImport-ImportAndProcessDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportAndProcessDomainContext"/> class with the specified service URI.
        /// </summary>
        public ImportAndProcessDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IImportAndProcessDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportAndProcessDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        public ImportAndProcessDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="DatabaseObjectType"/> entity instances.
        /// </summary>
        public EntitySet<DatabaseObjectType> DatabaseObjectTypes
        {
            // Each access fetches the set from the shared container rather than caching it here;
            // the container holds one set per registered type.
            get
            {
                // Only types registered in the container's constructor can be fetched this way.
                return base.EntityContainer.GetEntitySet<DatabaseObjectType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DatabaseObject"/> entity instances.
        /// </summary>
        public EntitySet<DatabaseObject> DatabaseObjects
        {
            // Reads the set that GetImportStoredProceduresQuery results are loaded into.
            get
            {
                // Same container lookup as the other set properties.
                return base.EntityContainer.GetEntitySet<DatabaseObject>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DatabaseObjectParameter"/> entity instances.
        /// </summary>
        public EntitySet<DatabaseObjectParameter> DatabaseObjectParameters
        {
            // Reads the set that GetParametersForStoredProcedureQuery results are loaded into.
            get
            {
                // Same container lookup as the other set properties.
                return base.EntityContainer.GetEntitySet<DatabaseObjectParameter>();
            }
        }

        /// <summary>Invokes the ConvertTextBytesToUTF8 operation.</summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Keys must match the server operation's parameter names exactly, because arguments
            // are bound by name and not by position.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            // Validates the arguments against any rules declared for the operation before anything
            // is sent.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // True is the has-side-effects flag. typeof(byte[]) tells the framework how to read
            // the reply. The callback receives the completed operation, and userState is carried
            // through to it unchanged.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }
        
        /// <summary>Invokes the ConvertTextBytesToUTF8 operation.</summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Overload without a callback: the caller watches the returned operation for
            // completion instead.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            // Same validation as the callback overload, so both paths enforce identical rules.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The non-generic base call is cast to the typed operation; its Value is only
            // meaningful once the operation has completed.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }
        
        /// <summary>Invokes the ConvertTextBytesToUTF8String operation.</summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Single byte-array argument, keyed "data" as the server expects.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            // Validates before the call is queued.
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            // Same call shape as ConvertTextBytesToUTF8, but the reply is read as a string.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>Invokes the ConvertTextBytesToUTF8String operation.</summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Callback-less variant of the string conversion.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            // Cast to the typed operation; the result arrives asynchronously.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>Invokes the GetBasicSetting operation.</summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both arguments are forwarded unchanged; throwException is passed to the server as
            // given, and how it is used is decided there.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            // Validates both named arguments before invoking.
            this.ValidateMethod("GetBasicSetting", paramList);
            // Returns a string setting value through the callback when the call completes.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>Invokes the GetBasicSetting operation.</summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Callback-less variant of GetBasicSetting.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            // The caller reads Value after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>Invokes the GetCompanySetting operation.</summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId is added alongside the name and flag; all three are bound to the server by
            // name.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            // Validates all three arguments together.
            this.ValidateMethod("GetCompanySetting", paramList);
            // String result delivered through the callback.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>Invokes the GetCompanySetting operation.</summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Callback-less variant of GetCompanySetting.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            // Typed cast of the base operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>Invokes the GetMessageByID operation.</summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // Single integer argument keyed "messageID".
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            // Validates before sending.
            this.ValidateMethod("GetMessageByID", paramList);
            // Returns the message text as a string.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>Invokes the GetMessageByID operation.</summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Callback-less variant of GetMessageByID.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            // Typed cast; the caller waits for completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>Invokes the GetMessageByIDWithLcid operation.</summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Adds lcid alongside messageID; both are passed to the server as plain integers.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            // Validates both arguments.
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            // String result delivered to the callback.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>Invokes the GetMessageByIDWithLcid operation.</summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Callback-less variant of GetMessageByIDWithLcid.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            // Typed cast of the base operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>Invokes the GetResourceSetting operation.</summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Two integer identifiers bound by name to the server operation.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            // Validates both identifiers.
            this.ValidateMethod("GetResourceSetting", paramList);
            // String result delivered to the callback.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>Invokes the GetResourceSetting operation.</summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Callback-less variant of GetResourceSetting.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            // Typed cast; the value is read after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>Invokes the RunImport operation.</summary>
        public InvokeOperation<byte[]> RunImport(string importProcedure, bool test, string fileName, Dictionary<string, string> spParameters, byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Bundles five arguments: the procedure name, the test flag, the file name, a string
            // dictionary of procedure parameters and the raw file bytes. Because they are keyed by
            // name, the order of the Add calls does not matter.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("importProcedure", importProcedure);
            paramList.Add("test", test);
            paramList.Add("fileName", fileName);
            paramList.Add("spParameters", spParameters);
            paramList.Add("data", data);
            // Validates the whole argument set before the potentially large data payload is
            // queued.
            this.ValidateMethod("RunImport", paramList);
            // The server's answer comes back as a byte array through the callback.
            return base.InvokeOperation<byte[]>("RunImport", typeof(byte[]), paramList, true, callback, userState);
        }
        
        /// <summary>Invokes the RunImport operation.</summary>
        public InvokeOperation<byte[]> RunImport(string importProcedure, bool test, string fileName, Dictionary<string, string> spParameters, byte[] data)
        {
            // Callback-less variant of RunImport, built the same way.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("importProcedure", importProcedure);
            paramList.Add("test", test);
            paramList.Add("fileName", fileName);
            paramList.Add("spParameters", spParameters);
            paramList.Add("data", data);
            // Same validation as the callback overload.
            this.ValidateMethod("RunImport", paramList);
            // Typed cast; the caller waits for completion to read the returned bytes.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("RunImport", typeof(byte[]), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'DatabaseObjectType' query.
        /// </summary>
        public EntityQuery<DatabaseObjectType> GetDatabaseTypesQuery()
        {
            // Null because the query takes no parameters.
            this.ValidateMethod("GetDatabaseTypesQuery", null);
            // The server query name drops the Query suffix. False means no side effects, which
            // matches the WebGet mapping on the contract. True makes the query composable, so
            // callers can add LINQ clauses before loading it. Nothing is sent until the query is
            // loaded.
            return base.CreateQuery<DatabaseObjectType>("GetDatabaseTypes", null, false, true);
        }
        
        /// <summary>
        /// Gets the 'DatabaseObject' query.
        /// </summary>
        public EntityQuery<DatabaseObject> GetImportStoredProceduresQuery()
        {
            // Parameterless query, so validation receives null.
            this.ValidateMethod("GetImportStoredProceduresQuery", null);
            // Composable, side-effect-free query whose results go into DatabaseObjects.
            return base.CreateQuery<DatabaseObject>("GetImportStoredProcedures", null, false, true);
        }
        
        /// <summary>
        /// Gets the 'DatabaseObjectParameter' query.
        /// </summary>
        public EntityQuery<DatabaseObjectParameter> GetParametersForStoredProcedureQuery(string procedureName)
        {
            // The procedure name is bound by name to the server query's parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("procedureName", procedureName);
            // Validates the procedure name before the query is built.
            this.ValidateMethod("GetParametersForStoredProcedureQuery", parameters);
            // Composable query whose results go into DatabaseObjectParameters.
            return base.CreateQuery<DatabaseObjectParameter>("GetParametersForStoredProcedure", parameters, false, true);
        }
        
        /// <summary>
        /// Called by the base DomainContext to build the shared container; every entity set the
        /// context exposes is created through this.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A new container per context, so two contexts never share loaded entities.
            return new ImportAndProcessDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'ImportAndProcessDomainContextEntityContainer' class.
        /// </summary>
        internal sealed class ImportAndProcessDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Registers one entity set per queried type; the order of registration has no effect.
            /// </summary>
            public ImportAndProcessDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes these sets read-only on the client: they hold
                // loaded query results, but entities cannot be added, edited or removed through
                // them.
                this.CreateEntitySet<DatabaseObject>(EntitySetOperations.None);
                // Read-only, like the other sets.
                this.CreateEntitySet<DatabaseObjectParameter>(EntitySetOperations.None);
                // Read-only, like the other sets.
                this.CreateEntitySet<DatabaseObjectType>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// The 'IImportAndProcessDomainServiceContract' interface
        /// </summary>
        [ServiceContractAttribute()]
        public interface IImportAndProcessDomainServiceContract
        {
            
            /// <summary>Begin asynchronous invocation of ConvertTextBytesToUTF8</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/ConvertTextBytesToUTF8DomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of ConvertTextBytesToUTF8</summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of ConvertTextBytesToUTF8String</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/ConvertTextBytesToUTF8StringResp" +
                "onse")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of ConvertTextBytesToUTF8String</summary>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of GetBasicSetting</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of GetBasicSetting</summary>
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of GetCompanySetting</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of GetCompanySetting</summary>
            string EndGetCompanySetting(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of GetDatabaseTypes</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/GetDatabaseTypesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/GetDatabaseTypes", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/GetDatabaseTypesResponse")]
            [WebGetAttribute()]
            IAsyncResult BeginGetDatabaseTypes(AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of GetDatabaseTypes</summary>
            QueryResult<DatabaseObjectType> EndGetDatabaseTypes(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of GetImportStoredProcedures</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/GetImportStoredProceduresDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/GetImportStoredProcedures", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/GetImportStoredProceduresRes" +
                "ponse")]
            [WebGetAttribute()]
            IAsyncResult BeginGetImportStoredProcedures(AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of GetImportStoredProcedures</summary>
            QueryResult<DatabaseObject> EndGetImportStoredProcedures(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of GetMessageByID</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of GetMessageByID</summary>
            string EndGetMessageByID(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of GetMessageByIDWithLcid</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of GetMessageByIDWithLcid</summary>
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of GetParametersForStoredProcedure</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/GetParametersForStoredProced" +
                "ureDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/GetParametersForStoredProce" +
                "dure", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/GetParametersForStoredProcedureRes" +
                "ponse")]
            [WebGetAttribute()]
            IAsyncResult BeginGetParametersForStoredProcedure(string procedureName, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of GetParametersForStoredProcedure</summary>
            QueryResult<DatabaseObjectParameter> EndGetParametersForStoredProcedure(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of GetResourceSetting</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/GetResourceSettingRespon" +
                "se")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of GetResourceSetting</summary>
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>Begin asynchronous invocation of RunImport</summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ImportAndProcessDomainService/RunImportDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportAndProcessDomainService/RunImport", ReplyAction="http://tempuri.org/ImportAndProcessDomainService/RunImportResponse")]
            IAsyncResult BeginRunImport(string importProcedure, bool test, string fileName, Dictionary<string, string> spParameters, byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>End asynchronous invocation of RunImport</summary>
            byte[] EndRunImport(IAsyncResult result);
        }
    }
}
