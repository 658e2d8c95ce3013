/*
 * Holds one row of a resource-search result as a client-side RIA Services entity. The row has a
 * record id, the id of the search it came from, an owner name and title, a manual-addition flag,
 * and two parallel blocks of contact and parent details (address, phones, email, name, resource
 * id). Every data member except RecId uses one setter sequence: skip if unchanged, raise changing,
 * validate, store, raise changed. This way the entity's change tracking and its listeners see each
 * real edit once, with the old value still in place when the change is first announced. RecId is
 * the key: GetIdentity returns it, and its setter raises only a plain property-changed
 * notification. No member of this class carries a concurrency check.
 */
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The contract namespace must match the one the server-side type is serialized under, or
    /// DataContractSerializer will not map the members when rows are exchanged.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSearches")]
    public sealed class ResourceSearchRecordSet : Entity {
        
        /// <summary>
        /// Fields starting with _contact back the Contact* properties; writing them directly would
        /// bypass the changing and changed notifications and validation that the setters perform.
        /// </summary>
        private string _contactAddress1;
        
        private string _contactAddress2;
        
        private string _contactCity;
        
        private string _contactCountry;
        
        private string _contactCounty;
        
        private string _contactEmail;
        
        private string _contactMobile;
        
        private string _contactName;
        
        private string _contactPostCode;
        
        /// <summary>
        /// Integer id of the contact resource; a row whose value was never set reads 0, the int
        /// default.
        /// </summary>
        private int _contactResourceId;
        
        private string _contactState;
        
        private string _contactTel1;
        
        private string _contactTel2;
        
        private string _contactTitle;
        
        /// <summary>
        /// Flag carried and serialized with the row; nothing in this class reads it or reacts to
        /// it.
        /// </summary>
        private bool _manuallyAdded;
        
        /// <summary>
        /// Fields starting with _parent back the Parent* properties and mirror the contact block
        /// field for field.
        /// </summary>
        private string _parentAddress1;
        
        private string _parentAddress2;
        
        private string _parentCity;
        
        private string _parentCountry;
        
        private string _parentCounty;
        
        private string _parentEmail;
        
        private string _parentMobile;
        
        private string _parentName;
        
        private string _parentPostCode;
        
        /// <summary>
        /// Integer id of the parent resource, reading 0 until assigned, like the contact id.
        /// </summary>
        private int _parentResourceId;
        
        private string _parentState;
        
        private string _parentTel1;
        
        private string _parentTel2;
        
        /// <summary>
        /// Backing store for the key; GetIdentity reads this field directly rather than going
        /// through the property.
        /// </summary>
        private System.Guid _recId;
        
        /// <summary>
        /// Plain integer naming the search this row belongs to; here it is an ordinary data member,
        /// not a key or an association.
        /// </summary>
        private int _resourceSearchId;
        
        private string _searchOwnerName;
        
        private string _title;

        /// <summary>
        /// Each [DataMember] property is serialized through the data contract, and its setter is
        /// the only path in this class that records a change.
        /// </summary>
        [DataMember()]
        public string ContactAddress1 {
            get {
                return this._contactAddress1;
            }
            set {
                // String != compares contents, so assigning "A" over "A" raises nothing, while
                // null over "" counts as a change and runs the whole sequence.
                if ((this._contactAddress1 != value)) {
                    // The changing notification comes before validation and the write, so it is
                    // raised while the field still holds its previous value.
                    this.RaiseDataMemberChanging("ContactAddress1");
                    // ValidateProperty runs before the write, so validation registered for the
                    // member sees the incoming value while the old one is still stored.
                    this.ValidateProperty("ContactAddress1", value);
                    this._contactAddress1 = value;
                    // Changed is raised only after the field holds the new value, so a listener
                    // that reads the property back gets the updated text.
                    this.RaiseDataMemberChanged("ContactAddress1");
                }
            }
        }
        
        [DataMember()]
        public string ContactAddress2 {
            get {
                return this._contactAddress2;
            }
            set {
                if ((this._contactAddress2 != value)) {
                    this.RaiseDataMemberChanging("ContactAddress2");
                    this.ValidateProperty("ContactAddress2", value);
                    this._contactAddress2 = value;
                    this.RaiseDataMemberChanged("ContactAddress2");
                }
            }
        }
        
        [DataMember()]
        public string ContactCity {
            get {
                return this._contactCity;
            }
            set {
                if ((this._contactCity != value)) {
                    this.RaiseDataMemberChanging("ContactCity");
                    this.ValidateProperty("ContactCity", value);
                    this._contactCity = value;
                    this.RaiseDataMemberChanged("ContactCity");
                }
            }
        }
        
        [DataMember()]
        public string ContactCountry {
            get {
                return this._contactCountry;
            }
            set {
                if ((this._contactCountry != value)) {
                    this.RaiseDataMemberChanging("ContactCountry");
                    this.ValidateProperty("ContactCountry", value);
                    this._contactCountry = value;
                    this.RaiseDataMemberChanged("ContactCountry");
                }
            }
        }
        
        [DataMember()]
        public string ContactCounty {
            get {
                return this._contactCounty;
            }
            set {
                if ((this._contactCounty != value)) {
                    this.RaiseDataMemberChanging("ContactCounty");
                    this.ValidateProperty("ContactCounty", value);
                    this._contactCounty = value;
                    this.RaiseDataMemberChanged("ContactCounty");
                }
            }
        }
        
        [DataMember()]
        public string ContactEmail {
            get {
                return this._contactEmail;
            }
            set {
                if ((this._contactEmail != value)) {
                    this.RaiseDataMemberChanging("ContactEmail");
                    this.ValidateProperty("ContactEmail", value);
                    this._contactEmail = value;
                    this.RaiseDataMemberChanged("ContactEmail");
                }
            }
        }
        
        [DataMember()]
        public string ContactMobile {
            get {
                return this._contactMobile;
            }
            set {
                if ((this._contactMobile != value)) {
                    this.RaiseDataMemberChanging("ContactMobile");
                    this.ValidateProperty("ContactMobile", value);
                    this._contactMobile = value;
                    this.RaiseDataMemberChanged("ContactMobile");
                }
            }
        }
        
        [DataMember()]
        public string ContactName {
            get {
                return this._contactName;
            }
            set {
                if ((this._contactName != value)) {
                    this.RaiseDataMemberChanging("ContactName");
                    this.ValidateProperty("ContactName", value);
                    this._contactName = value;
                    this.RaiseDataMemberChanged("ContactName");
                }
            }
        }
        
        [DataMember()]
        public string ContactPostCode {
            get {
                return this._contactPostCode;
            }
            set {
                if ((this._contactPostCode != value)) {
                    this.RaiseDataMemberChanging("ContactPostCode");
                    this.ValidateProperty("ContactPostCode", value);
                    this._contactPostCode = value;
                    this.RaiseDataMemberChanged("ContactPostCode");
                }
            }
        }
        
        /// <summary>
        /// Ints compare by value: setting 7 over 7 does nothing, while 7 over 0 raises both
        /// notifications and validates.
        /// </summary>
        [DataMember()]
        public int ContactResourceId {
            get {
                return this._contactResourceId;
            }
            set {
                if ((this._contactResourceId != value)) {
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                }
            }
        }
        
        [DataMember()]
        public string ContactState {
            get {
                return this._contactState;
            }
            set {
                if ((this._contactState != value)) {
                    this.RaiseDataMemberChanging("ContactState");
                    this.ValidateProperty("ContactState", value);
                    this._contactState = value;
                    this.RaiseDataMemberChanged("ContactState");
                }
            }
        }
        
        [DataMember()]
        public string ContactTel1 {
            get {
                return this._contactTel1;
            }
            set {
                if ((this._contactTel1 != value)) {
                    this.RaiseDataMemberChanging("ContactTel1");
                    this.ValidateProperty("ContactTel1", value);
                    this._contactTel1 = value;
                    this.RaiseDataMemberChanged("ContactTel1");
                }
            }
        }
        
        [DataMember()]
        public string ContactTel2 {
            get {
                return this._contactTel2;
            }
            set {
                if ((this._contactTel2 != value)) {
                    this.RaiseDataMemberChanging("ContactTel2");
                    this.ValidateProperty("ContactTel2", value);
                    this._contactTel2 = value;
                    this.RaiseDataMemberChanged("ContactTel2");
                }
            }
        }
        
        [DataMember()]
        public string ContactTitle {
            get {
                return this._contactTitle;
            }
            set {
                if ((this._contactTitle != value)) {
                    this.RaiseDataMemberChanging("ContactTitle");
                    this.ValidateProperty("ContactTitle", value);
                    this._contactTitle = value;
                    this.RaiseDataMemberChanged("ContactTitle");
                }
            }
        }
        
        /// <summary>
        /// For a bool, only a flip from false to true or back reaches the notifications; repeating
        /// the same value is ignored.
        /// </summary>
        [DataMember()]
        public bool ManuallyAdded {
            get {
                return this._manuallyAdded;
            }
            set {
                if ((this._manuallyAdded != value)) {
                    this.RaiseDataMemberChanging("ManuallyAdded");
                    this.ValidateProperty("ManuallyAdded", value);
                    this._manuallyAdded = value;
                    this.RaiseDataMemberChanged("ManuallyAdded");
                }
            }
        }
        
        /// <summary>
        /// Parent properties use exactly the same setter steps as the contact ones, each under its
        /// own member name.
        /// </summary>
        [DataMember()]
        public string ParentAddress1 {
            get {
                return this._parentAddress1;
            }
            set {
                if ((this._parentAddress1 != value)) {
                    this.RaiseDataMemberChanging("ParentAddress1");
                    this.ValidateProperty("ParentAddress1", value);
                    this._parentAddress1 = value;
                    this.RaiseDataMemberChanged("ParentAddress1");
                }
            }
        }
        
        [DataMember()]
        public string ParentAddress2 {
            get {
                return this._parentAddress2;
            }
            set {
                if ((this._parentAddress2 != value)) {
                    this.RaiseDataMemberChanging("ParentAddress2");
                    this.ValidateProperty("ParentAddress2", value);
                    this._parentAddress2 = value;
                    this.RaiseDataMemberChanged("ParentAddress2");
                }
            }
        }
        
        [DataMember()]
        public string ParentCity {
            get {
                return this._parentCity;
            }
            set {
                if ((this._parentCity != value)) {
                    this.RaiseDataMemberChanging("ParentCity");
                    this.ValidateProperty("ParentCity", value);
                    this._parentCity = value;
                    this.RaiseDataMemberChanged("ParentCity");
                }
            }
        }
        
        [DataMember()]
        public string ParentCountry {
            get {
                return this._parentCountry;
            }
            set {
                if ((this._parentCountry != value)) {
                    this.RaiseDataMemberChanging("ParentCountry");
                    this.ValidateProperty("ParentCountry", value);
                    this._parentCountry = value;
                    this.RaiseDataMemberChanged("ParentCountry");
                }
            }
        }
        
        [DataMember()]
        public string ParentCounty {
            get {
                return this._parentCounty;
            }
            set {
                if ((this._parentCounty != value)) {
                    this.RaiseDataMemberChanging("ParentCounty");
                    this.ValidateProperty("ParentCounty", value);
                    this._parentCounty = value;
                    this.RaiseDataMemberChanged("ParentCounty");
                }
            }
        }
        
        [DataMember()]
        public string ParentEmail {
            get {
                return this._parentEmail;
            }
            set {
                if ((this._parentEmail != value)) {
                    this.RaiseDataMemberChanging("ParentEmail");
                    this.ValidateProperty("ParentEmail", value);
                    this._parentEmail = value;
                    this.RaiseDataMemberChanged("ParentEmail");
                }
            }
        }
        
        [DataMember()]
        public string ParentMobile {
            get {
                return this._parentMobile;
            }
            set {
                if ((this._parentMobile != value)) {
                    this.RaiseDataMemberChanging("ParentMobile");
                    this.ValidateProperty("ParentMobile", value);
                    this._parentMobile = value;
                    this.RaiseDataMemberChanged("ParentMobile");
                }
            }
        }
        
        [DataMember()]
        public string ParentName {
            get {
                return this._parentName;
            }
            set {
                if ((this._parentName != value)) {
                    this.RaiseDataMemberChanging("ParentName");
                    this.ValidateProperty("ParentName", value);
                    this._parentName = value;
                    this.RaiseDataMemberChanged("ParentName");
                }
            }
        }
        
        [DataMember()]
        public string ParentPostCode {
            get {
                return this._parentPostCode;
            }
            set {
                if ((this._parentPostCode != value)) {
                    this.RaiseDataMemberChanging("ParentPostCode");
                    this.ValidateProperty("ParentPostCode", value);
                    this._parentPostCode = value;
                    this.RaiseDataMemberChanged("ParentPostCode");
                }
            }
        }
        
        [DataMember()]
        public int ParentResourceId {
            get {
                return this._parentResourceId;
            }
            set {
                if ((this._parentResourceId != value)) {
                    this.RaiseDataMemberChanging("ParentResourceId");
                    this.ValidateProperty("ParentResourceId", value);
                    this._parentResourceId = value;
                    // The member-name string passed to each notification must equal the property
                    // name, or the change is reported against a different member.
                    this.RaiseDataMemberChanged("ParentResourceId");
                }
            }
        }
        
        [DataMember()]
        public string ParentState {
            get {
                return this._parentState;
            }
            set {
                if ((this._parentState != value)) {
                    this.RaiseDataMemberChanging("ParentState");
                    this.ValidateProperty("ParentState", value);
                    this._parentState = value;
                    this.RaiseDataMemberChanged("ParentState");
                }
            }
        }
        
        [DataMember()]
        public string ParentTel1 {
            get {
                return this._parentTel1;
            }
            set {
                if ((this._parentTel1 != value)) {
                    this.RaiseDataMemberChanging("ParentTel1");
                    this.ValidateProperty("ParentTel1", value);
                    this._parentTel1 = value;
                    this.RaiseDataMemberChanged("ParentTel1");
                }
            }
        }
        
        [DataMember()]
        public string ParentTel2 {
            get {
                return this._parentTel2;
            }
            set {
                if ((this._parentTel2 != value)) {
                    this.RaiseDataMemberChanging("ParentTel2");
                    this.ValidateProperty("ParentTel2", value);
                    this._parentTel2 = value;
                    this.RaiseDataMemberChanged("ParentTel2");
                }
            }
        }
        
        /// <summary>
        /// Key member: Editable(false, AllowInitialValue=true) allows a first value to be given and
        /// marks later edits as not allowed. RoundtripOriginal sends the value as first loaded back
        /// with an update.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid RecId {
            get {
                return this._recId;
            }
            set {
                // Guid != compares the 128-bit values, so assigning an equal Guid is a no-op.
                if ((this._recId != value)) {
                    // Unlike the other members, no data-member changing notification is raised, so
                    // the key is not handled as an ordinary tracked edit; ValidateProperty still
                    // runs first.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Only a plain PropertyChanged follows, which listeners see but which is not
                    // reported as a data-member change.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// The value can equal a Search's ResourceSearchId, but no association attribute links the
        /// two here, so nothing loads or updates that Search from this row.
        /// </summary>
        [DataMember()]
        public int ResourceSearchId {
            get {
                return this._resourceSearchId;
            }
            set {
                if ((this._resourceSearchId != value)) {
                    this.RaiseDataMemberChanging("ResourceSearchId");
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaiseDataMemberChanged("ResourceSearchId");
                }
            }
        }
        
        /// <summary>
        /// The owner is carried as text only; the row keeps no owner resource id.
        /// </summary>
        [DataMember()]
        public string SearchOwnerName {
            get {
                return this._searchOwnerName;
            }
            set {
                if ((this._searchOwnerName != value)) {
                    this.RaiseDataMemberChanging("SearchOwnerName");
                    this.ValidateProperty("SearchOwnerName", value);
                    this._searchOwnerName = value;
                    this.RaiseDataMemberChanged("SearchOwnerName");
                }
            }
        }
        
        /// <summary>
        /// No Required or StringLength attribute is declared here, unlike Search.Title, so this
        /// class places no length or presence rule on the title.
        /// </summary>
        [DataMember()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Identity used to match instances within an entity set: two rows with the same RecId
        /// count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
