/*
 * Defines client-side entity types for a RIA Services domain context, grouped into namespaces
 * under WorkBook.Server.Services.JobBook, with each DataContract namespace set to match the
 * corresponding server-side contract. Every entity derives from Entity and keeps its state in
 * private fields that only its property setters write. A non-key setter does nothing when the
 * value is unchanged; otherwise it announces the coming change, validates the new value against
 * the property's attributes, stores it, and then announces the finished change, so that the base
 * class can track edits. Key setters only validate, store and raise PropertyChanged. GetIdentity
 * hands the base class the key value, or a composite EntityKey, that it uses to tell instances
 * apart. Warning 1591, for public members without XML comments, is switched off for the whole file
 * and restored at its end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class wbEnum : Entity {
        /// <summary>
        /// Backing fields for wbEnum; the setters below are their only writers, so every change
        /// passes through validation and change notification first.
        /// </summary>
        private string _enumDesc;
        
        private int _enumHdrId;
        
        private int _enumId;
        
        private string _enumName;
        
        private int _enumVal;

        /// <summary>
        /// Public parameterless constructor, so an instance can be created with new and then filled
        /// property by property.
        /// </summary>
        public wbEnum() {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the value as it was loaded and
        /// sends it back with an update, so the server can compare it against its current row.
        /// StringLength(500) and Required are the rules that ValidateProperty applies in the
        /// setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string EnumDesc {
            get {
                return this._enumDesc;
            }
            set {
                // String inequality compares contents, so assigning the same text again raises no
                // events and leaves the entity's change state as it was.
                if ((this._enumDesc != value)) {
                    // The coming change is announced before validation and the write, so the base
                    // Entity learns of the edit while the field still holds its old value.
                    RaiseDataMemberChanging("EnumDesc");
                    this.ValidateProperty("EnumDesc", value);
                    this._enumDesc = value;
                    // Announcing the change after the write updates the entity's change state and
                    // notifies anything bound to EnumDesc.
                    RaiseDataMemberChanged("EnumDesc");
                }
            }
        }
        
        /// <summary>
        /// First half of the two-part key. Editable(false, AllowInitialValue=true) allows a value
        /// while the entity is first populated, but it is not meant to be edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int EnumHdrId {
            get {
                return this._enumHdrId;
            }
            set {
                // Unlike the data-member setters, a key setter skips the changing and changed
                // calls and raises only PropertyChanged, so bindings see the new value without it
                // being recorded as a data edit.
                if ((this._enumHdrId != value)) {
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                }
            }
        }
        
        /// <summary>
        /// Marked as computed by the database, so its value comes from the server rather than from
        /// client input. It is not part of the identity that GetIdentity builds.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int EnumId {
            get {
                return this._enumId;
            }
            set {
                if ((this._enumId != value)) {
                    RaiseDataMemberChanging("EnumId");
                    this.ValidateProperty("EnumId", value);
                    this._enumId = value;
                    RaiseDataMemberChanged("EnumId");
                }
            }
        }
        
        /// <summary>
        /// Required, with a limit of 255 characters, checked in the setter before the field is
        /// written.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string EnumName {
            get {
                return this._enumName;
            }
            set {
                if ((this._enumName != value)) {
                    RaiseDataMemberChanging("EnumName");
                    this.ValidateProperty("EnumName", value);
                    this._enumName = value;
                    RaiseDataMemberChanged("EnumName");
                }
            }
        }
        
        /// <summary>
        /// Second half of the key, with the same edit rules as EnumHdrId, and the same shorter
        /// setter without changing and changed calls.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Builds a composite key from both key fields in a fixed order. For example, EnumHdrId 3
        /// with EnumVal 7 gives the key (3, 7), while EnumHdrId 7 with EnumVal 3 gives the
        /// different key (7, 3); two instances with the same pair have the same identity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_enumHdrId, _enumVal);
        }
    }
}

namespace WorkBook.Server.Services.JobBook.FetchData {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// JobPriceAndExpenditurAmount view entity.
    /// </summary>
    /// <remarks>
    /// The view must specify a key value via the KeyAttribute custom attribute.
    /// If the view does not contain a primary key then use one or more
    /// KeyAttribute attributes to indicate the keys.  This will require
    /// specifying the properties in the MetadataClassAttribute&apos;s metadata class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed partial class JobPriceAndExpenditurAmount : Entity {
        /// <summary>
        /// Backing fields for the view row. Only _priceId takes part in the identity; the others
        /// are plain data.
        /// </summary>
        private System.Nullable<decimal> _amount;
        
        private string _currency;
        
        private int _custId;
        
        private int _jobID;
        
        private string _jobName;
        
        private System.DateTime _priceDate;
        
        private int _priceId;
        
        private string _priceTitle;
        
        private string _statusText;

        /// <summary>
        /// Parameterless constructor; the key PriceId is assigned afterwards, when the row is
        /// filled.
        /// </summary>
        public JobPriceAndExpenditurAmount() {
        }
        
        /// <summary>
        /// Nullable amount without Required. The lifted != treats null and 0 as different, so
        /// switching from 0 to null raises the full change sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                if ((this._amount != value)) {
                    RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Required but without a length limit, so an empty or null value is stopped by validation
        /// while a value of any length passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Currency {
            get {
                return this._currency;
            }
            set {
                if ((this._currency != value)) {
                    RaiseDataMemberChanging("Currency");
                    this.ValidateProperty("Currency", value);
                    this._currency = value;
                    RaiseDataMemberChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// A plain tracked data member, not part of the key: changing it marks the entity as
        /// edited, and its original value is round-tripped for the concurrency check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CustId: tracked, concurrency-checked data that plays no part in
        /// identity.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 255 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime that holds default(DateTime) until it is assigned. DateTime
        /// equality compares ticks only, so a value that differs only in Kind does not count as a
        /// change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime PriceDate {
            get {
                return this._priceDate;
            }
            set {
                if ((this._priceDate != value)) {
                    RaiseDataMemberChanging("PriceDate");
                    this.ValidateProperty("PriceDate", value);
                    this._priceDate = value;
                    RaiseDataMemberChanged("PriceDate");
                }
            }
        }
        
        /// <summary>
        /// Sole key of the view row; it can be set while the row is first populated and raises only
        /// PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int PriceId {
            get {
                return this._priceId;
            }
            set {
                if ((this._priceId != value)) {
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters but not Required, so null passes validation here, unlike
        /// JobName.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string PriceTitle {
            get {
                return this._priceTitle;
            }
            set {
                if ((this._priceTitle != value)) {
                    RaiseDataMemberChanging("PriceTitle");
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    RaiseDataMemberChanged("PriceTitle");
                }
            }
        }
        
        /// <summary>
        /// Required without a length limit; it carries the concurrency and original-value
        /// attributes like the other columns.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string StatusText {
            get {
                return this._statusText;
            }
            set {
                if ((this._statusText != value)) {
                    RaiseDataMemberChanging("StatusText");
                    this.ValidateProperty("StatusText", value);
                    this._statusText = value;
                    RaiseDataMemberChanged("StatusText");
                }
            }
        }
        
        /// <summary>
        /// Returns PriceId boxed as the identity, so rows that share a PriceId get the same
        /// identity whatever their other columns hold.
        /// </summary>
        public override object GetIdentity() {
            return _priceId;
        }
    }
}

namespace WorkBook.Server.Services.JobBook.Invoice {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// PickListEx entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Invoice")]
    public sealed partial class PickListEx : Entity {
        /// <summary>
        /// Backing fields for the pick-list item; _id is the key and the only field that
        /// GetIdentity uses.
        /// </summary>
        private string _description;
        
        private System.Guid _id;
        
        private System.Nullable<int> _value;

        public PickListEx() {
        }
        
        /// <summary>
        /// Marked only with DataMember: no length limit, no Required, no concurrency check and no
        /// original value sent back. Validation in the setter therefore has no attribute rules to
        /// apply here.
        /// </summary>
        [DataMember()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Guid key, marked ReadOnly(true) as well as Editable(false, AllowInitialValue=true). It
        /// carries RoundtripOriginal but no ConcurrencyCheck, unlike the keys of the other
        /// entities.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.ReadOnly(true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes beyond DataMember; null and 0 count as different values
        /// in the inequality check.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Returns the Guid boxed as the identity, so two instances with the same Id are treated as
        /// the same entity.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
}

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Customer entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpend" +
        "iture")]
    public sealed partial class Customer : Entity {
        /// <summary>
        /// Backing fields for Customer; _custId is the key, and the others go through tracked
        /// setters.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isActive;

        /// <summary>
        /// Parameterless constructor, so the customer can be created before any of its values are
        /// set.
        /// </summary>
        public Customer() {
        }
        
        /// <summary>
        /// Single integer key; it can be set at first population, and its setter raises only
        /// PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 250 characters. ToString returns this value as well.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Stored as short, so only values from -32768 to 32767 fit; a wider integer needs an
        /// explicit cast before it can be assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Tracked bool flag; assigning the value it already holds raises nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Returns CustId boxed as the identity.
        /// </summary>
        public override object GetIdentity() {
            return _custId;
        }
        
        /// <summary>
        /// Returns the customer name as the text form, so displays that call ToString show
        /// CustName. The result is null while CustName is unset.
        /// </summary>
        public override string ToString() {
            return this.CustName;
        }
    }
}

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// ActLang entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ureHour")]
    public sealed partial class ActLang : Entity {
        /// <summary>
        /// Backing fields for ActLang. _aid and _lcid together form the key, and _recId is a
        /// computed column outside it.
        /// </summary>
        private string _actTxt;
        
        private int _aid;
        
        private int _lcid;
        
        private int _recId;

        public ActLang() {
        }
        
        /// <summary>
        /// Optional text of up to 2000 characters; null passes, since there is no Required
        /// attribute.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// First part of the two-part key; it can be set at first population and raises only
        /// PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int Aid {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaisePropertyChanged("Aid");
                }
            }
        }
        
        /// <summary>
        /// Second part of the key, with the same rules as Aid.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Computed by the database and not part of the key, yet it goes through the full tracked
        /// setter like any data member.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Composite key in the order Aid, then LCID. For example, Aid 5 with LCID 2 gives the key
        /// (5, 2), which differs from Aid 2 with LCID 5.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_aid, _lcid);
        }
    }
    
    /// <summary>
    /// JobAdjustmentProposalValueEntity view entity.
    /// </summary>
    /// <remarks>
    /// The view must specify a key value via the KeyAttribute custom attribute.
    /// If the view does not contain a primary key then use one or more
    /// KeyAttribute attributes to indicate the keys.  This will require
    /// specifying the properties in the MetadataClassAttribute&apos;s metadata class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ureHour")]
    public sealed partial class JobAdjustmentProposalValueEntity : Entity {
        /// <summary>
        /// Every field of this view row is nullable or a reference type, so a freshly created
        /// instance holds only nulls.
        /// </summary>
        private System.Nullable<System.DateTime> _adjustmentDate;
        
        private string _currencyCode;
        
        private System.Nullable<decimal> _currentExtExpenceAmount;
        
        private System.Nullable<decimal> _currentHoursAmount;
        
        private System.Nullable<decimal> _currentMaterialAmount;
        
        private System.Nullable<int> _id;
        
        private string _jobText;
        
        private System.Nullable<decimal> _proposalExtExpenceAmount;
        
        private System.Nullable<decimal> _proposalHoursAmount;
        
        private System.Nullable<decimal> _proposalMaterialAmount;

        /// <summary>
        /// Parameterless constructor; Id starts as null until it is assigned.
        /// </summary>
        public JobAdjustmentProposalValueEntity() {
        }
        
        /// <summary>
        /// Apart from Id, none of this class's members carry ConcurrencyCheck or RoundtripOriginal,
        /// so their loaded values are not sent back with an update.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> AdjustmentDate {
            get {
                return this._adjustmentDate;
            }
            set {
                if ((this._adjustmentDate != value)) {
                    RaiseDataMemberChanging("AdjustmentDate");
                    this.ValidateProperty("AdjustmentDate", value);
                    this._adjustmentDate = value;
                    RaiseDataMemberChanged("AdjustmentDate");
                }
            }
        }
        
        /// <summary>
        /// No length or Required rule, so any string, including null, passes validation.
        /// </summary>
        [DataMember()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Current external-expense figure, nullable; null and 0 are distinct values in the change
        /// check.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> CurrentExtExpenceAmount {
            get {
                return this._currentExtExpenceAmount;
            }
            set {
                if ((this._currentExtExpenceAmount != value)) {
                    RaiseDataMemberChanging("CurrentExtExpenceAmount");
                    this.ValidateProperty("CurrentExtExpenceAmount", value);
                    this._currentExtExpenceAmount = value;
                    RaiseDataMemberChanged("CurrentExtExpenceAmount");
                }
            }
        }
        
        /// <summary>
        /// Current hours figure, with the same nullable, untracked-original pattern as the other
        /// amounts.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> CurrentHoursAmount {
            get {
                return this._currentHoursAmount;
            }
            set {
                if ((this._currentHoursAmount != value)) {
                    RaiseDataMemberChanging("CurrentHoursAmount");
                    this.ValidateProperty("CurrentHoursAmount", value);
                    this._currentHoursAmount = value;
                    RaiseDataMemberChanged("CurrentHoursAmount");
                }
            }
        }
        
        /// <summary>
        /// Current material figure, with the same pattern.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> CurrentMaterialAmount {
            get {
                return this._currentMaterialAmount;
            }
            set {
                if ((this._currentMaterialAmount != value)) {
                    RaiseDataMemberChanging("CurrentMaterialAmount");
                    this.ValidateProperty("CurrentMaterialAmount", value);
                    this._currentMaterialAmount = value;
                    RaiseDataMemberChanged("CurrentMaterialAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable int key with RoundtripOriginal but no ConcurrencyCheck. Like other keys, it may
        /// be set at first population and raises only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public System.Nullable<int> Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length or Required rule.
        /// </summary>
        [DataMember()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// Proposed external-expense figure, paired by name with CurrentExtExpenceAmount; the code
        /// does not relate the two values.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> ProposalExtExpenceAmount {
            get {
                return this._proposalExtExpenceAmount;
            }
            set {
                if ((this._proposalExtExpenceAmount != value)) {
                    RaiseDataMemberChanging("ProposalExtExpenceAmount");
                    this.ValidateProperty("ProposalExtExpenceAmount", value);
                    this._proposalExtExpenceAmount = value;
                    RaiseDataMemberChanged("ProposalExtExpenceAmount");
                }
            }
        }
        
        /// <summary>
        /// Proposed hours figure, with the same nullable pattern.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> ProposalHoursAmount {
            get {
                return this._proposalHoursAmount;
            }
            set {
                if ((this._proposalHoursAmount != value)) {
                    RaiseDataMemberChanging("ProposalHoursAmount");
                    this.ValidateProperty("ProposalHoursAmount", value);
                    this._proposalHoursAmount = value;
                    RaiseDataMemberChanged("ProposalHoursAmount");
                }
            }
        }
        
        /// <summary>
        /// Proposed material figure, with the same nullable pattern.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> ProposalMaterialAmount {
            get {
                return this._proposalMaterialAmount;
            }
            set {
                if ((this._proposalMaterialAmount != value)) {
                    RaiseDataMemberChanging("ProposalMaterialAmount");
                    this.ValidateProperty("ProposalMaterialAmount", value);
                    this._proposalMaterialAmount = value;
                    RaiseDataMemberChanged("ProposalMaterialAmount");
                }
            }
        }
        
        /// <summary>
        /// Returns the nullable key boxed: null while Id has no value, otherwise the boxed int, for
        /// example 42 for Id 42.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
    
    /// <summary>
    /// RessMedarb entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ureHour")]
    public sealed partial class RessMedarb : Entity {
        /// <summary>
        /// Backing fields for RessMedarb: one name and one integer key.
        /// </summary>
        private string _empName;
        
        private int _medarbRessID;

        public RessMedarb() {
        }
        
        /// <summary>
        /// Required, at most 50 characters, which is the tightest limit on any Required string in
        /// this document.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Integer key; it can be set at first population and raises only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int MedarbRessID {
            get {
                return this._medarbRessID;
            }
            set {
                if ((this._medarbRessID != value)) {
                    this.ValidateProperty("MedarbRessID", value);
                    this._medarbRessID = value;
                    this.RaisePropertyChanged("MedarbRessID");
                }
            }
        }
        
        /// <summary>
        /// Returns MedarbRessID boxed as the identity.
        /// </summary>
        public override object GetIdentity() {
            return _medarbRessID;
        }
    }
    
    /// <summary>
    /// RessSel entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ureHour")]
    public sealed partial class RessSel : Entity {
        /// <summary>
        /// Backing fields for RessSel; _selID is the key.
        /// </summary>
        private string _initial;
        
        private int _selID;
        
        private string _selNavn;

        public RessSel() {
        }
        
        /// <summary>
        /// At most 6 characters and optional, so null and short values pass, while a seventh
        /// character fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(6)]
        public string Initial {
            get {
                return this._initial;
            }
            set {
                if ((this._initial != value)) {
                    RaiseDataMemberChanging("Initial");
                    this.ValidateProperty("Initial", value);
                    this._initial = value;
                    RaiseDataMemberChanged("Initial");
                }
            }
        }
        
        /// <summary>
        /// Integer key with the same initial-value-only edit rule as the other keys.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaisePropertyChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 250 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                if ((this._selNavn != value)) {
                    RaiseDataMemberChanging("SelNavn");
                    this.ValidateProperty("SelNavn", value);
                    this._selNavn = value;
                    RaiseDataMemberChanged("SelNavn");
                }
            }
        }
        
        /// <summary>
        /// Returns SelID boxed as the identity, so two instances with the same SelID are treated as
        /// one entity.
        /// </summary>
        public override object GetIdentity() {
            return _selID;
        }
    }
}

#pragma warning restore 1591
