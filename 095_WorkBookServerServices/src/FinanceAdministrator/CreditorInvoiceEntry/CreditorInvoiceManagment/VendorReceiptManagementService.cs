/*
 * Three LINQ to SQL entity classes, each mapped to one table: a county, a state and a sales tax
 * code lookup row. Every property setter follows one pattern: compare with the stored value, and
 * only if it differs raise PropertyChanging, assign the field, then raise PropertyChanged with the
 * property name, which lets a change tracker snapshot and detect edits. Each class also holds a
 * one-to-one foreign-key reference to a VendInvDtl. Its setter keeps both ends linked and copies
 * the key from that VendInvDtl into this row's primary key. Once that reference is set or loaded,
 * the primary key setter refuses direct changes. ToString supplies the display text for each row.
 */
using System;
using LinqToSql = System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{

    #region CountryCounty
    /// <summary>
    /// County row keyed by CountryCountyId; the two notification interfaces let a DataContext
    /// observe each edit before and after it happens.
    /// </summary>
    [LinqToSql.Table(Name="dbo.CountryCounty")]
    public class CountryCounty : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// A single static instance with an empty property name is reused for every
        /// PropertyChanging raise, so no allocation happens per set; listeners learn only that
        /// something on this object is about to change, not which property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private System.Nullable<int> _CountryCountyId;

        private int _CountryId;

        private string _CountyName;

        private string _StateName;

        private System.Nullable<int> _CountryStateId;

        /// <summary>
        /// Holds the associated VendInvDtl; HasLoadedOrAssignedValue stays false until the
        /// VendInvDtl setter runs or LINQ to SQL loads the reference, and the primary key setter
        /// checks exactly that flag.
        /// </summary>
        private System.Data.Linq.EntityRef<VendInvDtl> _VendInvDtl;

        public CountryCounty()
        {
            // Starts the reference empty, so the primary key may be assigned freely until a
            // VendInvDtl is attached.
            this._VendInvDtl = default(System.Data.Linq.EntityRef<VendInvDtl>);
        }

        /// <summary>
        /// The database generates this identity value, and AutoSync.OnInsert writes it back into
        /// the object after the insert; it is nullable so a new, unsaved row can carry null until
        /// then.
        /// </summary>
        [LinqToSql.Column(Storage="_CountryCountyId", AutoSync=LinqToSql.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public System.Nullable<int> CountryCountyId
        {
            get
            {
                return this._CountryCountyId;
            }
            set
            {
                // Nullable comparison: null against null counts as equal and raises nothing, while
                // null against 5 counts as a change.
                if ((this._CountryCountyId != value))
                {
                    // After a VendInvDtl is attached, this key mirrors that entity's CountyId, so
                    // a direct change is rejected. Example: attached with CountyId 7, setting 8
                    // throws, and setting 7 again is a no-op because the comparison above fails
                    // first.
                    if (this._VendInvDtl.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // PropertyChanging must fire before the field changes so a tracker can capture
                    // the original value; PropertyChanged fires after, once the new value is
                    // visible.
                    this.SendPropertyChanging();
                    this._CountryCountyId = value;
                    this.SendPropertyChanged("CountryCountyId");
                }
            }
        }

        [LinqToSql.Column(Storage="_CountryId", DbType="Int NOT NULL")]
        public int CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                // Assigning the same value raises neither event, so a no-op write leaves change
                // tracking untouched.
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Mapped as NOT NULL with CanBeNull=false, so a value must be set before the row is
        /// submitted; a new instance starts with null here.
        /// </summary>
        [LinqToSql.Column(Storage="_CountyName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CountyName
        {
            get
            {
                return this._CountyName;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, so changing "kent" to "Kent"
                // counts as a change and raises both events.
                if ((this._CountyName != value))
                {
                    this.SendPropertyChanging();
                    this._CountyName = value;
                    this.SendPropertyChanged("CountyName");
                }
            }
        }

        /// <summary>
        /// A nullable text column on the county row itself; nothing in this class keeps it
        /// consistent with CountryStateId below.
        /// </summary>
        [LinqToSql.Column(Storage="_StateName", DbType="NVarChar(250)")]
        public string StateName
        {
            get
            {
                return this._StateName;
            }
            set
            {
                if ((this._StateName != value))
                {
                    this.SendPropertyChanging();
                    this._StateName = value;
                    this.SendPropertyChanged("StateName");
                }
            }
        }

        [LinqToSql.Column(Storage="_CountryStateId", DbType="Int")]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._CountryStateId;
            }
            set
            {
                if ((this._CountryStateId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
                }
            }
        }

        /// <summary>
        /// This row's CountryCountyId is matched against VendInvDtl.CountyId, and IsForeignKey
        /// marks this side as the one holding the reference, which is why the setter below copies
        /// the key from the other entity.
        /// </summary>
        [LinqToSql.Association(Name="VendInvDtl_CountryCounty", Storage="_VendInvDtl", ThisKey="CountryCountyId", OtherKey="CountyId", IsForeignKey=true)]
        public VendInvDtl VendInvDtl
        {
            get
            {
                return this._VendInvDtl.Entity;
            }
            set
            {
                // Proceeds when the entity differs, and also when the reference was never loaded
                // or assigned, so a first assignment of null still marks it assigned and clears
                // the key.
                VendInvDtl previousValue = this._VendInvDtl.Entity;
                if (((previousValue != value) 
                            || (this._VendInvDtl.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Detach the old VendInvDtl first: this side is cleared before the other
                    // side's back-reference, so if that setter calls back into this one, it finds
                    // no previous entity to detach again.
                    if ((previousValue != null))
                    {
                        this._VendInvDtl.Entity = null;
                        previousValue.CountryCounty = null;
                    }
                    this._VendInvDtl.Entity = value;
                    if ((value != null))
                    {
                        // Links the new VendInvDtl back to this row, then copies its CountyId
                        // straight into the field; going through the CountryCountyId setter would
                        // throw now that the reference counts as assigned. Example: value.CountyId
                        // 12 makes CountryCountyId 12 with no event named for the key.
                        value.CountryCounty = this;
                        this._CountryCountyId = value.CountyId;
                    }
                    else
                    {
                        // Detaching leaves the key null rather than keeping the old id.
                        this._CountryCountyId = default(Nullable<int>);
                    }
                    // Only one PropertyChanged, named "VendInvDtl", is raised even though the key
                    // field changed as well.
                    this.SendPropertyChanged("VendInvDtl");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises with the shared empty-name arguments when anyone is subscribed; being virtual
        /// lets a derived class intercept every pre-change notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds fresh arguments on each call because, unlike the changing event, each one carries
        /// the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString()
        {
            // CountyName maps to a NOT NULL column, so loaded rows always have one. On a new
            // instance whose name is still null, this gives an empty string.
            return CountyName ?? String.Empty;
        }
    }
    #endregion

    #region CountryState
    /// <summary>
    /// State row keyed by CountryStateId, built on the same setter and association pattern as the
    /// county class, with StateId on VendInvDtl as the matched key.
    /// </summary>
    [LinqToSql.Table(Name="dbo.CountryState")]
    public class CountryState : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private System.Nullable<int> _CountryStateId;

        private int _CountryId;

        private string _StateName;

        private string _StateAbbreviation;

        /// <summary>
        /// Its loaded-or-assigned flag blocks direct edits of CountryStateId once a VendInvDtl is
        /// attached.
        /// </summary>
        private System.Data.Linq.EntityRef<VendInvDtl> _VendInvDtl;

        public CountryState()
        {
            this._VendInvDtl = default(System.Data.Linq.EntityRef<VendInvDtl>);
        }

        [LinqToSql.Column(Storage="_CountryStateId", AutoSync=LinqToSql.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._CountryStateId;
            }
            set
            {
                if ((this._CountryStateId != value))
                {
                    // Throws once the reference is set, because the key then mirrors
                    // VendInvDtl.StateId; assigning the value it already has is not an error,
                    // since the comparison above skips it.
                    if (this._VendInvDtl.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
                }
            }
        }

        [LinqToSql.Column(Storage="_CountryId", DbType="Int NOT NULL")]
        public int CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// StateName is required by the mapping, while StateAbbreviation below may be null.
        /// </summary>
        [LinqToSql.Column(Storage="_StateName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string StateName
        {
            get
            {
                return this._StateName;
            }
            set
            {
                if ((this._StateName != value))
                {
                    this.SendPropertyChanging();
                    this._StateName = value;
                    this.SendPropertyChanged("StateName");
                }
            }
        }

        [LinqToSql.Column(Storage="_StateAbbreviation", DbType="NVarChar(50)")]
        public string StateAbbreviation
        {
            get
            {
                return this._StateAbbreviation;
            }
            set
            {
                if ((this._StateAbbreviation != value))
                {
                    this.SendPropertyChanging();
                    this._StateAbbreviation = value;
                    this.SendPropertyChanged("StateAbbreviation");
                }
            }
        }

        /// <summary>
        /// Matches CountryStateId against VendInvDtl.StateId, with this side marked as the
        /// foreign-key holder.
        /// </summary>
        [LinqToSql.Association(Name="VendInvDtl_CountryState", Storage="_VendInvDtl", ThisKey="CountryStateId", OtherKey="StateId", IsForeignKey=true)]
        public VendInvDtl VendInvDtl
        {
            get
            {
                return this._VendInvDtl.Entity;
            }
            set
            {
                VendInvDtl previousValue = this._VendInvDtl.Entity;
                // Also runs on the first assignment when nothing was loaded, so setting null then
                // still records the reference as assigned.
                if (((previousValue != value) 
                            || (this._VendInvDtl.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before previousValue.CountryState is reset, so a
                        // call back into this setter sees no old entity.
                        this._VendInvDtl.Entity = null;
                        previousValue.CountryState = null;
                    }
                    this._VendInvDtl.Entity = value;
                    if ((value != null))
                    {
                        value.CountryState = this;
                        // Key copied into the field directly from value.StateId; the
                        // CountryStateId setter would throw at this point.
                        this._CountryStateId = value.StateId;
                    }
                    else
                    {
                        // With no VendInvDtl, the key returns to null.
                        this._CountryStateId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("VendInvDtl");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same empty-name, shared-arguments raise as in the county class.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Formats as abbreviation, separator, name: "TX" and "Texas" give "TX - Texas"; a null
        /// abbreviation concatenates as empty, giving " - Texas".
        /// </summary>
        public override string ToString()
        {
            return StateAbbreviation + " - " + StateName;
        }

    }
    #endregion

    #region SalesTaxCode
    /// <summary>
    /// Sales tax code row keyed by TaxCodeId, with the same notification and foreign-key pattern;
    /// its other columns are plain mapped values with no cross-checks between them in this class.
    /// </summary>
    [LinqToSql.Table(Name="dbo.SalesTaxCode")]
    public class SalesTaxCode : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// One shared, empty-name argument object for all PropertyChanging raises on this class.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private System.Nullable<int> _TaxCodeId;

        private int _SalesTaxCountryId;

        private string _TaxCode;

        private string _TaxCodeDescription;

        private string _TaxName;

        private int _LevelNumber;

        /// <summary>
        /// A nullable id alongside LevelNumber; no code here validates one against the other or
        /// against existing rows.
        /// </summary>
        private System.Nullable<int> _ParentTaxCodeId;

        private System.Nullable<int> _JurisdictionId;

        private System.Nullable<int> _TaxCalcPriorityOrder;

        /// <summary>
        /// Mapped as a NOT NULL bit, so a new instance holds false until it is set.
        /// </summary>
        private bool _TaxOnTax;

        private bool _IsActive;

        private System.Nullable<int> _StateId;

        private System.Nullable<int> _CountyId;

        private bool _HasRates;

        private System.Nullable<int> _SalesTaxMethodId;

        /// <summary>
        /// The loaded-or-assigned state of this reference decides whether TaxCodeId may still be
        /// assigned directly.
        /// </summary>
        private System.Data.Linq.EntityRef<VendInvDtl> _VendInvDtl;

        public SalesTaxCode()
        {
            this._VendInvDtl = default(System.Data.Linq.EntityRef<VendInvDtl>);
        }

        [LinqToSql.Column(Storage="_TaxCodeId", AutoSync=LinqToSql.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public System.Nullable<int> TaxCodeId
        {
            get
            {
                return this._TaxCodeId;
            }
            set
            {
                if ((this._TaxCodeId != value))
                {
                    // Once a VendInvDtl is attached, TaxCodeId mirrors that entity's TaxCodeId, so
                    // a direct change throws instead of breaking the link.
                    if (this._VendInvDtl.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }

        [LinqToSql.Column(Storage="_SalesTaxCountryId", DbType="Int NOT NULL")]
        public int SalesTaxCountryId
        {
            get
            {
                return this._SalesTaxCountryId;
            }
            set
            {
                if ((this._SalesTaxCountryId != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTaxCountryId = value;
                    this.SendPropertyChanged("SalesTaxCountryId");
                }
            }
        }

        /// <summary>
        /// Required NVarChar(128); ToString below reads it with no null guard.
        /// </summary>
        [LinqToSql.Column(Storage="_TaxCode", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string TaxCode
        {
            get
            {
                return this._TaxCode;
            }
            set
            {
                if ((this._TaxCode != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCode = value;
                    this.SendPropertyChanged("TaxCode");
                }
            }
        }

        [LinqToSql.Column(Storage="_TaxCodeDescription", DbType="NVarChar(250)")]
        public string TaxCodeDescription
        {
            get
            {
                return this._TaxCodeDescription;
            }
            set
            {
                if ((this._TaxCodeDescription != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeDescription = value;
                    this.SendPropertyChanged("TaxCodeDescription");
                }
            }
        }

        [LinqToSql.Column(Storage="_TaxName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string TaxName
        {
            get
            {
                return this._TaxName;
            }
            set
            {
                if ((this._TaxName != value))
                {
                    this.SendPropertyChanging();
                    this._TaxName = value;
                    this.SendPropertyChanged("TaxName");
                }
            }
        }

        [LinqToSql.Column(Storage="_LevelNumber", DbType="Int NOT NULL")]
        public int LevelNumber
        {
            get
            {
                return this._LevelNumber;
            }
            set
            {
                if ((this._LevelNumber != value))
                {
                    this.SendPropertyChanging();
                    this._LevelNumber = value;
                    this.SendPropertyChanged("LevelNumber");
                }
            }
        }

        [LinqToSql.Column(Storage="_ParentTaxCodeId", DbType="Int")]
        public System.Nullable<int> ParentTaxCodeId
        {
            get
            {
                return this._ParentTaxCodeId;
            }
            set
            {
                if ((this._ParentTaxCodeId != value))
                {
                    this.SendPropertyChanging();
                    this._ParentTaxCodeId = value;
                    this.SendPropertyChanged("ParentTaxCodeId");
                }
            }
        }

        [LinqToSql.Column(Storage="_JurisdictionId", DbType="Int")]
        public System.Nullable<int> JurisdictionId
        {
            get
            {
                return this._JurisdictionId;
            }
            set
            {
                if ((this._JurisdictionId != value))
                {
                    this.SendPropertyChanging();
                    this._JurisdictionId = value;
                    this.SendPropertyChanged("JurisdictionId");
                }
            }
        }

        [LinqToSql.Column(Storage="_TaxCalcPriorityOrder", DbType="Int")]
        public System.Nullable<int> TaxCalcPriorityOrder
        {
            get
            {
                return this._TaxCalcPriorityOrder;
            }
            set
            {
                if ((this._TaxCalcPriorityOrder != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCalcPriorityOrder = value;
                    this.SendPropertyChanged("TaxCalcPriorityOrder");
                }
            }
        }

        /// <summary>
        /// All three bit columns (TaxOnTax, IsActive, HasRates) are non-nullable booleans, so they
        /// raise events only on a real true/false flip.
        /// </summary>
        [LinqToSql.Column(Storage="_TaxOnTax", DbType="Bit NOT NULL")]
        public bool TaxOnTax
        {
            get
            {
                return this._TaxOnTax;
            }
            set
            {
                if ((this._TaxOnTax != value))
                {
                    this.SendPropertyChanging();
                    this._TaxOnTax = value;
                    this.SendPropertyChanged("TaxOnTax");
                }
            }
        }

        [LinqToSql.Column(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// StateId and CountyId are plain nullable columns here, not associations; setting them
        /// does not load or attach a state or county row.
        /// </summary>
        [LinqToSql.Column(Storage="_StateId", DbType="Int")]
        public System.Nullable<int> StateId
        {
            get
            {
                return this._StateId;
            }
            set
            {
                if ((this._StateId != value))
                {
                    this.SendPropertyChanging();
                    this._StateId = value;
                    this.SendPropertyChanged("StateId");
                }
            }
        }

        [LinqToSql.Column(Storage="_CountyId", DbType="Int")]
        public System.Nullable<int> CountyId
        {
            get
            {
                return this._CountyId;
            }
            set
            {
                if ((this._CountyId != value))
                {
                    this.SendPropertyChanging();
                    this._CountyId = value;
                    this.SendPropertyChanged("CountyId");
                }
            }
        }

        [LinqToSql.Column(Storage="_HasRates", DbType="Bit NOT NULL")]
        public bool HasRates
        {
            get
            {
                return this._HasRates;
            }
            set
            {
                if ((this._HasRates != value))
                {
                    this.SendPropertyChanging();
                    this._HasRates = value;
                    this.SendPropertyChanged("HasRates");
                }
            }
        }

        [LinqToSql.Column(Storage="_SalesTaxMethodId", DbType="Int")]
        public System.Nullable<int> SalesTaxMethodId
        {
            get
            {
                return this._SalesTaxMethodId;
            }
            set
            {
                if ((this._SalesTaxMethodId != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTaxMethodId = value;
                    this.SendPropertyChanged("SalesTaxMethodId");
                }
            }
        }

        /// <summary>
        /// Both keys are named TaxCodeId: this row's TaxCodeId is matched against
        /// VendInvDtl.TaxCodeId, with this side holding the foreign key.
        /// </summary>
        [LinqToSql.Association(Name="VendInvDtl_SalesTaxCode", Storage="_VendInvDtl", ThisKey="TaxCodeId", OtherKey="TaxCodeId", IsForeignKey=true)]
        public VendInvDtl VendInvDtl
        {
            get
            {
                return this._VendInvDtl.Entity;
            }
            set
            {
                VendInvDtl previousValue = this._VendInvDtl.Entity;
                // The second condition lets a first assignment, even of null, mark the reference
                // as assigned.
                if (((previousValue != value) 
                            || (this._VendInvDtl.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clears this side before resetting previousValue.SalesTaxCode, so a call
                        // back into this setter does not detach the old entity a second time.
                        this._VendInvDtl.Entity = null;
                        previousValue.SalesTaxCode = null;
                    }
                    this._VendInvDtl.Entity = value;
                    if ((value != null))
                    {
                        value.SalesTaxCode = this;
                        // Copies value.TaxCodeId into the field directly, bypassing the key setter
                        // that would now throw; no event is raised for TaxCodeId itself.
                        this._TaxCodeId = value.TaxCodeId;
                    }
                    else
                    {
                        // Detaching resets the key to null.
                        this._TaxCodeId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("VendInvDtl");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises with the shared empty-name arguments only when a handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns the tax code text unchanged; unlike the county class there is no null
        /// coalescing, so a new instance whose TaxCode is still null throws NullReferenceException
        /// here.
        /// </summary>
        public override string ToString()
        {
            return TaxCode.ToString();
        }
    }

    #endregion

}
