/*
 * Client-side data shapes for the job pricing service. JobMatCalcData is an entity holding one
 * material calculation row: quantity, cost, sale, hours and amount figures, keyed by a
 * database-assigned ID. JobMatCalcUpdateAmts is a keyless complex object that carries three
 * nullable totals. Each data setter apart from ID's runs the same sequence: skip if unchanged,
 * call the Changing hook, announce the change, validate the incoming value, store it, announce
 * completion, then call the Changed hook. Every JobMatCalcData data member except ResourceName
 * carries ConcurrencyCheck, and all carry RoundtripOriginal. The entity reaches a wbMat by
 * matching MatID through a lazily built EntityRef, and its setter keeps both ends of that single
 * link pointing at each other.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    #region Entities

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class JobMatCalcData : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields hold the current values, and setters write them only after validation has
        /// run. GetIdentity reads _id directly, so identity lookup never passes through the ID
        /// property or its hooks.
        /// </summary>
        private int _aid;
        /// <summary>
        /// Nullable decimals keep null apart from zero, so a row with no amount yet stores null.
        /// The setters' lifted != treats null and 0 as different values, so switching between them
        /// counts as a real change.
        /// </summary>
        private global::System.Nullable<decimal> _amtCM;
        private global::System.Nullable<decimal> _amtNet;
        private global::System.Nullable<decimal> _amtSale;
        private global::System.Nullable<decimal> _cost;
        private global::System.Nullable<decimal> _hrsCost;
        private global::System.Nullable<decimal> _hrsPerUnit;
        private global::System.Nullable<decimal> _hrsSale;
        private global::System.Nullable<decimal> _hrsStartup;
        private int _id;
        private global::System.Nullable<int> _indexNo;
        private int _matCalcID;
        private string _matDescription;
        private int _matID;
        private global::System.Nullable<decimal> _qty;
        private global::System.Nullable<int> _quoteTransType;
        private string _resourceName;
        private global::System.Nullable<decimal> _sale;
        private global::System.Nullable<System.DateTime> _updateDate;
        private global::System.Nullable<int> _updateResId;
        private global::System.Nullable<int> _updateType;
        /// <summary>
        /// Stays null until the wbMat getter first runs. The setter also reads through that getter,
        /// so the EntityRef always exists before anything writes to it.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.JobBook.JobPrice.wbMat> _wbMat;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobMatCalcData"/> class.
        /// </summary>
        public JobMatCalcData()
        {
        }
        
        /// <summary>
        /// DataMember puts AID into the serialized contract. ConcurrencyCheck marks it for the
        /// optimistic concurrency comparison, and RoundtripOriginal sends its original value back
        /// with an update so that comparison has the value as it was loaded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Re-assigning the value already stored is a no-op: no hooks, no notifications, no
                // validation, and nothing is recorded as changed.
                if ((this._aid != value))
                {
                    // The Changing hook receives the new value while the field still holds the old
                    // one. It runs before validation, so it is also called for values that
                    // validation then rejects.
                    this.OnAIDChanging(value);
                    // Must come before the assignment, because it lets the framework do its change
                    // tracking, such as keeping the original value, while the old value is still
                    // in the field.
                    this.RaiseDataMemberChanging("AID");
                    // Validation checks the incoming value before it is stored. If validation
                    // throws, the field keeps its old value and the changed notification and hook
                    // below do not run.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // The changed notification fires before OnAIDChanged, so listeners already see
                    // the new value and the hook runs last.
                    this.RaiseDataMemberChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtCM
        {
            get
            {
                return this._amtCM;
            }
            set
            {
                // Lifted comparison on nullable decimals: stored null against incoming 0 differs,
                // so the setter proceeds. Stored 2.50 against incoming 2.5 compares equal, so the
                // new value is dropped and the stored scale of two decimals stays.
                if ((this._amtCM != value))
                {
                    this.OnAmtCMChanging(value);
                    this.RaiseDataMemberChanging("AmtCM");
                    this.ValidateProperty("AmtCM", value);
                    this._amtCM = value;
                    this.RaiseDataMemberChanged("AmtCM");
                    this.OnAmtCMChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                if ((this._amtNet != value))
                {
                    // AmtNet follows the same order as AID, so a hook here sees AmtNet still
                    // unchanged while the framework has not yet been told of the change.
                    this.OnAmtNetChanging(value);
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                    this.OnAmtNetChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtSale
        {
            get
            {
                return this._amtSale;
            }
            set
            {
                if ((this._amtSale != value))
                {
                    // AmtSale is stored on its own here; nothing in this class derives it from
                    // Qty, Sale or the hours fields.
                    this.OnAmtSaleChanging(value);
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                    this.OnAmtSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// Cost and Sale are independent nullable members; setting one never touches the other or
        /// any Amt field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsCost
        {
            get
            {
                return this._hrsCost;
            }
            set
            {
                if ((this._hrsCost != value))
                {
                    this.OnHrsCostChanging(value);
                    this.RaiseDataMemberChanging("HrsCost");
                    this.ValidateProperty("HrsCost", value);
                    this._hrsCost = value;
                    this.RaiseDataMemberChanged("HrsCost");
                    this.OnHrsCostChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal rather than double keeps values like 0.1 hours exact, so the equality guard does
        /// not see rounding noise as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsPerUnit
        {
            get
            {
                return this._hrsPerUnit;
            }
            set
            {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsSale
        {
            get
            {
                return this._hrsSale;
            }
            set
            {
                if ((this._hrsSale != value))
                {
                    this.OnHrsSaleChanging(value);
                    this.RaiseDataMemberChanging("HrsSale");
                    this.ValidateProperty("HrsSale", value);
                    this._hrsSale = value;
                    this.RaiseDataMemberChanged("HrsSale");
                    this.OnHrsSaleChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsStartup
        {
            get
            {
                return this._hrsStartup;
            }
            set
            {
                // A null HrsStartup is a distinct state from 0 hours, and moving between them
                // raises the full change sequence.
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
        /// Key makes ID the entity's identity. Editable(false, AllowInitialValue = true) allows it
        /// to be set while still at its initial value but marks it read-only for later edits.
        /// DatabaseGenerated(Identity) means the real value comes from the database on insert, so
        /// an instance made with the parameterless constructor holds 0 until then.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Unlike the other setters, ID raises only RaisePropertyChanged, without the
                    // data-member changing/changed pair. Binding listeners are told of the new
                    // value, but the change is not reported through the data-member change path.
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                // IndexNo is nullable, so null and 0 are separate values and clearing an index of
                // 0 to null goes through the whole setter.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int MatCalcID
        {
            get
            {
                return this._matCalcID;
            }
            set
            {
                // MatCalcID is a non-nullable int, so an instance made with the parameterless
                // constructor holds 0 until it is set or deserialized.
                if ((this._matCalcID != value))
                {
                    this.OnMatCalcIDChanging(value);
                    this.RaiseDataMemberChanging("MatCalcID");
                    this.ValidateProperty("MatCalcID", value);
                    this._matCalcID = value;
                    this.RaiseDataMemberChanged("MatCalcID");
                    this.OnMatCalcIDChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(300) is one of the rules ValidateProperty checks: a 300-character
        /// description passes and a 301-character one fails. Null passes because the length rule
        /// ignores null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(300)]
        public string MatDescription
        {
            get
            {
                return this._matDescription;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string from another
                // instance is a no-op, while a change only in letter case counts as a change.
                if ((this._matDescription != value))
                {
                    this.OnMatDescriptionChanging(value);
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                    this.OnMatDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// MatID is both this row's side of the wbMat association and the value FilterwbMat
        /// compares, so it decides which wbMat the wbMat property resolves to.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    this.OnMatIDChanging(value);
                    this.RaiseDataMemberChanging("MatID");
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                    this.OnMatIDChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> Qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                // Qty is nullable, so a quantity not yet entered is null rather than 0; any
                // arithmetic on it elsewhere has to handle that case.
                if ((this._qty != value))
                {
                    this.OnQtyChanging(value);
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                    this.OnQtyChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> QuoteTransType
        {
            get
            {
                return this._quoteTransType;
            }
            set
            {
                // Lifted int comparison: stored null against incoming 1 differs, and stored 1
                // against incoming 1 is skipped.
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
        /// The only data member without ConcurrencyCheck. Its original value is still
        /// round-tripped, but it is not marked for the concurrency comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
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
        /// DateTime equality compares ticks and ignores DateTimeKind, so assigning the same instant
        /// with a different Kind is treated as unchanged and the stored Kind stays.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // UpdateResId and UpdateType are plain nullable ints set like any other member;
                // nothing in this class fills them in on change.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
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
        /// Names the JobMatCalcData_wbMat relation and pairs this entity's MatID with wbMat's
        /// MatID. The property has no DataMember, so the related entity is not serialized with this
        /// one and is resolved on the client through the EntityRef.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatCalcData_wbMat", "MatID", "MatID")]
        public WorkBook.Server.Services.JobBook.JobPrice.wbMat wbMat
        {
            get
            {
                // Builds the EntityRef on first access with FilterwbMat as its predicate. Entity
                // then yields the matching wbMat, or null when no matching one is available.
                if ((this._wbMat == null))
                {
                    this._wbMat = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.JobBook.JobPrice.wbMat>(this, "wbMat", this.FilterwbMat);
                }
                return this._wbMat.Entity;
            }
            set
            {
                // Reading through the property rather than _wbMat guarantees the EntityRef exists
                // before the assignments below write to it.
                WorkBook.Server.Services.JobBook.JobPrice.wbMat previous = this.wbMat;
                if ((previous != value))
                {
                    // Validation runs before any link is cut, so a rejected value leaves the old
                    // pairing on both sides intact.
                    this.ValidateProperty("wbMat", value);
                    // The old link is cut on both sides: this side first, then the previous
                    // wbMat's back-reference, so by the time that back-reference is written this
                    // side no longer points to it.
                    if ((previous != null))
                    {
                        this._wbMat.Entity = null;
                        previous.JobMatCalcData = null;
                    }
                    this._wbMat.Entity = value;
                    // The back-reference is set only after this side holds the new entity, so the
                    // new wbMat and this row end up pointing at each other. Assigning null just
                    // detaches.
                    if ((value != null))
                    {
                        value.JobMatCalcData = this;
                    }
                    // A single notification is raised, after both ends of the link have been
                    // updated.
                    this.RaisePropertyChanged("wbMat");
                }
            }
        }
        
        /// <summary>
        /// Predicate for the EntityRef: a wbMat matches when its MatID equals this row's MatID, so
        /// with MatID 42 only a wbMat whose MatID is 42 matches. It reads MatID on each call, so it
        /// uses whatever value MatID holds at that moment.
        /// </summary>
        private bool FilterwbMat(WorkBook.Server.Services.JobBook.JobPrice.wbMat entity)
        {
            return (entity.MatID == this.MatID);
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Hooks with no body here. A partial method without an implementing declaration is removed
        /// together with every call to it, arguments included, so the setters pay nothing unless
        /// another part of this partial class implements one. Changing hooks receive the incoming
        /// value; Changed hooks take none and can read the property.
        /// </summary>
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        partial void OnAmtCMChanging(global::System.Nullable<decimal> value);
        partial void OnAmtCMChanged();
        partial void OnAmtNetChanging(global::System.Nullable<decimal> value);
        partial void OnAmtNetChanged();
        partial void OnAmtSaleChanging(global::System.Nullable<decimal> value);
        partial void OnAmtSaleChanged();
        partial void OnCostChanging(global::System.Nullable<decimal> value);
        partial void OnCostChanged();
        partial void OnHrsCostChanging(global::System.Nullable<decimal> value);
        partial void OnHrsCostChanged();
        partial void OnHrsPerUnitChanging(global::System.Nullable<decimal> value);
        partial void OnHrsPerUnitChanged();
        partial void OnHrsSaleChanging(global::System.Nullable<decimal> value);
        partial void OnHrsSaleChanged();
        partial void OnHrsStartupChanging(global::System.Nullable<decimal> value);
        partial void OnHrsStartupChanged();
        /// <summary>
        /// The ID hooks are the only ones paired with RaisePropertyChanged instead of the
        /// data-member changing/changed pair.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnIndexNoChanging(global::System.Nullable<int> value);
        partial void OnIndexNoChanged();
        partial void OnMatCalcIDChanging(int value);
        partial void OnMatCalcIDChanged();
        partial void OnMatDescriptionChanging(string value);
        partial void OnMatDescriptionChanged();
        partial void OnMatIDChanging(int value);
        partial void OnMatIDChanged();
        partial void OnQtyChanging(global::System.Nullable<decimal> value);
        partial void OnQtyChanged();
        partial void OnQuoteTransTypeChanging(global::System.Nullable<int> value);
        partial void OnQuoteTransTypeChanged();
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        partial void OnSaleChanging(global::System.Nullable<decimal> value);
        partial void OnSaleChanged();
        partial void OnUpdateDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(global::System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateTypeChanging(global::System.Nullable<int> value);
        partial void OnUpdateTypeChanged();
        #endregion
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed ID for identity lookup. Two JobMatCalcData instances with ID 7
            // count as the same entity, and new instances share 0 until the database assigns their
            // IDs.
            return this._id;
        }
    }
    
    #endregion
    
    #region Complex Objects
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class JobMatCalcUpdateAmts : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        /// <summary>
        /// The complex object has no key, no identity and no concurrency attributes. Its three
        /// totals are plain nullable values, with null meaning no total.
        /// </summary>
        private global::System.Nullable<decimal> _amtCmTotal;
        private global::System.Nullable<decimal> _amtNetTotal;
        private global::System.Nullable<decimal> _amtSaleTotal;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobMatCalcUpdateAmts"/> class.
        /// </summary>
        public JobMatCalcUpdateAmts()
        {
        }
        
        /// <summary>
        /// DataMember alone: the total is serialized but carries no RoundtripOriginal or
        /// ConcurrencyCheck, unlike the entity's amount fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmtCmTotal
        {
            get
            {
                return this._amtCmTotal;
            }
            set
            {
                // Same guard as the entity setters: 10.00 and 10 compare equal, so re-setting a
                // total with a different scale does nothing and keeps the stored scale.
                if ((this._amtCmTotal != value))
                {
                    this.OnAmtCmTotalChanging(value);
                    this.RaiseDataMemberChanging("AmtCmTotal");
                    // Validation runs before the total is stored, as on the entity. A rejection
                    // that throws leaves the previous total and skips the changed notification.
                    this.ValidateProperty("AmtCmTotal", value);
                    this._amtCmTotal = value;
                    this.RaiseDataMemberChanged("AmtCmTotal");
                    this.OnAmtCmTotalChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmtNetTotal
        {
            get
            {
                return this._amtNetTotal;
            }
            set
            {
                if ((this._amtNetTotal != value))
                {
                    this.OnAmtNetTotalChanging(value);
                    this.RaiseDataMemberChanging("AmtNetTotal");
                    this.ValidateProperty("AmtNetTotal", value);
                    this._amtNetTotal = value;
                    this.RaiseDataMemberChanged("AmtNetTotal");
                    this.OnAmtNetTotalChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmtSaleTotal
        {
            get
            {
                return this._amtSaleTotal;
            }
            set
            {
                if ((this._amtSaleTotal != value))
                {
                    this.OnAmtSaleTotalChanging(value);
                    this.RaiseDataMemberChanging("AmtSaleTotal");
                    this.ValidateProperty("AmtSaleTotal", value);
                    this._amtSaleTotal = value;
                    this.RaiseDataMemberChanged("AmtSaleTotal");
                    this.OnAmtSaleTotalChanged();
                }
            }
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Per-total hooks for the complex object. As with the entity's hooks, they vanish along
        /// with their calls unless another part of the class implements them.
        /// </summary>
        partial void OnAmtCmTotalChanging(global::System.Nullable<decimal> value);
        partial void OnAmtCmTotalChanged();
        partial void OnAmtNetTotalChanging(global::System.Nullable<decimal> value);
        partial void OnAmtNetTotalChanged();
        partial void OnAmtSaleTotalChanging(global::System.Nullable<decimal> value);
        partial void OnAmtSaleTotalChanged();
        #endregion
    }
    #endregion
}
