/*
 * Holds one record as a client-side entity, with one backing field per data member and a setter
 * that changes it in a fixed order. Each setter returns early when the new value equals the stored
 * one. Otherwise it calls the partial Changing hook, tells the Entity base the member is about to
 * change, validates the value, stores it, raises the changed notification and calls the partial
 * Changed hook. MatID is the key: GetIdentity returns it, and its setter raises a plain
 * property-changed notification instead of the data-member pair. The MiscellaneousDomainContext
 * keeps these entities in an entity set created with all operations enabled.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents an entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed partial class wbMat : Entity
    {
#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="wbMat"/> class.
        /// </summary>
        public wbMat()
        {
        }
#endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // The lifted != on int? treats two nulls as equal and null versus a number as
                // unequal, so setting null on a fresh instance does nothing, while setting 5 runs
                // the full sequence below.
                if ((this._accId != value))
                {
                    // Runs before any notification, so an implementation sees the incoming value
                    // while _accId still holds the old one.
                    this.OnAccIdChanging(value);
                    // Lets the Entity base do its change tracking and state transition before the
                    // field is overwritten; moving the assignment above this call would skip that
                    // tracking for the old value.
                    this.RaiseDataMemberChanging("AccId");
                    // Checks the value against the property's validation attributes while the old
                    // value is still stored.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    // Raised only after the store, so listeners that read AccId get the new value;
                    // OnAccIdChanged follows and also sees it.
                    this.RaiseDataMemberChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        /// <summary>
        /// Starts as null, so a new instance holds no AccId until a value is set.
        /// </summary>
        private System.Nullable<int> _accId;
        
        /// <summary>
        /// Gets or sets the 'Active' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                // A bool field starts as false, so assigning false to a new instance returns early
                // with no notifications; only true changes it.
                if ((this._active != value))
                {
                    this.OnActiveChanging(value);
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                    this.OnActiveChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to false until set or filled in from a loaded record.
        /// </summary>
        private bool _active;
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // A plain int compare; AID is an ordinary tracked data member here, not the key,
                // so it goes through the data-member notifications.
                if ((this._aid != value))
                {
                    this.OnAIDChanging(value);
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private int _aid;
        
        /// <summary>
        /// Gets or sets the 'Cost' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // Nullable decimal equality compares by value and ignores scale: with 1.0 stored,
                // assigning 1.00 finds them equal, so no change is raised and 1.0 stays stored.
                if ((this._cost != value))
                {
                    this.OnCostChanging(value);
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                    this.OnCostChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<decimal> _cost;
        
        /// <summary>
        /// Gets or sets the 'HrsPerUnit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsPerUnit
        {
            get
            {
                return this._hrsPerUnit;
            }
            set
            {
                // Same value comparison as Cost, so 2.50 replacing 2.5 is not treated as a change.
                if ((this._hrsPerUnit != value))
                {
                    this.OnHrsPerUnitChanging(value);
                    this.RaiseDataMemberChanging("HrsPerUnit");
                    this.ValidateProperty("HrsPerUnit", value);
                    this._hrsPerUnit = value;
                    this.RaiseDataMemberChanged("HrsPerUnit");
                    this.OnHrsPerUnitChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<decimal> _hrsPerUnit;
        
        /// <summary>
        /// Gets or sets the 'HrsStartup' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsStartup
        {
            get
            {
                return this._hrsStartup;
            }
            set
            {
                // Null versus 0 counts as a change, so assigning 0 to a new instance runs the full
                // sequence.
                if ((this._hrsStartup != value))
                {
                    this.OnHrsStartupChanging(value);
                    this.RaiseDataMemberChanging("HrsStartup");
                    this.ValidateProperty("HrsStartup", value);
                    this._hrsStartup = value;
                    this.RaiseDataMemberChanged("HrsStartup");
                    this.OnHrsStartupChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<decimal> _hrsStartup;
        
        /// <summary>
        /// Gets or sets the 'IndexNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                // Null and 0 differ here too, so assigning 0 to an unset IndexNo is a real change.
                if ((this._indexNo != value))
                {
                    this.OnIndexNoChanging(value);
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                    this.OnIndexNoChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<int> _indexNo;
        
        /// <summary>
        /// Gets or sets the 'MatDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string MatDescription
        {
            get
            {
                return this._matDescription;
            }
            set
            {
                // String != compares contents, so a different instance with the same characters
                // returns early; null and the empty string are unequal, so assigning "" over null
                // counts as a change.
                if ((this._matDescription != value))
                {
                    this.OnMatDescriptionChanging(value);
                    this.RaiseDataMemberChanging("MatDescription");
                    // StringLength(200) applies at this step: a 200-character description passes,
                    // a 201-character one fails validation before the store.
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                    this.OnMatDescriptionChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _matDescription;
        
        /// <summary>
        /// Gets or sets the 'MatID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            // MatID is the key and carries Editable(false, AllowInitialValue=true), so apart from
            // its first value it is not meant to be edited, and the validation step below sees
            // that attribute.
            set
            {
                if ((this._matID != value))
                {
                    // There is no data-member changing call for the key, so the order is only
                    // hook, validation, store, notify, hook.
                    this.OnMatIDChanging(value);
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    // Raises only the property-changed notification, skipping the data-member
                    // change tracking the other setters use.
                    this.RaisePropertyChanged("MatID");
                    this.OnMatIDChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0, and GetIdentity returns this field.
        /// </summary>
        private int _matID;
        
        /// <summary>
        /// Gets or sets the 'MatType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short MatType
        {
            get
            {
                return this._matType;
            }
            set
            {
                // A short compare; the value has to fit the 16-bit range, so -32768 to 32767.
                if ((this._matType != value))
                {
                    this.OnMatTypeChanging(value);
                    this.RaiseDataMemberChanging("MatType");
                    this.ValidateProperty("MatType", value);
                    this._matType = value;
                    this.RaiseDataMemberChanged("MatType");
                    this.OnMatTypeChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private short _matType;
        
        /// <summary>
        /// Gets or sets the 'MinApprAmt' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> MinApprAmt
        {
            get
            {
                return this._minApprAmt;
            }
            set
            {
                // Value comparison as with Cost, so 100.0 replacing 100 raises nothing.
                if ((this._minApprAmt != value))
                {
                    this.OnMinApprAmtChanging(value);
                    this.RaiseDataMemberChanging("MinApprAmt");
                    this.ValidateProperty("MinApprAmt", value);
                    this._minApprAmt = value;
                    this.RaiseDataMemberChanged("MinApprAmt");
                    this.OnMinApprAmtChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<decimal> _minApprAmt;
        
        /// <summary>
        /// Gets or sets the 'QuoteTransType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> QuoteTransType
        {
            get
            {
                return this._quoteTransType;
            }
            set
            {
                // Null and a number always differ, so clearing a set value to null runs the full
                // sequence.
                if ((this._quoteTransType != value))
                {
                    this.OnQuoteTransTypeChanging(value);
                    this.RaiseDataMemberChanging("QuoteTransType");
                    this.ValidateProperty("QuoteTransType", value);
                    this._quoteTransType = value;
                    this.RaiseDataMemberChanged("QuoteTransType");
                    this.OnQuoteTransTypeChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<int> _quoteTransType;
        
        /// <summary>
        /// Gets or sets the 'Sale' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                // Same scale-blind decimal equality as Cost and MinApprAmt.
                if ((this._sale != value))
                {
                    this.OnSaleChanging(value);
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                    this.OnSaleChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<decimal> _sale;
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a UTC value and a local
                // value with the same ticks count as equal and raise no change.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // Null and a number differ; equal numbers return early.
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<int> _updateResId;
        
        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                // The same int? rule as AccId: null to null does nothing, null to 3 runs every
                // step.
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<int> _updateType;
#endregion
        
#region Methods
        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object value that uniquely identifies this object. If the key is not yet defined,
        /// returns the current object instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed MatID, so every instance whose MatID is still 0 reports the same
            // identity, 0.
            return this._matID;
        }
        
        /// <summary>
        /// A partial method with no implementing declaration turns its call into a no-op, and its
        /// arguments are then not evaluated, so every Changing and Changed call in the setters
        /// costs nothing unless some part of this partial class implements it.
        /// </summary>
        partial void OnAccIdChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called after RaiseDataMemberChanged, so an implementation sees the stored new AccId.
        /// </summary>
        partial void OnAccIdChanged();
        partial void OnActiveChanging(bool value);
        partial void OnActiveChanged();
        /// <summary>
        /// Receives the new AID before validation, while _aid still holds the old value.
        /// </summary>
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        partial void OnCostChanging(System.Nullable<decimal> value);
        partial void OnCostChanged();
        /// <summary>
        /// Gets the new value before it is validated or stored.
        /// </summary>
        partial void OnHrsPerUnitChanging(System.Nullable<decimal> value);
        
        partial void OnHrsPerUnitChanged();
        partial void OnHrsStartupChanging(System.Nullable<decimal> value);
        
        partial void OnHrsStartupChanged();
        /// <summary>
        /// Gets the new value before it is validated or stored.
        /// </summary>
        partial void OnIndexNoChanging(System.Nullable<int> value);
        
        partial void OnIndexNoChanged();
        /// <summary>
        /// Called before the StringLength(200) check, so an implementation can see a value that
        /// later fails validation.
        /// </summary>
        partial void OnMatDescriptionChanging(string value);
        
        partial void OnMatDescriptionChanged();
        /// <summary>
        /// The key's hooks wrap a setter that uses the plain property-changed notification, not the
        /// data-member notifications.
        /// </summary>
        partial void OnMatIDChanging(int value);
        
        partial void OnMatIDChanged();
        /// <summary>
        /// Gets the proposed short before it is validated or stored.
        /// </summary>
        partial void OnMatTypeChanging(short value);
        
        partial void OnMatTypeChanged();
        partial void OnMinApprAmtChanging(System.Nullable<decimal> value);
        
        partial void OnMinApprAmtChanged();
        /// <summary>
        /// Gets the new value before it is validated or stored.
        /// </summary>
        partial void OnQuoteTransTypeChanging(System.Nullable<int> value);
        
        partial void OnQuoteTransTypeChanged();
        partial void OnSaleChanging(System.Nullable<decimal> value);
        
        partial void OnSaleChanged();
        /// <summary>
        /// Gets a value that differs in ticks from the stored one; a change only in Kind never
        /// reaches it.
        /// </summary>
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        
        partial void OnUpdateResIdChanged();
        /// <summary>
        /// Last pair of hooks; like every Changing hook it gets the proposed value while the old
        /// one is still stored.
        /// </summary>
        partial void OnUpdateTypeChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Runs after the changed notification, once the new UpdateType is stored.
        /// </summary>
        partial void OnUpdateTypeChanged();
#endregion
    }
}
