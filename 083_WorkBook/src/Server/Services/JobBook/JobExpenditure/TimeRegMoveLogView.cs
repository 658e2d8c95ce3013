/*
 * Client-side RIA Services entity holding one time-registration move log row: two job ids, the
 * hours moved, price and currency details, a comment and who last updated it and when. Every
 * property except RecId follows the same setter path: skip if the value is unchanged, let the base
 * Entity record the pending change, validate against the data annotations, store, then report the
 * change. RecId is the key, and GetIdentity hands it to the entity container to tell instances
 * apart. Every property is a DataMember marked RoundtripOriginal and ConcurrencyCheck, so the
 * whole row takes part in original-value round trips and concurrency checks on submit.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'TimeRegMoveLogView' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed partial class TimeRegMoveLogView : Entity {
        
        /// <summary>
        /// Backing fields start at their type defaults (null strings, zero numbers,
        /// DateTime.MinValue) until the serializer or a setter fills them, so the Required strings
        /// ActionText, PriceListName and UpdateName begin as null, a value their Required
        /// annotation rejects.
        /// </summary>
        private string _actionText;
        
        private int _correction;
        
        private string _currencyCode;
        
        private int _currencyId;
        
        private int _groupId;
        
        private string _jobName;
        
        private string _moveComment;
        
        private int _movedFromJobId;
        
        private decimal _movedRegHrs;
        
        private int _movedToJobId;
        
        private int _priceListId;
        
        private string _priceListName;
        
        private int _recId;
        
        /// <summary>
        /// Default is DateTime.MinValue until a value arrives; the setter's inequality check
        /// compares ticks only, so a value differing just in DateTimeKind counts as unchanged.
        /// </summary>
        private System.DateTime _regDate;
        
        private decimal _saleHourPrice;
        
        private System.DateTime _updateDate;
        
        private string _updateName;
        
        private int _updateResourceId;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Per-property Changing/Changed hooks; only RecId's setter calls its pair, and a partial
        /// method with no implementing part is removed together with its calls.
        /// </summary>
        partial void OnActionTextChanging(string value);
        partial void OnActionTextChanged();
        partial void OnCorrectionChanging(int value);
        partial void OnCorrectionChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCurrencyIdChanging(int value);
        partial void OnCurrencyIdChanged();
        partial void OnGroupIdChanging(int value);
        partial void OnGroupIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnMoveCommentChanging(string value);
        partial void OnMoveCommentChanged();
        partial void OnMovedFromJobIdChanging(int value);
        partial void OnMovedFromJobIdChanged();
        partial void OnMovedRegHrsChanging(decimal value);
        partial void OnMovedRegHrsChanged();
        partial void OnMovedToJobIdChanging(int value);
        partial void OnMovedToJobIdChanged();
        partial void OnPriceListIdChanging(int value);
        partial void OnPriceListIdChanged();
        partial void OnPriceListNameChanging(string value);
        partial void OnPriceListNameChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnRegDateChanging(System.DateTime value);
        partial void OnRegDateChanged();
        partial void OnSaleHourPriceChanging(decimal value);
        partial void OnSaleHourPriceChanged();
        partial void OnUpdateDateChanging(System.DateTime value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateNameChanging(string value);
        partial void OnUpdateNameChanged();
        partial void OnUpdateResourceIdChanging(int value);
        partial void OnUpdateResourceIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegMoveLogView"/> class.
        /// </summary>
        public TimeRegMoveLogView() {
            // Runs the OnCreated hook last, after field defaults are in place, so any implementing
            // part sees a fully constructed but still empty entity.
            this.OnCreated();
        }
        
        /// <summary>
        /// Required rejects null and, by default, the empty string, and StringLength caps the text
        /// at 15 characters, so a 16-character value fails validation in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public string ActionText {
            get {
                return this._actionText;
            }
            set {
                // Guarding on inequality keeps a same-value assignment from marking the entity
                // modified or raising change notifications; for strings this is value equality, so
                // assigning an equal but separate string does nothing.
                if ((this._actionText != value)) {
                    // Changing is raised before validation and storage so the base Entity can
                    // snapshot the current value as the original before the field is overwritten.
                    this.RaiseDataMemberChanging("ActionText");
                    // Validation runs against the incoming value before the field is written, so a
                    // value failing Required or StringLength is caught before it is stored.
                    this.ValidateProperty("ActionText", value);
                    this._actionText = value;
                    // Raised only after the field holds the new value, so listeners reading
                    // ActionText in response see the updated text.
                    this.RaiseDataMemberChanged("ActionText");
                }
            }
        }
        
        /// <summary>
        /// Correction has no range annotation, so any int, including zero and negatives, passes
        /// validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public int Correction {
            get {
                return this._correction;
            }
            set {
                if ((this._correction != value)) {
                    this.RaiseDataMemberChanging("Correction");
                    this.ValidateProperty("Correction", value);
                    this._correction = value;
                    this.RaiseDataMemberChanged("Correction");
                }
            }
        }
        
        /// <summary>
        /// CurrencyCode is capped at 10 characters but is not Required, so null and empty strings
        /// are accepted here, unlike ActionText.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public int GroupId {
            get {
                return this._groupId;
            }
            set {
                if ((this._groupId != value)) {
                    this.RaiseDataMemberChanging("GroupId");
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaiseDataMemberChanged("GroupId");
                }
            }
        }
        
        /// <summary>
        /// JobName carries neither Required nor StringLength, so validation accepts any string
        /// including null; length limits, if any, are not enforced in this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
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
        /// MoveComment, like JobName, has no length or required annotation, so free text of any
        /// length or null passes validation here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public string MoveComment {
            get {
                return this._moveComment;
            }
            set {
                if ((this._moveComment != value)) {
                    this.RaiseDataMemberChanging("MoveComment");
                    this.ValidateProperty("MoveComment", value);
                    this._moveComment = value;
                    this.RaiseDataMemberChanged("MoveComment");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public int MovedFromJobId {
            get {
                return this._movedFromJobId;
            }
            set {
                if ((this._movedFromJobId != value)) {
                    this.RaiseDataMemberChanging("MovedFromJobId");
                    this.ValidateProperty("MovedFromJobId", value);
                    this._movedFromJobId = value;
                    this.RaiseDataMemberChanged("MovedFromJobId");
                }
            }
        }
        
        /// <summary>
        /// MovedRegHrs is a decimal with no range annotation, so zero or negative hour values pass
        /// validation; the inequality check compares numeric value, so 1.5 and 1.50 count as equal
        /// and skip the notifications.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public decimal MovedRegHrs {
            get {
                return this._movedRegHrs;
            }
            set {
                if ((this._movedRegHrs != value)) {
                    this.RaiseDataMemberChanging("MovedRegHrs");
                    this.ValidateProperty("MovedRegHrs", value);
                    this._movedRegHrs = value;
                    this.RaiseDataMemberChanged("MovedRegHrs");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public int MovedToJobId {
            get {
                return this._movedToJobId;
            }
            set {
                if ((this._movedToJobId != value)) {
                    this.RaiseDataMemberChanging("MovedToJobId");
                    this.ValidateProperty("MovedToJobId", value);
                    this._movedToJobId = value;
                    this.RaiseDataMemberChanged("MovedToJobId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public int PriceListId {
            get {
                return this._priceListId;
            }
            set {
                if ((this._priceListId != value)) {
                    this.RaiseDataMemberChanging("PriceListId");
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaiseDataMemberChanged("PriceListId");
                }
            }
        }
        
        /// <summary>
        /// PriceListName must be non-empty and at most 255 characters; a 256-character name or an
        /// empty string fails validation in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public string PriceListName {
            get {
                return this._priceListName;
            }
            set {
                if ((this._priceListName != value)) {
                    this.RaiseDataMemberChanging("PriceListName");
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                }
            }
        }
        
        /// <summary>
        /// RecId is the entity key; Editable(false) with AllowInitialValue lets the first value be
        /// assigned while edits to it through the UI are refused afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    // Unlike the other setters, RecId skips RaiseDataMemberChanging/Changed, so a
                    // key change is not tracked as a data-member edit; it only runs the partial
                    // hooks and a plain property-changed notification.
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // A plain PropertyChanged notification, raised after the field is stored and
                    // before OnRecIdChanged, so bindings refresh while the key is not recorded as
                    // a member edit.
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                // DateTime inequality compares ticks, so a RegDate equal in ticks but carrying a
                // different Kind does not trigger a change.
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// SaleHourPrice has no range annotation, so zero and negative prices pass validation in
        /// the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public decimal SaleHourPrice {
            get {
                return this._saleHourPrice;
            }
            set {
                if ((this._saleHourPrice != value)) {
                    this.RaiseDataMemberChanging("SaleHourPrice");
                    this.ValidateProperty("SaleHourPrice", value);
                    this._saleHourPrice = value;
                    this.RaiseDataMemberChanged("SaleHourPrice");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate follows the same tick-based comparison as RegDate and has no required or
        /// range annotation beyond being a non-nullable DateTime.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public System.DateTime UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// UpdateName must be non-empty and no longer than 255 characters; null or empty fails the
        /// Required check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public string UpdateName {
            get {
                return this._updateName;
            }
            set {
                if ((this._updateName != value)) {
                    this.RaiseDataMemberChanging("UpdateName");
                    this.ValidateProperty("UpdateName", value);
                    this._updateName = value;
                    this.RaiseDataMemberChanged("UpdateName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMember()]
        public int UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                // Same guard-notify-validate-store-notify order as the other data members;
                // reordering the changing notification after storage would lose the original value
                // the base Entity snapshots.
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Returns the key field boxed as an int, so two instances with the same RecId are treated
        /// as the same entity by the container; a default RecId of zero gives every unsaved
        /// instance the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
