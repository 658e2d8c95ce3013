namespace WorkBook.Server.Services.Setup.FinanceReports
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261;
    
    
    /// <summary>
    /// The 'RepSetupGrpDtl' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed partial class RepSetupGrpDtl : Entity
    {
        private string _calcSign;
        private System.Nullable<int> _dateOffset;
        private System.Nullable<int> _dateScale;
        private int _grpId;
        private int _recId;
        private System.Nullable<int> _refId1;
        private System.Nullable<int> _refId2;
        private System.Nullable<int> _refId3;
        private System.Nullable<int> _refId4;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new <see cref="RepSetupGrpDtl"/> instance.
        /// </summary>
        public RepSetupGrpDtl()
        {
            // OnCreated runs once the constructor has finished. A partial implementation may set
            // field defaults there, but setting properties there would raise change events and run
            // validation on a row that is not attached yet.
            this.OnCreated();
        }

        /// <summary>
        /// Every data member carries RoundtripOriginal and ConcurrencyCheck. The value as first
        /// loaded is kept and sent back with each update, and the server can compare it against the
        /// stored row. An edit made on top of a row someone else changed meanwhile can then be
        /// rejected as a conflict. Removing ConcurrencyCheck from one property leaves that column
        /// out of the comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1)]
        public string CalcSign
        {
            get
            {
                return this._calcSign;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op: no events, no
                // validation, and the entity does not become modified. Two nulls also compare
                // equal here, so clearing an already-empty sign does nothing.
                if ((this._calcSign != value))
                {
                    // The order matters. Changing is raised first so change tracking can capture
                    // the original state. Validation comes next, so a value that fails throws
                    // before the field changes. Changed is raised last, after the new value is
                    // stored, so listeners read the new value.
                    this.RaiseDataMemberChanging("CalcSign");
                    this.ValidateProperty("CalcSign", value);
                    this._calcSign = value;
                    this.RaiseDataMemberChanged("CalcSign");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DateOffset
        {
            get
            {
                return this._dateOffset;
            }
            set
            {
                // Nullable int comparison follows lifted operators. A null and a value compare
                // unequal and go through the full path, while null to null is skipped. Zero is an
                // ordinary value, distinct from null.
                if ((this._dateOffset != value))
                {
                    this.RaiseDataMemberChanging("DateOffset");
                    this.ValidateProperty("DateOffset", value);
                    // The new value is stored only after ValidateProperty returns. A failed check
                    // leaves DateOffset unchanged.
                    this._dateOffset = value;
                    this.RaiseDataMemberChanged("DateOffset");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DateScale
        {
            get
            {
                return this._dateScale;
            }
            set
            {
                // DateScale follows the same guard, validate, store and notify order as
                // DateOffset. Null means no value and is kept apart from 0.
                if ((this._dateScale != value))
                {
                    this.RaiseDataMemberChanging("DateScale");
                    this.ValidateProperty("DateScale", value);
                    this._dateScale = value;
                    this.RaiseDataMemberChanged("DateScale");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int GrpId
        {
            get
            {
                return this._grpId;
            }
            set
            {
                // GrpId is a plain int, so 0 is its default and it can never be null. It is also
                // concurrency-checked, so moving a row to another group is sent along with the
                // group it was loaded under.
                if ((this._grpId != value))
                {
                    this.RaiseDataMemberChanging("GrpId");
                    this.ValidateProperty("GrpId", value);
                    this._grpId = value;
                    this.RaiseDataMemberChanged("GrpId");
                }
            }
        }

        /// <summary>
        /// RecId is the entity key and the database fills it in as an identity column.
        /// Editable(false, AllowInitialValue=true) lets it be set only while it still holds its
        /// initial value, so the client cannot re-key a row once it has one. A new, unsaved row
        /// keeps 0 until the server's generated value comes back after submit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Unlike the other properties, this setter does not raise DataMemberChanging or
                // DataMemberChanged, only PropertyChanged. Because of that, assigning the key is
                // not recorded as a tracked member edit and does not mark the entity modified. Do
                // not copy this setter's pattern onto the data properties, or their edits would
                // stop reaching the change set.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RefId1
        {
            get
            {
                return this._refId1;
            }
            set
            {
                // The four reference ids behave the same way: nullable, compared by value, and
                // concurrency-checked one by one. An edit to any one of them is enough to make the
                // whole row modified.
                if ((this._refId1 != value))
                {
                    this.RaiseDataMemberChanging("RefId1");
                    this.ValidateProperty("RefId1", value);
                    this._refId1 = value;
                    this.RaiseDataMemberChanged("RefId1");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RefId2
        {
            get
            {
                return this._refId2;
            }
            set
            {
                if ((this._refId2 != value))
                {
                    this.RaiseDataMemberChanging("RefId2");
                    this.ValidateProperty("RefId2", value);
                    this._refId2 = value;
                    this.RaiseDataMemberChanged("RefId2");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RefId3
        {
            get
            {
                return this._refId3;
            }
            set
            {
                if ((this._refId3 != value))
                {
                    this.RaiseDataMemberChanging("RefId3");
                    this.ValidateProperty("RefId3", value);
                    this._refId3 = value;
                    this.RaiseDataMemberChanged("RefId3");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RefId4
        {
            get
            {
                return this._refId4;
            }
            set
            {
                if ((this._refId4 != value))
                {
                    this.RaiseDataMemberChanging("RefId4");
                    this.ValidateProperty("RefId4", value);
                    this._refId4 = value;
                    this.RaiseDataMemberChanged("RefId4");
                }
            }
        }
        
        /// <summary>
        /// Retrieves the entity type key.
        /// </summary>
        /// <returns>The entity key value.</returns>
        public override object GetIdentity()
        {
            // Identity is the raw RecId alone. Two loaded rows with the same RecId are taken as
            // one entity when merged into a set, so RecId must be unique across every row of this
            // type. Unsaved rows all report 0 until the server assigns their keys.
            return _recId;
        }
    }
}

namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Represents the DomainContext corresponding to Report261DomainService on the server.
    /// </summary>
    public sealed partial class Report261DomainContext : DomainContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Report261DomainContext"/> class.
        /// </summary>
        public Report261DomainContext() : 
                this(new WebDomainClient<Report261DomainContext.IReport261DomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-FinanceReports-ReportTypes-Report261-Report261DomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Report261DomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri</param>
        public Report261DomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<Report261DomainContext.IReport261DomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Report261DomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public Report261DomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets the set of <see cref="RepSetupData"/> entities that can be added, edited or removed.
        /// </summary>
        public EntitySet<RepSetupData> RepSetupDatas
        {
            get
            {
                // The container returns the same EntitySet instance every time, so loaded and
                // added RepSetupData entities build up here across loads until they are cleared or
                // detached.
                return base.EntityContainer.GetEntitySet<RepSetupData>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="RepSetupSpec"/> entities that can be added, edited or removed.
        /// </summary>
        public EntitySet<RepSetupSpec> RepSetupSpecs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RepSetupSpec>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RepSetupData}"/> to query <see cref="RepSetupData"/> entities.
        /// </summary>
        public EntityQuery<RepSetupData> GetRepSetupDatasQuery(int repSetupId, int specNum)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repSetupId", repSetupId);
            parameters.Add("specNum", specNum);
            // ValidateMethod checks the arguments against validation rules declared for the
            // operation before any request is made. An invalid argument throws here on the calling
            // thread instead of failing later in the callback.
            this.ValidateMethod("GetRepSetupDatasQuery", parameters);
            // The query is created with hasSideEffects false and isComposable true. It is sent as
            // a GET, matching WebGet on the contract, and client-side Where, OrderBy, Skip and
            // Take may be added before loading. The parameter names must match the server method's
            // parameter names exactly, because values are sent by name.
            return base.CreateQuery<RepSetupData>("GetRepSetupDatas", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RepSetupSpec}"/> to query <see cref="RepSetupSpec"/> entities.
        /// </summary>
        public EntityQuery<RepSetupSpec> GetRepSetupSpecsQuery()
        {
            this.ValidateMethod("GetRepSetupSpecsQuery", null);
            // This query takes no parameters, so null is passed both for validation and for the
            // query. It loads every spec the server returns, narrowed only by whatever the caller
            // composes on top.
            return base.CreateQuery<RepSetupSpec>("GetRepSetupSpecs", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">
        /// An optional user-defined callback to be called upon invoke completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object to be passed to the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // The whole byte array travels in the request body. A null array is sent as null, and
            // what happens then depends on the server operation.
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            // Invoke operations are created with hasSideEffects true, so they are sent as POST and
            // their results are never cached as a GET might be. The call returns at once; the
            // result is read from the returned operation or in the callback once it completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            // This overload passes no callback and no user state. Callers must watch the returned
            // operation's Completed event or its properties to get the converted bytes or the
            // error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">
        /// An optional user-defined callback to be called upon invoke completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object to be passed to the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            // This is the same conversion as ConvertTextBytesToUTF8, but the server returns the
            // decoded text as a string instead of UTF-8 bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <param name="callback">
        /// An optional user-defined callback to be called upon invoke completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object to be passed to the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through unchanged to the server's GetBasicSetting. With
            // false, a missing setting may come back as a result value rather than as an error on
            // the operation, depending on the server.
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            // Each invoke method has two forms. One takes a callback and user state; the other
            // returns the operation alone. Both validate the arguments and send the same named
            // values.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <param name="callback">
        /// An optional user-defined callback to be called upon invoke completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object to be passed to the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // compId picks the company whose setting is read. The parameter name is sent as is, so
            // renaming it on either side breaks the call.
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="callback">
        /// An optional user-defined callback to be called upon invoke completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object to be passed to the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            // This returns the message text for the id. The language used is decided on the
            // server; GetMessageByIDWithLcid lets the caller choose it.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">
        /// An optional user-defined callback to be called upon invoke completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object to be passed to the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            // lcid is sent as a plain int. The client does not check it against known culture ids.
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <param name="callback">
        /// An optional user-defined callback to be called upon invoke completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object to be passed to the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // Both ids are required ints; 0 is sent like any other value.
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the invoke operation, and can be used to check status and result values.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramValues, true, null, null)));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> used to manage the entities handled by this context.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this once to build its container. A new container here
            // would lose every entity already loaded or pending submit.
            return new Report261DomainContextEntityContainer();
        }

        /// <summary>
        /// Holds the entity sets and association sets representing the domain model.
        /// </summary>
        internal sealed class Report261DomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Report261DomainContextEntityContainer"/> class.
            /// </summary>
            public Report261DomainContextEntityContainer()
            {
                // Only RepSetupData and RepSetupSpec get sets, both with all operations allowed.
                // Adding or attaching an entity of any other type to this context's container
                // fails, because no set exists for it.
                this.CreateEntitySet<RepSetupData>(EntitySetOperations.All);
                this.CreateEntitySet<RepSetupSpec>(EntitySetOperations.All);
            }
        }

        /// <summary>
        /// WCF service contract (and async equivalent) that defines the operations exposed by the Report261DomainService class.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IReport261DomainServiceContract
        {
            /// <summary>
            /// Each operation is a Begin/End pair in the async pattern Silverlight requires. The
            /// Action and ReplyAction strings must match the server's exactly, or requests will not
            /// reach the right operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/Report261DomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/Report261DomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/GetBasicSetting", ReplyAction="http://tempuri.org/Report261DomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/GetCompanySetting", ReplyAction="http://tempuri.org/Report261DomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/GetMessageByID", ReplyAction="http://tempuri.org/Report261DomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/Report261DomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/GetMessageByIDWithLcidDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be sent as an HTTP GET, which matches the query being created
            /// without side effects.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/GetRepSetupDatas", ReplyAction="http://tempuri.org/Report261DomainService/GetRepSetupDatasResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/GetRepSetupDatasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetRepSetupDatas(int repSetupId, int specNum, System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepSetupData> EndGetRepSetupDatas(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/GetRepSetupSpecs", ReplyAction="http://tempuri.org/Report261DomainService/GetRepSetupSpecsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/GetRepSetupSpecsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetRepSetupSpecs(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepSetupSpec> EndGetRepSetupSpecs(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/GetResourceSetting", ReplyAction="http://tempuri.org/Report261DomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends the change set of all pending inserts, updates and deletes in
            /// one request. Each entry holds the current values and the round-tripped originals
            /// used for the concurrency checks.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/Report261DomainService/SubmitChanges", ReplyAction="http://tempuri.org/Report261DomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Report261DomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server-generated values such as new identity keys, which
            /// are merged back into the client entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
