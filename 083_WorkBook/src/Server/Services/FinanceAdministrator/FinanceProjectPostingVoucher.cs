/*
 * Holds one record as a WCF RIA Services client entity that the data contract serializer fills
 * from the service and that tracks edits for submission back. Each public property wraps a private
 * field, and every setter except the key's skips an unchanged value, announces the coming change,
 * validates the new value against the property's attributes, stores it, and then announces the
 * change. Every member round-trips its original value and takes part in concurrency checks. RecId
 * is both the key and the identity GetIdentity reports.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Uses the same contract namespace as FinanceProjectPostingTimeRegistration, and it has to
    /// match the namespace the service writes for members to deserialize.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or")]
    public sealed class FinanceProjectPostingVoucher : Entity {
        
        /// <summary>
        /// AId is nullable here, so null and 0 are distinct; DataMember sets no Name, so the
        /// serialized member name is the property name with this casing, not Aid as on the time
        /// registration entity.
        /// </summary>
        private Nullable<int> _aId;

        private Nullable<decimal> _amtCost;

        private Nullable<decimal> _amtSale;

        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _compId;
        
        private string _docNum;
        
        private bool _isCrossCompany;
        
        private Nullable<int> _jobId;
        
        private string _jobName;
        
        private DateTime _postDate;
        
        private int _postType;
        
        private int _recId;
        
        private int _vendInvRecId;
        
        private Nullable<decimal> _talratorValue;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtCost {
            get {
                return this._amtCost;
            }
            set {
                // Decimal equality ignores scale, so changing AmtCost from 5m to 5.000m counts as
                // no change and raises nothing, while null to 0m does count.
                if ((this._amtCost != value)) {
                    this.RaiseDataMemberChanging("AmtCost");
                    this.ValidateProperty("AmtCost", value);
                    this._amtCost = value;
                    this.RaiseDataMemberChanged("AmtCost");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtSale {
            get {
                return this._amtSale;
            }
            set {
                if ((this._amtSale != value)) {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }
        
        /// <summary>
        /// ArpAccName is required, so null and empty fail, and it is capped at 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// ArpAccNo is required and capped at 50 characters; it is held as a string rather than a
        /// number.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// DocNum carries a 50-character cap but no Required, so null and empty pass validation and
        /// only a value longer than 50 characters fails.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string DocNum {
            get {
                return this._docNum;
            }
            set {
                if ((this._docNum != value)) {
                    this.RaiseDataMemberChanging("DocNum");
                    this.ValidateProperty("DocNum", value);
                    this._docNum = value;
                    this.RaiseDataMemberChanged("DocNum");
                }
            }
        }
        
        /// <summary>
        /// IsCrossCompany is a plain bool and is false until set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsCrossCompany {
            get {
                return this._isCrossCompany;
            }
            set {
                if ((this._isCrossCompany != value)) {
                    this.RaiseDataMemberChanging("IsCrossCompany");
                    this.ValidateProperty("IsCrossCompany", value);
                    this._isCrossCompany = value;
                    this.RaiseDataMemberChanged("IsCrossCompany");
                }
            }
        }
        
        /// <summary>
        /// JobId is nullable here, so null to a job number, or back, counts as a change and raises
        /// both notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// JobName here is capped at 255 characters but not required, unlike the time
        /// registration's JobName, so null passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so a value differing just in Kind counts as no
        /// change; an unset PostDate is DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PostType {
            get {
                return this._postType;
            }
            set {
                if ((this._postType != value)) {
                    this.RaiseDataMemberChanging("PostType");
                    this.ValidateProperty("PostType", value);
                    this._postType = value;
                    this.RaiseDataMemberChanged("PostType");
                }
            }
        }
        
        /// <summary>
        /// RecId is the entity key; Editable(false, AllowInitialValue=true) allows an initial value
        /// but marks the member as not editable afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    // This setter raises only a plain property-changed notification, without the
                    // data-member changing/changed pair the other setters use, so the key is not
                    // tracked as an edited data member.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// VendInvRecId is a non-nullable int, so it is 0 until set and no range rule is declared.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VendInvRecId {
            get {
                return this._vendInvRecId;
            }
            set {
                if ((this._vendInvRecId != value)) {
                    this.RaiseDataMemberChanging("VendInvRecId");
                    this.ValidateProperty("VendInvRecId", value);
                    this._vendInvRecId = value;
                    this.RaiseDataMemberChanged("VendInvRecId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TalratorValue {
            get {
                return this._talratorValue;
            }
            set {
                if ((this._talratorValue != value)) {
                    this.RaiseDataMemberChanging("TalratorValue");
                    this.ValidateProperty("TalratorValue", value);
                    this._talratorValue = value;
                    this.RaiseDataMemberChanged("TalratorValue");
                }
            }
        }

        /// <summary>
        /// Returns RecId boxed as object; the client entity container matches instances by this
        /// value, so vouchers sharing a RecId are taken as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
