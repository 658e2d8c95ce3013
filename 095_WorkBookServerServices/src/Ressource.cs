/*
 * Maps the dbo.Ress table to a LINQ to SQL entity. Each scalar property wraps a private field and
 * ignores an assignment equal to the current value; otherwise it raises a changing event, writes
 * the field, then raises a changed event naming the property. Three single-valued associations
 * live in EntityRef fields. A collection of favorites lives in an EntitySet whose attach and
 * detach callbacks keep each favorite's Ressource back-reference pointing at this instance. Two
 * extra properties carry values that are never stored. A nested metadata class, linked through
 * MetadataType, asks RIA domain services to send the responsible employee and the favorites along
 * with each resource.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    
    /// <summary>
    /// Kunden
    /// </summary>

    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Ressource.RessourceMetaData))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public class Ressource : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// One shared argument with an empty property name serves every PropertyChanging event, so
        /// nothing is allocated per change. Listeners are told that something will change, not
        /// which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing fields: each column's Storage setting lets LINQ to SQL read and write these
        /// directly when loading rows, so loading bypasses the setters and raises no events.
        /// </summary>
        private int _RessourceID;
        
        private string _Name;
        
        private short _RessourceType;
        
        private string _Adress1;
        
        private string _Adress2;
        
        private string _CountryCode;
        
        private string _PostCode;
        
        private string _City;
        
        private string _Website;
        
        private string _Phone1;
        
        private string _Phone2;
        
        private string _MobilePhone;
        
        private string _Fax;
        
        private System.Nullable<int> _IndustryCode;
        
        private bool _Active;
        
        private bool _RessUse;
        
        private string _Email;
        
        private System.Nullable<int> _ParentRessourceId;
        
        private string _Initials;
        
        private System.Nullable<int> _UpdateId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        private bool _IsPartner;
        
        private System.Nullable<int> _CountryCountyId;
        
        private System.Nullable<int> _CountryStateId;
        
        private System.Nullable<int> _RessFktID;
        
        private System.Nullable<int> _RessAnsvar;
        
        /// <summary>
        /// EntityRef holds a deferred single reference. The related row is fetched on first access
        /// of Entity unless a value has already been loaded or assigned.
        /// </summary>
        private EntityRef<CountryState> _CountryState;
        
        private EntityRef<CountryCounty> _CountryCounty;
        
        private EntityRef<EmpResponsible> _Emps;
        
        /// <summary>
        /// Holds the ResourceFavorite rows whose FavoriteResourceId equals this RessourceID, as
        /// declared on the ResourceFavorites property.
        /// </summary>
        private EntitySet<ResourceFavorite> _ResourceFavorites;
    
        /// <summary>
        /// Returns the display name, so the entity shows as its Name wherever it is turned into
        /// text.
        /// </summary>
        public override string ToString()
        {
            return this.Name.ToString();
        }

        /// <summary>
        /// Association references start in their default, not-yet-assigned state. The favorites set
        /// gets the attach and detach callbacks here, so every later add or remove rewires that
        /// favorite's back-reference.
        /// </summary>
        public Ressource() {
            this._CountryState = default(EntityRef<CountryState>);
            this._CountryCounty = default(EntityRef<CountryCounty>);
            this._Emps = default(EntityRef<EmpResponsible>);
            this._ResourceFavorites = new EntitySet<ResourceFavorite>(new Action<ResourceFavorite>(this.attach_ResourceFavorites), new Action<ResourceFavorite>(this.detach_ResourceFavorites));
        }
        
        /// <summary>
        /// Primary key filled by the database identity column: it stays 0 on a new instance, and
        /// AutoSync.OnInsert copies the generated number back into _RessourceID after the insert.
        /// UpdateCheck.Never, used on every column of this class, keeps the column out of the
        /// optimistic concurrency WHERE clause. An update therefore succeeds even if another writer
        /// has changed the row since it was read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessID", Storage="_RessourceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessourceID {
            get {
                return this._RessourceID;
            }
            set {
                if ((this._RessourceID != value)) {
                    // Raising the changing event before the field is written lets a tracking
                    // DataContext copy the original values first. Writing first would record the
                    // new value as the original, and the change would not be saved.
                    this.SendPropertyChanging();
                    this._RessourceID = value;
                    this.SendPropertyChanged("RessourceID");
                }
            }
        }
        
        /// <summary>
        /// This column is required (NOT NULL, CanBeNull=false). String != compares content, so
        /// assigning an equal string held in another instance raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessNavn", Storage="_Name", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                if ((this._Name != value)) {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// RessTypeID is a SmallInt column, hence the short type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessTypeID", Storage="_RessourceType", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short RessourceType {
            get {
                return this._RessourceType;
            }
            set {
                if ((this._RessourceType != value)) {
                    this.SendPropertyChanging();
                    this._RessourceType = value;
                    this.SendPropertyChanged("RessourceType");
                }
            }
        }
        
        /// <summary>
        /// Where Name= is given, the column name differs from the property name. LINQ queries use
        /// the property, and the generated SQL uses the listed column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="AdrL1", Storage="_Adress1", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Adress1 {
            get {
                return this._Adress1;
            }
            set {
                if ((this._Adress1 != value)) {
                    this.SendPropertyChanging();
                    this._Adress1 = value;
                    this.SendPropertyChanged("Adress1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="AdrL2", Storage="_Adress2", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Adress2 {
            get {
                return this._Adress2;
            }
            set {
                if ((this._Adress2 != value)) {
                    this.SendPropertyChanging();
                    this._Adress2 = value;
                    this.SendPropertyChanged("Adress2");
                }
            }
        }
        
        /// <summary>
        /// The column holds at most 5 characters. The setter does not check length, so an over-long
        /// value only shows up as an error when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="LandekodeID", Storage="_CountryCode", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
        public string CountryCode {
            get {
                return this._CountryCode;
            }
            set {
                if ((this._CountryCode != value)) {
                    this.SendPropertyChanging();
                    this._CountryCode = value;
                    this.SendPropertyChanged("CountryCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="PostKodeID", Storage="_PostCode", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string PostCode {
            get {
                return this._PostCode;
            }
            set {
                if ((this._PostCode != value)) {
                    this.SendPropertyChanging();
                    this._PostCode = value;
                    this.SendPropertyChanged("PostCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="ByNavn", Storage="_City", DbType="nvarchar(150)", UpdateCheck=UpdateCheck.Never)]
        public string City {
            get {
                return this._City;
            }
            set {
                if ((this._City != value)) {
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Webadr", Storage="_Website", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Website {
            get {
                return this._Website;
            }
            set {
                if ((this._Website != value)) {
                    this.SendPropertyChanging();
                    this._Website = value;
                    this.SendPropertyChanged("Website");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tel1", Storage="_Phone1", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Phone1 {
            get {
                return this._Phone1;
            }
            set {
                if ((this._Phone1 != value)) {
                    this.SendPropertyChanging();
                    this._Phone1 = value;
                    this.SendPropertyChanged("Phone1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tel2", Storage="_Phone2", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Phone2 {
            get {
                return this._Phone2;
            }
            set {
                if ((this._Phone2 != value)) {
                    this.SendPropertyChanging();
                    this._Phone2 = value;
                    this.SendPropertyChanged("Phone2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TelMobil", Storage="_MobilePhone", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string MobilePhone {
            get {
                return this._MobilePhone;
            }
            set {
                if ((this._MobilePhone != value)) {
                    this.SendPropertyChanging();
                    this._MobilePhone = value;
                    this.SendPropertyChanged("MobilePhone");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Fax {
            get {
                return this._Fax;
            }
            set {
                if ((this._Fax != value)) {
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Nullable comparison: null to null is equal and raises nothing, while null to 0 or 0 to
        /// null counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="BranchekodeID", Storage="_IndustryCode", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> IndustryCode {
            get {
                return this._IndustryCode;
            }
            set {
                if ((this._IndustryCode != value)) {
                    this.SendPropertyChanging();
                    this._IndustryCode = value;
                    this.SendPropertyChanged("IndustryCode");
                }
            }
        }
        
        /// <summary>
        /// Active, RessUse and IsPartner are NOT NULL bit columns, so they are plain bool and a new
        /// instance starts with false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessAktiv", Storage="_Active", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Active {
            get {
                return this._Active;
            }
            set {
                if ((this._Active != value)) {
                    this.SendPropertyChanging();
                    this._Active = value;
                    this.SendPropertyChanged("Active");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessUse {
            get {
                return this._RessUse;
            }
            set {
                if ((this._RessUse != value)) {
                    this.SendPropertyChanging();
                    this._RessUse = value;
                    this.SendPropertyChanged("RessUse");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Email {
            get {
                return this._Email;
            }
            set {
                if ((this._Email != value)) {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Holds a related resource id as a plain nullable value; no association object is mapped
        /// from it in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="ParentResId", Storage="_ParentRessourceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ParentRessourceId {
            get {
                return this._ParentRessourceId;
            }
            set {
                if ((this._ParentRessourceId != value)) {
                    this.SendPropertyChanging();
                    this._ParentRessourceId = value;
                    this.SendPropertyChanged("ParentRessourceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="ResInitials", Storage="_Initials", DbType="nvarchar(10)", UpdateCheck=UpdateCheck.Never)]
        public string Initials {
            get {
                return this._Initials;
            }
            set {
                if ((this._Initials != value)) {
                    this.SendPropertyChanging();
                    this._Initials = value;
                    this.SendPropertyChanged("Initials");
                }
            }
        }
        
        /// <summary>
        /// UpdateId and UpdateDate are ordinary columns. Nothing in this class sets them when
        /// saving, so the code that changes a row has to fill them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> UpdateId {
            get {
                return this._UpdateId;
            }
            set {
                if ((this._UpdateId != value)) {
                    this.SendPropertyChanging();
                    this._UpdateId = value;
                    this.SendPropertyChanged("UpdateId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._UpdateDate;
            }
            set {
                if ((this._UpdateDate != value)) {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPartner", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool IsPartner {
            get {
                return this._IsPartner;
            }
            set {
                if ((this._IsPartner != value)) {
                    this.SendPropertyChanging();
                    this._IsPartner = value;
                    this.SendPropertyChanged("IsPartner");
                }
            }
        }
        
        /// <summary>
        /// CountryCountyId and CountryStateId are the keys the CountryCounty and CountryState
        /// associations match on. RessAnsvar plays the same part for EmpResponsible.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> CountryCountyId {
            get {
                return this._CountryCountyId;
            }
            set {
                if ((this._CountryCountyId != value)) {
                    this.SendPropertyChanging();
                    this._CountryCountyId = value;
                    this.SendPropertyChanged("CountryCountyId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> CountryStateId {
            get {
                return this._CountryStateId;
            }
            set {
                if ((this._CountryStateId != value)) {
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFktID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> RessFktID {
            get {
                return this._RessFktID;
            }
            set {
                if ((this._RessFktID != value)) {
                    this.SendPropertyChanging();
                    this._RessFktID = value;
                    this.SendPropertyChanged("RessFktID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._RessAnsvar;
            }
            set {
                if ((this._RessAnsvar != value)) {
                    this.SendPropertyChanging();
                    this._RessAnsvar = value;
                    this.SendPropertyChanged("RessAnsvar");
                }
            }
        }
        
        /// <summary>
        /// Matches CountryStateId on both sides and expects at most one state (IsUnique). The
        /// setter keeps the state's Ressource back-reference in step but does not write
        /// CountryStateId itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ressource_CountryState", Storage="_CountryState", ThisKey="CountryStateId", OtherKey="CountryStateId", IsUnique=true, IsForeignKey=false)]
        public CountryState CountryState {
            get {
                return this._CountryState.Entity;
            }
            set {
                CountryState previousValue = this._CountryState.Entity;
                // The HasLoadedOrAssignedValue test lets the first assignment through even when it
                // equals the current Entity, for example null before anything was loaded. That
                // assignment marks the reference as assigned, so no lazy load replaces it later.
                if (((previousValue != value) 
                            || (this._CountryState.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Detaches the old state: the local reference is dropped first, then the old
                    // state's Ressource is cleared so it no longer points here.
                    if ((previousValue != null)) {
                        this._CountryState.Entity = null;
                        previousValue.Ressource = null;
                    }
                    this._CountryState.Entity = value;
                    // Example: switching from state A to state B raises one PropertyChanging, sets
                    // A.Ressource to null and B.Ressource to this, then raises PropertyChanged for
                    // CountryState. Assigning A again while A is already held does nothing.
                    if ((value != null)) {
                        value.Ressource = this;
                    }
                    this.SendPropertyChanged("CountryState");
                }
            }
        }

        /// <summary>
        /// Same pattern as CountryState, keyed on CountryCountyId. It also requires the first
        /// assignment to mark the reference as assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ressource_CountryCounty", Storage="_CountryCounty", ThisKey="CountryCountyId", OtherKey="CountryCountyId", IsUnique=true, IsForeignKey=false)]
        public CountryCounty CountryCounty {
            get {
                return this._CountryCounty.Entity;
            }
            set {
                CountryCounty previousValue = this._CountryCounty.Entity;
                if (((previousValue != value) 
                            || (this._CountryCounty.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._CountryCounty.Entity = null;
                        previousValue.Ressource = null;
                    }
                    this._CountryCounty.Entity = value;
                    if ((value != null)) {
                        value.Ressource = this;
                    }
                    this.SendPropertyChanged("CountryCounty");
                }
            }
        }
        
        /// <summary>
        /// Joins RessAnsvar to EmpId of the related employee; the backing field is _Emps. Setting
        /// it updates the employee's Ressource but not RessAnsvar.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ressource_EmpResponsible", Storage="_Emps", ThisKey="RessAnsvar", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
        public EmpResponsible EmpResponsible {
            get {
                return this._Emps.Entity;
            }
            set {
                EmpResponsible previousValue = this._Emps.Entity;
                if (((previousValue != value) 
                            || (this._Emps.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Emps.Entity = null;
                        previousValue.Ressource = null;
                    }
                    this._Emps.Entity = value;
                    if ((value != null)) {
                        value.Ressource = this;
                    }
                    this.SendPropertyChanged("EmpResponsible");
                }
            }
        }
        
        /// <summary>
        /// One-to-many: every favorite whose FavoriteResourceId equals this RessourceID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ressource_ResourceFavorite", Storage="_ResourceFavorites", ThisKey="RessourceID", OtherKey="FavoriteResourceId")]
        public EntitySet<ResourceFavorite> ResourceFavorites {
            get {
                return this._ResourceFavorites;
            }
            set {
                // The existing set is kept and given the new items, so the attach and detach
                // callbacks wired in the constructor stay in place and the property never holds a
                // different set object.
                this._ResourceFavorites.Assign(value);
            }
        }
        
        #region Non-stored properties
        /// <summary>
        /// These properties have no Column attribute, so LINQ to SQL neither loads nor saves them.
        /// They stay null or false until code sets them, and as auto-properties they raise no
        /// change events.
        /// </summary>
        public string CountryName {
            get;
            set;
        }

        public bool isFavorite
        {
            get;
            set;
        }
        #endregion
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a subclass can change how the change is announced. It does nothing when no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds a fresh argument per call carrying the property name, unlike the shared changing
        /// argument.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when a favorite is added to the set: the change is announced first, then the
        /// favorite's Ressource is pointed at this resource.
        /// </summary>
        private void attach_ResourceFavorites(ResourceFavorite entity) {
            this.SendPropertyChanging();
            entity.Ressource = this;
        }
        
        /// <summary>
        /// Runs when a favorite is removed from the set: the change is announced, then the
        /// favorite's Ressource is cleared.
        /// </summary>
        private void detach_ResourceFavorites(ResourceFavorite entity) {
            this.SendPropertyChanging();
            entity.Ressource = null;
        }

        /// <summary>
        /// Companion class with a private constructor, so it is never instantiated. Only the
        /// attributes on its members matter; they apply to the Ressource properties with the same
        /// names.
        /// </summary>
        internal sealed class RessourceMetaData
        {

            private RessourceMetaData()
            {
            }

            /// <summary>
            /// Include makes the domain service send the related employee along with each resource
            /// it returns.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.Include]
            public EmpResponsible EmpResponsible
            {
                get;
                set;
            }

            /// <summary>
            /// Same for the favorites; the attribute is matched to the Ressource property by its
            /// name.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.Include]
            public ResourceFavorite ResourceFavorites
            {
                get;
                set;
            }
        }
    }
}
