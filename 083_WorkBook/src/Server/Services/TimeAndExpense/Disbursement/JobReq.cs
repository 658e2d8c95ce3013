/*
 * Client-side RIA Services entity for a request tied to a job. It carries an optional AId, a
 * currency id, a cost amount, a status code and a title. Every data member is round-tripped with
 * its original value and concurrency-checked, so an update can be compared against what was
 * loaded. ReqId is the key and is marked database-generated, so a newly created request has no
 * real key until the server supplies one. Setters share one pattern: skip unchanged values, run
 * the Changing hook, notify, validate, store, notify, run the Changed hook.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    
    
    /// <summary>
    /// The 'JobReq' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpe" +
        "nse.Disbursement")]
    public sealed partial class JobReq : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Null means no AId is set. The setter's lifted comparison treats null to null as
        /// unchanged and null to a number as a change.
        /// </summary>
        private System.Nullable<int> _aId;
        
        /// <summary>
        /// Backing field for CurrId, stored as a plain int with no range attribute.
        /// </summary>
        private int _currId;
        
        /// <summary>
        /// JobId here is an ordinary data member, not the key, so it goes through the tracked
        /// data-member path.
        /// </summary>
        private int _jobId;
        
        /// <summary>
        /// Decimal equality in the setter ignores scale, so replacing 10.0 with 10.00 counts as
        /// unchanged and raises nothing.
        /// </summary>
        private decimal _reqCostCurr;
        
        /// <summary>
        /// Backing field for the key. It stays 0 on a new instance until the database-generated
        /// value arrives, so GetIdentity returns 0 for any unsaved request.
        /// </summary>
        private int _reqId;
        
        /// <summary>
        /// Plain int status. No attribute restricts its range, so validation in the setter accepts
        /// any int.
        /// </summary>
        private int _reqStat;
        
        /// <summary>
        /// Limited to 255 characters by StringLength. A longer title is flagged by ValidateProperty
        /// in the setter, and null passes because there is no Required rule.
        /// </summary>
        private string _reqTitle;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnAIdChanging(System.Nullable<int> value);

        partial void OnAIdChanged();

        partial void OnCurrIdChanging(int value);

        partial void OnCurrIdChanged();

        partial void OnJobIdChanging(int value);

        partial void OnJobIdChanged();

        partial void OnReqCostCurrChanging(decimal value);

        partial void OnReqCostCurrChanged();

        partial void OnReqIdChanging(int value);

        partial void OnReqIdChanged();

        partial void OnReqStatChanging(int value);

        partial void OnReqStatChanged();

        partial void OnReqTitleChanging(string value);

        partial void OnReqTitleChanged();

        #endregion

        public JobReq() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                // Lifted comparison on a nullable int: null compared with 5 is unequal, so the
                // setter proceeds.
                if ((this._aId != value)) {
                    this.OnAIdChanging(value);
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrId {
            get {
                return this._currId;
            }
            set {
                if ((this._currId != value)) {
                    this.OnCurrIdChanging(value);
                    this.RaiseDataMemberChanging("CurrId");
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaiseDataMemberChanged("CurrId");
                    this.OnCurrIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike the key in the pick-list entities, JobId here is concurrency-checked and raises
        /// the data-member change events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal ReqCostCurr {
            get {
                return this._reqCostCurr;
            }
            set {
                // Equality guard on decimal. Values that differ only in trailing zeros are treated
                // as the same amount.
                if ((this._reqCostCurr != value)) {
                    this.OnReqCostCurrChanging(value);
                    this.RaiseDataMemberChanging("ReqCostCurr");
                    this.ValidateProperty("ReqCostCurr", value);
                    this._reqCostCurr = value;
                    this.RaiseDataMemberChanged("ReqCostCurr");
                    this.OnReqCostCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ReqId {
            get {
                return this._reqId;
            }
            set {
                // Key setter: there is no RaiseDataMemberChanging, only RaisePropertyChanged after
                // the write.
                if ((this._reqId != value)) {
                    this.OnReqIdChanging(value);
                    // Editable(false, AllowInitialValue=true) on ReqId permits the server-assigned
                    // id as an initial value but not as a later edit.
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                    this.OnReqIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ReqStat {
            get {
                return this._reqStat;
            }
            set {
                if ((this._reqStat != value)) {
                    this.OnReqStatChanging(value);
                    this.RaiseDataMemberChanging("ReqStat");
                    this.ValidateProperty("ReqStat", value);
                    this._reqStat = value;
                    this.RaiseDataMemberChanged("ReqStat");
                    this.OnReqStatChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ReqTitle {
            get {
                return this._reqTitle;
            }
            set {
                // String comparison is by value, so setting an equal title from a different string
                // instance raises nothing.
                if ((this._reqTitle != value)) {
                    this.OnReqTitleChanging(value);
                    this.RaiseDataMemberChanging("ReqTitle");
                    this.ValidateProperty("ReqTitle", value);
                    this._reqTitle = value;
                    this.RaiseDataMemberChanged("ReqTitle");
                    this.OnReqTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed ReqId, the same value ToString shows first.
        /// </summary>
        public override object GetIdentity() {
            return this._reqId;
        }

        /// <summary>
        /// Example: ReqId 17 and ReqTitle "Hotel" give "17 - Hotel". A null title gives "17 - ".
        /// </summary>
        public override string ToString() {
            return this.ReqId.ToString() + " - " + ReqTitle;
        }
    }
}
