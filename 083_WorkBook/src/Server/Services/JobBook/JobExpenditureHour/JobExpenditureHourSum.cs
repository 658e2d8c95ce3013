namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Entity object get from domain service
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpend" +
        "itureHour")]
    public sealed class JobExpenditureHourSum : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// This is null when the server sends no cost total, which is different from a total of 0.
        /// </summary>
        private System.Nullable<decimal> _costTot;
        
        /// <summary>
        /// This is null when the server sends no hours total, which is different from 0 hours.
        /// </summary>
        private System.Nullable<decimal> _hrsTot;
        
        /// <summary>
        /// This is the entity key, and it also serves as the identity returned by GetIdentity.
        /// </summary>
        private string _id;
        
        /// <summary>
        /// This is null when the server sends no sales total, which is different from a total of 0.
        /// </summary>
        private System.Nullable<decimal> _saleTot;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureHourSum"/> class.
        /// </summary>
        public JobExpenditureHourSum() {
        }

        /// <summary>
        /// Gets or sets the 'CostTot' value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> CostTot {
            get {
                return this._costTot;
            }
            set {
                System.Nullable<decimal> oldCostTot = this._costTot;
                // This test checks HasValue as well as the value, because GetValueOrDefault alone
                // makes null and 0 look equal. For example, going from null to 0 gives 0 on both
                // sides, but HasValue differs, so the change is still recorded.
                if ((oldCostTot.GetValueOrDefault() != value.GetValueOrDefault() || (oldCostTot.HasValue != value.HasValue))) {
                    // Changing is raised before validation and before the field is written, so the
                    // entity can capture its original values first. Those originals are sent back
                    // to the server because of RoundtripOriginal and are compared there under
                    // ConcurrencyCheck.
                    this.RaiseDataMemberChanging("CostTot");
                    // Validation runs before the assignment. If it fails by throwing, the field
                    // keeps its old value.
                    this.ValidateProperty("CostTot", value);
                    // The field is written only after both the changing notice and validation have
                    // run. Moving this line earlier would let the stored value and the change
                    // tracking disagree.
                    this._costTot = value;
                    // The changed notice closes the pair opened above. Raising one without the
                    // other leaves the entity's edit state unbalanced.
                    this.RaiseDataMemberChanged("CostTot");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsTot' value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HrsTot {
            get {
                return this._hrsTot;
            }
            set {
                System.Nullable<decimal> oldHrsTot = this._hrsTot;
                // The same null-versus-zero rule as CostTot applies here. A change from no hours
                // to 0 hours still counts as a change.
                if ((oldHrsTot.GetValueOrDefault() != value.GetValueOrDefault() || (oldHrsTot.HasValue != value.HasValue))) {
                    // The notice is raised before validation and assignment so the original HrsTot
                    // is kept for the concurrency round trip.
                    this.RaiseDataMemberChanging("HrsTot");
                    // If validation throws, the old HrsTot stays in place.
                    this.ValidateProperty("HrsTot", value);
                    this._hrsTot = value;
                    this.RaiseDataMemberChanged("HrsTot");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ID {
            get {
                return this._id;
            }
            set {
                // ID is a string, so this compares by value. Setting the same text again raises
                // nothing.
                if ((this._id != value)) {
                    // Validation enforces Required and Editable(false, AllowInitialValue=true). ID
                    // can be given a first value, but a later change is rejected here before the
                    // field is written.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Unlike the totals, the key uses a plain property-changed notice and not the
                    // data-member changing/changed pair.
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SaleTot' value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> SaleTot {
            get {
                return this._saleTot;
            }
            set {
                System.Nullable<decimal> oldSaleTot = this._saleTot;
                // The same null-versus-zero rule as the other totals applies here. A change from
                // null to 0 is raised, but a change from 5 to 5 is not.
                if ((oldSaleTot.GetValueOrDefault() != value.GetValueOrDefault() || (oldSaleTot.HasValue != value.HasValue))) {
                    // The notice is raised before validation and assignment so the original
                    // SaleTot is kept for the concurrency round trip.
                    this.RaiseDataMemberChanging("SaleTot");
                    // If validation throws, the old SaleTot stays in place.
                    this.ValidateProperty("SaleTot", value);
                    this._saleTot = value;
                    this.RaiseDataMemberChanged("SaleTot");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of this entity.
        /// </summary>
        /// <returns>The identity of this entity.</returns>
        public override object GetIdentity() {
            // The key string itself is the identity, so two instances with the same ID are treated
            // as the same entity in a set.
            return this._id;
        }
    }
    
    /// <summary>
    /// DomainContext corresponding to 'JobExpenditureMaterialDomainService' domain service.
    /// </summary>
    public sealed class JobExpenditureMaterialDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureMaterialDomainContext"/> class.
        /// </summary>
        public JobExpenditureMaterialDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobExpenditureMaterialDomainContext.IJobExpenditureMaterialDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobExpenditureHour-JobExpenditureMaterialDomainSe" +
                            "rvice.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureMaterialDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public JobExpenditureMaterialDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobExpenditureMaterialDomainContext.IJobExpenditureMaterialDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureMaterialDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public JobExpenditureMaterialDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobMaterialExpenseSum"/> entities that can be retrieved using this context and is associated with the 'JobExpenditureMaterialDomainService' domain service.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> JobMaterialExpenseSums {
            get {
                // This returns the one set registered in the container. Loaded query results of
                // every grouping below land here together, keyed by their identity.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetAllMaterialRecords' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> GetAllMaterialRecordsQuery(System.Nullable<int> currentJobId) {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because parameters are bound by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null job id is passed on as-is. How null is handled is left to the server
            // operation.
            parameters.Add("currentJobId", currentJobId);
            // Parameters are checked against the method's validation rules before any request is
            // built, so an invalid value fails here on the client.
            this.ValidateMethod("GetAllMaterialRecordsQuery", parameters);
            // The false flag marks the query as having no side effects, which matches the WebGet
            // on the contract. The true flag lets the caller compose further where, order or
            // paging clauses onto it.
            return base.CreateQuery<JobMaterialExpenseSum>("GetAllMaterialRecords", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetJobMatExps' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> GetJobMatExpsQuery() {
            // This query takes no job id, so null is passed for both the validation and the query
            // parameters.
            this.ValidateMethod("GetJobMatExpsQuery", null);
            return base.CreateQuery<JobMaterialExpenseSum>("GetJobMatExps", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetMaterialSumByActivity' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> GetMaterialSumByActivityQuery(System.Nullable<int> currentJobId) {
            // This is the same job-id pattern as GetAllMaterialRecordsQuery. Only the server
            // operation name differs, and it selects the grouping.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetMaterialSumByActivityQuery", parameters);
            return base.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumByActivity", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetMaterialSumary' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> GetMaterialSumaryQuery(System.Nullable<int> currentJobId) {
            // This is the same job-id pattern. The operation name GetMaterialSumary is spelled as
            // the server declares it and must stay that way to match.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetMaterialSumaryQuery", parameters);
            return base.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumary", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetMaterialSumByDate' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> GetMaterialSumByDateQuery(System.Nullable<int> currentJobId) {
            // This is the same job-id pattern, for the by-date grouping.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetMaterialSumByDateQuery", parameters);
            return base.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumByDate", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetMaterialSumByResource' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> GetMaterialSumByResourceQuery(System.Nullable<int> currentJobId) {
            // This is the same job-id pattern, for the by-resource grouping.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetMaterialSumByResourceQuery", parameters);
            return base.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumByResource", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetMaterialSumByType' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> GetMaterialSumByTypeQuery(System.Nullable<int> currentJobId) {
            // This is the same job-id pattern, for the by-type grouping.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetMaterialSumByTypeQuery", parameters);
            return base.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumByType", parameters, false, true);
        }

        /// <summary>
        /// Creates and returns an <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object that can be used to invoke the 'GetBasicSetting' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The key nameOrNumber must match the server parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The true flag marks this invoke as having side effects. That is why its contract
            // method carries no WebGet attribute, unlike the queries.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates and returns an <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object that can be used to invoke the 'GetBasicSetting' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Without a callback, the untyped result is cast to the string operation. The caller
            // then reads Value after the Completed event fires.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates and returns an <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object that can be used to invoke the 'GetBasicSettingAcceptNullValue' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // This is a separate server operation from GetBasicSetting, taking the same single
            // parameter. Any difference in how it treats null is up to the server.
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates and returns an <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object that can be used to invoke the 'GetBasicSettingAcceptNullValue' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // This is the callback-free form. The result is read from the returned operation once
            // it completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates and returns an <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object that can be used to invoke the 'GetMessageByID' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message id is a non-nullable int, so a value is always sent.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates and returns an <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object that can be used to invoke the 'GetMessageByID' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is the callback-free form of GetMessageByID.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates and returns an <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object that can be used to invoke the 'GetMessageByIDWithLcid' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Both ids are sent by name, so their order in the dictionary does not matter to the
            // server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the same invoke pattern as GetMessageByID, with the added lcid parameter.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates and returns an <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object that can be used to invoke the 'GetMessageByIDWithLcid' operation.
        /// NOTE: This method is intended for use by the Silverlight RIA Services infrastructure only. It must be public in order for it to be callable from generated code.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the callback-free form of GetMessageByIDWithLcid.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates the <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> that is cached and returned from the <see cref="System.ServiceModel.DomainServices.Client.DomainContext.EntityContainer"/> property.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // The base class caches the container this returns, so this runs once per context and
            // every set comes from the same container.
            return new JobExpenditureMaterialDomainContextEntityContainer();
        }
        
        /// <summary>
        /// EntityContainer subclass corresponding to JobExpenditureMaterialDomainService.
        /// </summary>
        internal sealed class JobExpenditureMaterialDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            public JobExpenditureMaterialDomainContextEntityContainer() {
                // JobMaterialExpenseSum is the only set registered, and it uses
                // EntitySetOperations.None, so it is read-only. Entities can be loaded into it,
                // but adds, edits and removals cannot be submitted through this context.
                this.CreateEntitySet<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Invokes server methods
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobExpenditureMaterialDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetAllMaterialRecords operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetAllMaterialRecords", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetAllMaterialRecordsRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetAllMaterialRecordsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllMaterialRecords(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Called to complete the asynchronous execution of the GetAllMaterialRecords operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetAllMaterialRecords method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> EndGetAllMaterialRecords(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSettingDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetBasicSetting operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetBasicSetting method.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSettingAcceptNullValue operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSettingAcceptNu" +
                "llValue", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSettingAcceptNu" +
                "llValueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSettingAcceptNu" +
                "llValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetBasicSettingAcceptNullValue operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetBasicSettingAcceptNullValue method.</param>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobMatExps operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetJobMatExps", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetJobMatExpsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetJobMatExpsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobMatExps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetJobMatExps operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetJobMatExps method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> EndGetJobMatExps(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMaterialSumByActivity operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByActivi" +
                "ty", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByActivi" +
                "tyResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByActivi" +
                "tyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumByActivity(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetMaterialSumByActivity operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetMaterialSumByActivity method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> EndGetMaterialSumByActivity(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMaterialSumary operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumary", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumaryResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumaryDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumary(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetMaterialSumary operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetMaterialSumary method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> EndGetMaterialSumary(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMaterialSumByDate operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByDate", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByDateRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByDateDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumByDate(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetMaterialSumByDate operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetMaterialSumByDate method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> EndGetMaterialSumByDate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMaterialSumByResource operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByReso" +
                "urce", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByReso" +
                "urceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByReso" +
                "urceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumByResource(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetMaterialSumByResource operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetMaterialSumByResource method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> EndGetMaterialSumByResource(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMaterialSumByType operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByType", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByTypeRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByTypeDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumByType(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetMaterialSumByType operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetMaterialSumByType method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.JobBook.JobExpenditureHour.JobMaterialExpenseSum> EndGetMaterialSumByType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByIDResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByIDDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetMessageByID operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetMessageByID method.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByIDWithLcidResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous execution of the GetMessageByIDWithLcid operation.
            /// Returns the data returned from the server.
            /// </summary>
            /// <param name="result">The result object returned by the Silverlight RIA Services framework from the corresponding call to BeginGetMessageByIDWithLcid method.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
        }
    }
}
