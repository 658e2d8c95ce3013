/*
 * Defines a client-side WCF RIA Services entity for one standard text record: a headline, a
 * description, a type ID, an optional sort index and an optional EmpId, keyed by ID. Each property
 * setter follows the same sequence. It checks whether the value really changed, calls the matching
 * partial Changing hook, raises the change notification, validates against the property's
 * annotations, stores the value, raises the changed notification and calls the Changed hook.
 * GetIdentity returns the same ID field marked as the key, so the entity container can look up the
 * record by that integer.
 */
namespace WorkBook.Server.Services.Setup.StandardTexts {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.StandardTe" +
        "xts")]
    public sealed partial class wbStdDescription : Entity {
        /// <summary>
        /// Null means no EmpId is set, which the setter treats as distinct from 0.
        /// </summary>
        private System.Nullable<int> _empId;
        
        /// <summary>
        /// Backing field for the key; GetIdentity reads this field directly.
        /// </summary>
        private int _id;
        
        private System.Nullable<int> _sortIndex;
        
        private string _txtDescription;
        
        private string _txtHeadline;
        
        private int _txtTypeID;
        
        /// <summary>
        /// OnCreated is a partial method, so if no other part of the class gives it a body the call
        /// has no effect.
        /// </summary>
        public wbStdDescription() {
            this.OnCreated();
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> EmpId {
            get {
                return this._empId;
            }
            set {
                System.Nullable<int> oldValue = this._empId;
                // Both parts of the test are needed: null and 0 share GetValueOrDefault() == 0.
                // For example, old null and new 0 differ only on HasValue and so count as a
                // change, while old 5 and new 5 pass neither test and nothing is raised.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()
                            || (oldValue.HasValue != value.HasValue))) {
                    this.OnEmpIdChanging(value);
                    // Raised before the field is written, so the entity can still see the prior
                    // value, which the RoundtripOriginal and ConcurrencyCheck attributes rely on.
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets a new entity get its ID once but marks it
        /// read-only afterwards. DatabaseGenerated(Identity) marks the value as produced by the
        /// store.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // The key raises plain RaisePropertyChanged rather than the DataMember
                    // changing/changed pair the other properties use, so an ID change goes through
                    // a different notification path.
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                System.Nullable<int> oldValue = this._sortIndex;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()
                            || (oldValue.HasValue != value.HasValue))) {
                    this.OnSortIndexChanging(value);
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                    this.OnSortIndexChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TxtDescription {
            get {
                return this._txtDescription;
            }
            set {
                // String != compares contents, so assigning an equal string raises nothing, while
                // null and "" are treated as different values.
                if ((this._txtDescription != value)) {
                    this.OnTxtDescriptionChanging(value);
                    this.RaiseDataMemberChanging("TxtDescription");
                    this.ValidateProperty("TxtDescription", value);
                    this._txtDescription = value;
                    this.RaiseDataMemberChanged("TxtDescription");
                    this.OnTxtDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// The StringLength(250) limit is what ValidateProperty checks this value against before it
        /// is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string TxtHeadline {
            get {
                return this._txtHeadline;
            }
            set {
                if ((this._txtHeadline != value)) {
                    this.OnTxtHeadlineChanging(value);
                    this.RaiseDataMemberChanging("TxtHeadline");
                    this.ValidateProperty("TxtHeadline", value);
                    this._txtHeadline = value;
                    this.RaiseDataMemberChanged("TxtHeadline");
                    this.OnTxtHeadlineChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TxtTypeID {
            get {
                return this._txtTypeID;
            }
            set {
                if ((this._txtTypeID != value)) {
                    this.OnTxtTypeIDChanging(value);
                    this.RaiseDataMemberChanging("TxtTypeID");
                    this.ValidateProperty("TxtTypeID", value);
                    this._txtTypeID = value;
                    this.RaiseDataMemberChanged("TxtTypeID");
                    this.OnTxtTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// Each partial hook below only runs if another part of this partial class implements it;
        /// the setters above call them in Changing-then-Changed order around the store.
        /// </summary>
        partial void OnCreated();
        
        partial void OnEmpIdChanging(System.Nullable<int> value);
        
        partial void OnEmpIdChanged();
        
        partial void OnIDChanging(int value);

        partial void OnIDChanged();
        
        partial void OnSortIndexChanging(System.Nullable<int> value);

        partial void OnSortIndexChanged();
        
        partial void OnTxtDescriptionChanging(string value);
        
        partial void OnTxtDescriptionChanged();
        
        partial void OnTxtHeadlineChanging(string value);
        
        partial void OnTxtHeadlineChanged();
        
        partial void OnTxtTypeIDChanging(int value);
        
        partial void OnTxtTypeIDChanged();

        /// <summary>
        /// Returns the boxed int key, so two instances with the same ID share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
