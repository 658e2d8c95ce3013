/*
 * Defines three client-side domain entities, MaterialGroup, PayTerm and Ress, which WCF RIA
 * Services serializes under one data contract namespace and tracks for changes. Every property
 * setter follows the same sequence. If the value is unchanged it returns at once. Otherwise it
 * calls a partial Changing hook, raises a change notification, validates the new value against the
 * property's attributes, stores it, raises a changed notification and calls a partial Changed
 * hook. Each class reports its single integer key through GetIdentity, which entity sets use to
 * tell instances apart. ToString builds a display text from the name fields.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// The 'MaterialGroup' domain class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings" +
        ".GeneralSetup")]
    public sealed partial class MaterialGroup : Entity {
        
        /// <summary>
        /// Leaves every field at its default: the key at 0, CurrencyID null and MatGrpName null, so
        /// the Required name stays unset until assigned.
        /// </summary>
        public MaterialGroup() {
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // The lifted comparison on int? treats null against null as equal, so assigning
                // null twice raises nothing, while null to 5 or 5 to null counts as a change.
                if ((this._currencyID != value)) {
                    // The hook runs while the old value is still in the field; if no other part of
                    // the partial class implements it, the call does nothing.
                    this.OnCurrencyIDChanging(value);
                    // Tells the entity that a tracked data member is about to change before the
                    // field moves, so its change tracking sees the edit while the old value is
                    // still stored.
                    this.RaiseDataMemberChanging("CurrencyID");
                    // Checks the new value against this property's attributes before the
                    // assignment, so the old value is still in place while validation runs.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        /// <summary>
        /// Because of ConcurrencyCheck and RoundtripOriginal on the property, the original value of
        /// this field travels back with an update for comparison.
        /// </summary>
        private System.Nullable<int> _currencyID;
        
        /// <summary>
        /// Another part of this partial class may implement these hooks to react to currency
        /// changes; calls to unimplemented partial methods do nothing.
        /// </summary>
        partial void OnCurrencyIDChanging(System.Nullable<int> value);
        partial void OnCurrencyIDChanged();
        
        /// <summary>
        /// Gets or sets the 'MatGrpID' value.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MatGrpID {
            get {
                return this._matGrpID;
            }
            // Editable(false, AllowInitialValue=true) lets the key be set on a new entity but
            // marks it read-only for later edits.
            set {
                if ((this._matGrpID != value)) {
                    this.OnMatGrpIDChanging(value);
                    // Unlike the other setters, the key setter skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only PropertyChanged, so a key assignment
                    // notifies bindings without going through the data-member change path.
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaisePropertyChanged("MatGrpID");
                    this.OnMatGrpIDChanged();
                }
            }
        }
        /// <summary>
        /// Stays 0 on a new instance until a key is assigned; GetIdentity reads this field
        /// directly.
        /// </summary>
        private int _matGrpID;
        
        partial void OnMatGrpIDChanging(int value);
        partial void OnMatGrpIDChanged();

        /// <summary>
        /// Gets or sets the 'MatGrpName' value.
        /// </summary>
        [Required()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MatGrpName {
            get {
                return this._matGrpName;
            }
            set {
                // String != compares text, so reassigning an equal string raises nothing, while
                // null and the empty string count as different values.
                if ((this._matGrpName != value)) {
                    this.OnMatGrpNameChanging(value);
                    this.RaiseDataMemberChanging("MatGrpName");
                    // Required together with StringLength(200) makes a null name, an empty name or
                    // a name longer than 200 characters invalid.
                    this.ValidateProperty("MatGrpName", value);
                    this._matGrpName = value;
                    this.RaiseDataMemberChanged("MatGrpName");
                    this.OnMatGrpNameChanged();
                }
            }
        }
        private string _matGrpName;
        
        partial void OnMatGrpNameChanging(string value);
        partial void OnMatGrpNameChanged();
        /// <summary>
        /// Computes a value from the key properties of the 'MaterialGroup' instance.
        /// </summary>
        /// <returns>An object containing the key values of the current instance.</returns>
        public override object GetIdentity() {
            // Returns the int key boxed, so two instances with the same MatGrpID report the same
            // identity, and a new instance still at 0 reports 0.
            return this._matGrpID;
        }
        
        /// <summary>
        /// Returns a string representation of the MaterialGroup.
        /// </summary>
        public override string ToString() {
            // A null name falls back to the empty string, so display code always receives a
            // string.
            return this.MatGrpName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'PayTerm' domain class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings" +
        ".GeneralSetup")]
    public sealed partial class PayTerm : Entity {
        
        /// <summary>
        /// Leaves PayTermId at 0 and both required strings null until they are assigned.
        /// </summary>
        public PayTerm() {
        }
        
        /// <summary>
        /// Gets or sets the 'Descr' value.
        /// </summary>
        [Required()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.OnDescrChanging(value);
                    this.RaiseDataMemberChanging("Descr");
                    // Required with StringLength(255) rejects a null description, an empty one or
                    // one longer than 255 characters.
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }
        private string _descr;
        
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        
        /// <summary>
        /// Gets or sets the 'PayTermCd' value.
        /// </summary>
        [Required()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PayTermCd {
            get {
                return this._payTermCd;
            }
            set {
                if ((this._payTermCd != value)) {
                    this.OnPayTermCdChanging(value);
                    this.RaiseDataMemberChanging("PayTermCd");
                    // The code is Required and limited to 20 characters, far shorter than the
                    // description.
                    this.ValidateProperty("PayTermCd", value);
                    this._payTermCd = value;
                    this.RaiseDataMemberChanged("PayTermCd");
                    this.OnPayTermCdChanged();
                }
            }
        }
        private string _payTermCd;
        
        partial void OnPayTermCdChanging(string value);
        partial void OnPayTermCdChanged();
        
        /// <summary>
        /// Gets or sets the 'PayTermId' value.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int PayTermId {
            get {
                return this._payTermId;
            }
            set {
                if ((this._payTermId != value)) {
                    this.OnPayTermIdChanging(value);
                    // Like the other keys, this one raises only PropertyChanged after validation,
                    // not the data-member notifications.
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaisePropertyChanged("PayTermId");
                    this.OnPayTermIdChanged();
                }
            }
        }
        private int _payTermId;
        
        partial void OnPayTermIdChanging(int value);
        partial void OnPayTermIdChanged();
        /// <summary>
        /// Computes a value from the key properties of the 'PayTerm' instance.
        /// </summary>
        /// <returns>An object containing the key values of the current instance.</returns>
        public override object GetIdentity() {
            // Identity is PayTermId alone; PayTermCd plays no part in it.
            return this._payTermId;
        }

        /// <summary>
        /// Returns a string representation of the PayTerm.
        /// </summary>
        public override string ToString() {
            // Concatenation treats null as empty: a code of NET30 with the description Net 30 days
            // gives "NET30 - Net 30 days", and a null description gives "NET30 - " with a trailing
            // space.
            return this.PayTermCd + " - " + this.Descr;
        }
    }
    
    /// <summary>
    /// The 'Ress' domain class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings" +
        ".GeneralSetup")]
    public sealed partial class Ress : Entity {
        
        /// <summary>
        /// Leaves RessID at 0, the nullable ids and UserExpireDate null, both flags false and
        /// RessTypeID 0.
        /// </summary>
        public Ress() {
        }
        
        /// <summary>
        /// Gets or sets the 'ParentResId' value.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                // Ress members carry RoundtripOriginal but, unlike those of the other two classes,
                // no ConcurrencyCheck, so their originals are sent back without being marked for
                // concurrency comparison.
                if ((this._parentResId != value)) {
                    this.OnParentResIdChanging(value);
                    // A parent id of null and one of 0 are different values here; only a switch
                    // between them or between two ids raises events.
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                    this.OnParentResIdChanged();
                }
            }
        }
        private System.Nullable<int> _parentResId;
        
        partial void OnParentResIdChanging(System.Nullable<int> value);
        partial void OnParentResIdChanged();
        
        /// <summary>
        /// Gets or sets the 'PorId' value.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PorId {
            get {
                return this._porId;
            }
            set {
                if ((this._porId != value)) {
                    this.OnPorIdChanging(value);
                    this.RaiseDataMemberChanging("PorId");
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                    this.OnPorIdChanged();
                }
            }
        }
        private System.Nullable<int> _porId;
        
        partial void OnPorIdChanging(System.Nullable<int> value);
        partial void OnPorIdChanged();
        
        /// <summary>
        /// Gets or sets the 'ResDepId' value.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResDepId {
            get {
                return this._resDepId;
            }
            set {
                if ((this._resDepId != value)) {
                    this.OnResDepIdChanging(value);
                    this.RaiseDataMemberChanging("ResDepId");
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                    this.OnResDepIdChanged();
                }
            }
        }
        private System.Nullable<int> _resDepId;
        
        partial void OnResDepIdChanging(System.Nullable<int> value);
        partial void OnResDepIdChanged();
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [StringLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                // ResInitials has StringLength(50) but no Required, so null passes validation and
                // then shows as empty parentheses in ToString.
                if ((this._resInitials != value)) {
                    this.OnResInitialsChanging(value);
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                    this.OnResInitialsChanged();
                }
            }
        }
        private string _resInitials;
        
        partial void OnResInitialsChanging(string value);
        partial void OnResInitialsChanged();
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                // Bool comparison means setting true when already true raises nothing and skips
                // both hooks.
                if ((this._ressAktiv != value)) {
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }
        private bool _ressAktiv;
        
        partial void OnRessAktivChanging(bool value);
        partial void OnRessAktivChanged();
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            // DatabaseGenerated(Identity) marks RessID as assigned by the database on insert, so a
            // new Ress normally keeps 0 here until a stored value arrives.
            set {
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    // Validation still runs on the key even though the store generates it.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        private int _ressID;
        
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                // RessNavn is the one Required member of Ress and is limited to 255 characters.
                if ((this._ressNavn != value)) {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        private string _ressNavn;
        
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                // RessTypeID is a short, so the comparison and the hook parameter use short rather
                // than int.
                if ((this._ressTypeID != value)) {
                    this.OnRessTypeIDChanging(value);
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
                }
            }
        }
        private short _ressTypeID;
        
        partial void OnRessTypeIDChanging(short value);
        partial void OnRessTypeIDChanged();
        
        /// <summary>
        /// Gets or sets the 'UserAccess' value.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserAccess {
            get {
                return this._userAccess;
            }
            set {
                if ((this._userAccess != value)) {
                    this.OnUserAccessChanging(value);
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                    this.OnUserAccessChanged();
                }
            }
        }
        private bool _userAccess;
        
        partial void OnUserAccessChanging(bool value);
        partial void OnUserAccessChanged();
        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                // A nullable int, so null and 0 are distinct account types to the change check.
                if ((this._userAcountType != value)) {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        private System.Nullable<int> _userAcountType;
        
        partial void OnUserAcountTypeChanging(System.Nullable<int> value);
        partial void OnUserAcountTypeChanged();
        
        /// <summary>
        /// Gets or sets the 'UserExpireDate' value.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UserExpireDate {
            get {
                return this._userExpireDate;
            }
            set {
                // The lifted DateTime? comparison counts any difference in ticks as a change, and
                // null against null as no change.
                if ((this._userExpireDate != value)) {
                    this.OnUserExpireDateChanging(value);
                    this.RaiseDataMemberChanging("UserExpireDate");
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                    this.OnUserExpireDateChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _userExpireDate;
        
        partial void OnUserExpireDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUserExpireDateChanged();
        /// <summary>
        /// Computes a value from the key properties of the 'Ress' instance.
        /// </summary>
        /// <returns>An object containing the key values of the current instance.</returns>
        public override object GetIdentity() {
            // Identity is RessID alone; ParentResId and the other ids do not take part.
            return this._ressID;
        }

        /// <summary>
        /// Returns a string representation of the Ress.
        /// </summary>
        public override string ToString() {
            // Formats the name, then the initials in parentheses: a RessNavn of Planner with
            // ResInitials of PL gives "Planner (PL)", and a null argument formats as empty, giving
            // "Planner ()".
            return string.Format("{0} ({1})", this.RessNavn, this.ResInitials);
        }
    }
}
