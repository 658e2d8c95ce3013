namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264 {
    
    
    /// <summary>
    /// The 'FinAccount' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports" +
        ".ReportTypes.Report264")]
    public sealed class FinAccount : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _accDesc;
        
        private System.Nullable<int> _accId;
        
        private string _accNo;
        
        private int _compId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<RepSetupData> _repSetupData;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<RepSetupData> _repSetupData1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccount"/> class.
        /// </summary>
        public FinAccount() {
        }
        
        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RepSetupData' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RepSetupData_FinAccount", "AccId", "ValNum1", IsForeignKey=true)]
        public RepSetupData RepSetupData {
            get {
                if ((this._repSetupData == null)) {
                    this._repSetupData = new global::System.ServiceModel.DomainServices.Client.EntityRef<RepSetupData>(this, "RepSetupData", this.FilterRepSetupData);
                }
                return this._repSetupData.Entity;
            }
            set {
                RepSetupData previousValue = this.RepSetupData;
                if ((previousValue != value)) {
                    this.ValidateProperty("RepSetupData", value);
                    if ((previousValue != null)) {
                        this._repSetupData.Entity = null;
                        previousValue.FromAccounts = null;
                    }
                    if ((value != null)) {
                        this.AccId = value.ValNum1;
                    }
                    else {
                        this.AccId = default(System.Nullable<int>);
                    }
                    this._repSetupData.Entity = value;
                    if ((value != null)) {
                        value.FromAccounts = this;
                    }
                    this.RaisePropertyChanged("RepSetupData");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RepSetupData1' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RepSetupData_FinAccount1", "AccId", "ValNum2", IsForeignKey=true)]
        public RepSetupData RepSetupData1 {
            get {
                if ((this._repSetupData1 == null)) {
                    this._repSetupData1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<RepSetupData>(this, "RepSetupData1", this.FilterRepSetupData1);
                }
                return this._repSetupData1.Entity;
            }
            set {
                RepSetupData previousValue = this.RepSetupData1;
                if ((previousValue != value)) {
                    this.ValidateProperty("RepSetupData1", value);
                    if ((previousValue != null)) {
                        this._repSetupData1.Entity = null;
                        previousValue.ToAccounts = null;
                    }
                    if ((value != null)) {
                        this.AccId = value.ValNum2;
                    }
                    else {
                        this.AccId = default(System.Nullable<int>);
                    }
                    this._repSetupData1.Entity = value;
                    if ((value != null)) {
                        value.ToAccounts = this;
                    }
                    this.RaisePropertyChanged("RepSetupData1");
                }
            }
        }
        
        private bool FilterRepSetupData(RepSetupData entity) {
            return ((entity.ValNum1.GetValueOrDefault() == this.AccId.GetValueOrDefault()) 
                        && (entity.ValNum1.HasValue == this.AccId.HasValue));
        }
        
        private bool FilterRepSetupData1(RepSetupData entity) {
            return ((entity.ValNum2.GetValueOrDefault() == this.AccId.GetValueOrDefault()) 
                        && (entity.ValNum2.HasValue == this.AccId.HasValue));
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            return this._accId;
        }
    }
    
    /// <summary>
    /// Represents the DomainContext for the 'Report264DomainService' DomainService.
    /// </summary>
    public sealed class Report264DomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Report264DomainContext"/> class.
        /// </summary>
        public Report264DomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IReport264DomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-Setup-FinanceReports-ReportTypes-Report264-Report264DomainSe" +
                            "rvice.svc", global::System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Report264DomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri of the Report264DomainService DomainService.</param>
        public Report264DomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IReport264DomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Report264DomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">An instance of the domain client class to use when communicating with the service.</param>
        public Report264DomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets a <see cref="System.ServiceModel.DomainServices.Client.EntitySet`1"/> containing the loaded <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities that were returned by
        /// any of the following query methods: 
        /// <see cref="ArgumentsQuery"/>, <see cref="DateScaleQuery"/>, <see cref="Picklist264Query"/>
        /// Accessing this property does not trigger any service calls.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists {
            get {
                return base.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// Gets a <see cref="System.ServiceModel.DomainServices.Client.EntitySet`1"/> containing the loaded <see cref="RepSetupData"/> entities that were returned by
        /// any of the following query methods: 
        /// <see cref="GetRepSetupDatasQuery"/>
        /// Accessing this property does not trigger any service calls.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<RepSetupData> RepSetupDatas {
            get {
                return base.EntityContainer.GetEntitySet<RepSetupData>();
            }
        }
        
        /// <summary>
        /// Gets a <see cref="System.ServiceModel.DomainServices.Client.EntitySet`1"/> containing the loaded <see cref="RepSetupSpec"/> entities that were returned by
        /// any of the following query methods: 
        /// <see cref="GetRepSetupSpecsQuery"/>
        /// Accessing this property does not trigger any service calls.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<RepSetupSpec> RepSetupSpecs {
            get {
                return base.EntityContainer.GetEntitySet<RepSetupSpec>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that loads <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities.
        /// <para>
        /// When executed, the query will return the following results:
        /// <br/>The entities loaded by this query will be cached in the
        /// <see cref="PickLists"/> property of the
        /// current domain context.
        /// </para>
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> ArgumentsQuery() {
            this.ValidateMethod("ArgumentsQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("Arguments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that loads <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities.
        /// <para>
        /// When executed, the query will return the following results:
        /// <br/>The entities loaded by this query will be cached in the
        /// <see cref="PickLists"/> property of the
        /// current domain context.
        /// </para>
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> DateScaleQuery() {
            this.ValidateMethod("DateScaleQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("DateScale", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that loads <see cref="RepSetupData"/> entities.
        /// <para>
        /// When executed, the query will return the following results:
        /// <br/>The entities loaded by this query will be cached in the
        /// <see cref="RepSetupDatas"/> property of the
        /// current domain context.
        /// </para>
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<RepSetupData> GetRepSetupDatasQuery(int repSetupId, int specNum) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("repSetupId", repSetupId);
            parameters.Add("specNum", specNum);
            this.ValidateMethod("GetRepSetupDatasQuery", parameters);
            return base.CreateQuery<RepSetupData>("GetRepSetupDatas", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that loads <see cref="RepSetupSpec"/> entities.
        /// <para>
        /// When executed, the query will return the following results:
        /// <br/>The entities loaded by this query will be cached in the
        /// <see cref="RepSetupSpecs"/> property of the
        /// current domain context.
        /// </para>
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<RepSetupSpec> GetRepSetupSpecsQuery() {
            this.ValidateMethod("GetRepSetupSpecsQuery", null);
            return base.CreateQuery<RepSetupSpec>("GetRepSetupSpecs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that loads <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities.
        /// <para>
        /// When executed, the query will return the following results:
        /// <br/>The entities loaded by this query will be cached in the
        /// <see cref="PickLists"/> property of the
        /// current domain context.
        /// </para>
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> Picklist264Query(int compId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("Picklist264Query", parameters);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("Picklist264", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">Callback method to invoke upon completion.</param>
        /// <param name="userState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramMap);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">Callback method to invoke upon completion.</param>
        /// <param name="userState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramMap);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">Callback method to invoke upon completion.</param>
        /// <param name="userState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("nameOrNumber", nameOrNumber);
            paramMap.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramMap);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("nameOrNumber", nameOrNumber);
            paramMap.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">Callback method to invoke upon completion.</param>
        /// <param name="userState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("compId", compId);
            paramMap.Add("nameOrNumber", nameOrNumber);
            paramMap.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramMap);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("compId", compId);
            paramMap.Add("nameOrNumber", nameOrNumber);
            paramMap.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="callback">Callback method to invoke upon completion.</param>
        /// <param name="userState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramMap);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <param name="callback">Callback method to invoke upon completion.</param>
        /// <param name="userState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("messageID", messageID);
            paramMap.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramMap);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("messageID", messageID);
            paramMap.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <param name="callback">Callback method to invoke upon completion.</param>
        /// <param name="userState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("resourceId", resourceId);
            paramMap.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramMap);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <returns>An operation object representing the asynchronous invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("resourceId", resourceId);
            paramMap.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="Report264DomainContextEntityContainer"/> class.
        /// </summary>
        /// <returns>An <see cref="EntityContainer"/> that contains EntitySets and EntityQueries for this DomainContext.</returns>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            return new Report264DomainContextEntityContainer();
        }
        
        /// <summary>
        /// ServiceContract for domain service type 'WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264.Report264DomainService'.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IReport264DomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the Arguments operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/ArgumentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/Arguments", ReplyAction="http://tempuri.org/Report264DomainService/ArgumentsResponse")]
            global::System.IAsyncResult BeginArguments(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.Arguments' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginArguments' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.ServiceModel.DomainServices.Client.QueryResult`1"/> that represents the returned entity.
            /// </returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndArguments(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The 'data' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/Report264DomainService/ConvertTextBytesToUTF8Response")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginConvertTextBytesToUTF8' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.Byte[]"/> that represents the result of the operation.
            /// </returns>
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The 'data' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/Report264DomainService/ConvertTextBytesToUTF8StringResponse")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginConvertTextBytesToUTF8String' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.String"/> that represents the result of the operation.
            /// </returns>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the DateScale operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/DateScaleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/DateScale", ReplyAction="http://tempuri.org/Report264DomainService/DateScaleResponse")]
            global::System.IAsyncResult BeginDateScale(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.DateScale' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginDateScale' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.ServiceModel.DomainServices.Client.QueryResult`1"/> that represents the returned entity.
            /// </returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndDateScale(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="throwException">The 'throwException' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/GetBasicSetting", ReplyAction="http://tempuri.org/Report264DomainService/GetBasicSettingResponse")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginGetBasicSetting' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.String"/> that represents the result of the operation.
            /// </returns>
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="throwException">The 'throwException' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/GetCompanySetting", ReplyAction="http://tempuri.org/Report264DomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginGetCompanySetting' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.String"/> that represents the result of the operation.
            /// </returns>
            string EndGetCompanySetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/GetMessageByID", ReplyAction="http://tempuri.org/Report264DomainService/GetMessageByIDResponse")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginGetMessageByID' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.String"/> that represents the result of the operation.
            /// </returns>
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <param name="lcid">The 'lcid' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/Report264DomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginGetMessageByIDWithLcid' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.String"/> that represents the result of the operation.
            /// </returns>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetRepSetupDatas operation.
            /// </summary>
            /// <param name="repSetupId">The 'repSetupId' value.</param>
            /// <param name="specNum">The 'specNum' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/GetRepSetupDatas", ReplyAction="http://tempuri.org/Report264DomainService/GetRepSetupDatasResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/GetRepSetupDatasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetRepSetupDatas(int repSetupId, int specNum, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.GetRepSetupDatas' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginGetRepSetupDatas' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.ServiceModel.DomainServices.Client.QueryResult`1"/> that represents the returned entity.
            /// </returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<RepSetupData> EndGetRepSetupDatas(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetRepSetupSpecs operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/GetRepSetupSpecs", ReplyAction="http://tempuri.org/Report264DomainService/GetRepSetupSpecsResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/GetRepSetupSpecsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetRepSetupSpecs(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.GetRepSetupSpecs' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginGetRepSetupSpecs' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.ServiceModel.DomainServices.Client.QueryResult`1"/> that represents the returned entity.
            /// </returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<RepSetupSpec> EndGetRepSetupSpecs(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' value.</param>
            /// <param name="settingId">The 'settingId' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/GetResourceSetting", ReplyAction="http://tempuri.org/Report264DomainService/GetResourceSettingResponse")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginGetResourceSetting' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.String"/> that represents the result of the operation.
            /// </returns>
            string EndGetResourceSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the Picklist264 operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/Picklist264", ReplyAction="http://tempuri.org/Report264DomainService/Picklist264Response")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/Picklist264DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginPicklist264(int compId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.Picklist264' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginPicklist264' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.ServiceModel.DomainServices.Client.QueryResult`1"/> that represents the returned entity.
            /// </returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndPicklist264(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The 'changeSet' value.</param>
            /// <param name="callback">Callback method to invoke upon completion.</param>
            /// <param name="asyncState">The state to be associated with the operation. This object is passed back to the callback method when the operation is complete. Can be null.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object representing the asynchronous invocation.</returns>
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/Report264DomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Report264DomainService/SubmitChanges", ReplyAction="http://tempuri.org/Report264DomainService/SubmitChangesResponse")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Report264DomainService.SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result object returned by the 'BeginSubmitChanges' operation.</param>
            /// <returns>
            /// The asynchronous invocation's <see cref="System.Collections.Generic.IEnumerable`1"/> that represents the returned entity.
            /// </returns>
            global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
        
        /// <summary>
        /// Defines the EntitySets and Queries exposed by this DomainContext.
        /// </summary>
        internal sealed class Report264DomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="Report264DomainContextEntityContainer"/> class.
            /// </summary>
            public Report264DomainContextEntityContainer() {
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.PickList>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinAccount>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<RepSetupData>((global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove));
                this.CreateEntitySet<RepSetupSpec>((global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove));
            }
        }
    }
}
