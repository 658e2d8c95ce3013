/*
 * Maps four database tables (sales tax codes, companies, currencies and financial accounts) onto
 * LINQ to SQL entity classes that a DataContext can query, track and write back. Every mapped
 * property setter follows one pattern. It does nothing when the new value equals the stored one;
 * otherwise it raises PropertyChanging, stores the field, then raises PropertyChanged with the
 * property name, which is how the context learns which rows changed. The only association links
 * Comp and SalesTaxCode one to one through their sales tax method columns. The two reference
 * setters keep both ends in step and copy the key into Comp, so Comp's key column can't be set
 * directly once its reference is loaded or assigned.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.MileageSettings
{
    /// <summary>
    /// Row of dbo.SalesTaxCode, and the non-foreign-key end of the one-to-one link with Comp; the
    /// matching key column lives on Comp.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SalesTaxCode")]
    public class SalesTaxCode : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging never says which
        /// column is about to change, only that this row is.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _TaxCodeId;
        
        private string _TaxCode;
        
        private string _TaxCodeDescription;
        
        private string _TaxName;
        
        private bool _IsActive;

        private int _SalesTaxMethodId;
        
        /// <summary>
        /// Holds the partner Comp, either loaded by the context or assigned through the Comp
        /// property; it starts empty.
        /// </summary>
        private EntityRef<Comp> _Comp;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Joins code and description, so "A1" and "Standard" give "A1 - Standard"; a null
        /// description concatenates as empty, giving "A1 - ".
        /// </summary>
        public override string ToString()
        {
        	return TaxCode + " - " +  TaxCodeDescription;
        }
        #endregion

        public SalesTaxCode()
        {
            // An empty EntityRef reports HasLoadedOrAssignedValue as false, which lets the first
            // assignment of Comp, even of null, pass the setter's guard.
            this._Comp = default(EntityRef<Comp>);
        }
        
        /// <summary>
        /// Identity primary key: the context leaves it out of the INSERT and reads the generated
        /// number back after the insert (AutoSync.OnInsert), so a value set on a new object is not
        /// what the table stores.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int TaxCodeId
        {
            get
            {
                return this._TaxCodeId;
            }
            set
            {
                // Assigning the value already held raises no events, so the context does not mark
                // the row as modified.
                if ((this._TaxCodeId != value))
                {
                    // Changing must fire before the field is written so a tracking context can
                    // capture the original value; Changed fires after, with the new value in
                    // place.
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// The column is NOT NULL and CanBeNull is false, so this must hold a string before the row
        /// is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Optional column of up to 250 characters; it is the only string in this class allowed to
        /// be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeDescription", DbType="NVarChar(250)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
        /// Joins this row to Comp.SalesTaxMethodID; changing it here does not touch the Comp
        /// reference or the Comp's own key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodId", DbType="Int NOT NULL")]
        public int SalesTaxMethodId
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
        /// One-to-one link on SalesTaxMethodId = Comp.SalesTaxMethodID; IsForeignKey is false
        /// because the key that points across is on Comp.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SalesTaxCode_Comp", Storage="_Comp", ThisKey="SalesTaxMethodId", OtherKey="SalesTaxMethodID", IsUnique=true, IsForeignKey=false)]
        public Comp Comp
        {
            get
            {
                return this._Comp.Entity;
            }
            set
            {
                Comp previousValue = this._Comp.Entity;
                // Runs for a different entity, or for any value while nothing has been loaded or
                // assigned yet, so the first assignment always records a value.
                if (((previousValue != value) 
                            || (this._Comp.HasLoadedOrAssignedValue == false)))
                {
                    // Raised once, before either end is altered, even though up to two entities
                    // change in the steps that follow.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clears this end first, so the reverse call on the old Comp finds this
                        // side already empty and does not call back into here again.
                        this._Comp.Entity = null;
                        // Going through the old Comp's SalesTaxCode setter also resets that Comp's
                        // SalesTaxMethodID to null.
                        previousValue.SalesTaxCode = null;
                    }
                    this._Comp.Entity = value;
                    if ((value != null))
                    {
                        // Sets the other end; Comp's setter then assigns Comp = this back here,
                        // which stops at the guard because the reference already equals it, and
                        // copies this SalesTaxMethodId into the Comp.
                        value.SalesTaxCode = this;
                    }
                    this.SendPropertyChanged("Comp");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the changing event with the shared empty-named arguments; it is virtual so a
        /// subclass can add work before each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds new arguments on each call so listeners get the exact property name passed in by
        /// the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Row of dbo.Comp, holding company details and mileage settings, and the foreign-key end of
    /// the one-to-one link with SalesTaxCode.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Comp.CompMetadata))]
    public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Primary key that is not database generated, so a new Comp needs a unique CompID set
        /// before it is inserted.
        /// </summary>
        private int _CompID;
        
        private string _CompName;
        
        private string _CompInitial;
        
        /// <summary>
        /// Nullable ints map nullable Int columns; null means the row has no value stored.
        /// </summary>
        private System.Nullable<int> _CurrencyID;
        
        private System.Nullable<int> _MileageExpenditureAccountID;
        
        private System.Nullable<int> _MileageEqualisationAccountID;
        
        /// <summary>
        /// The column keeps two decimal places, so a value with more places won't come back
        /// unchanged after a round trip through the table.
        /// </summary>
        private System.Nullable<decimal> _MileageCost;
        
        private System.Nullable<decimal> _MileageSale;
        
        private System.Nullable<int> _MileageActivityId;
        
        private string _MileageDescription;
        
        private string _MileageDistanceUnit;
        
        private bool _IsActive;
        
        /// <summary>
        /// Foreign key behind the SalesTaxCode association; the SalesTaxCode setter writes this
        /// field directly, bypassing its own property.
        /// </summary>
        private System.Nullable<int> _SalesTaxMethodID;

        /// <summary>
        /// Holds the linked SalesTaxCode once loaded or assigned; while set, the SalesTaxMethodID
        /// property refuses changes.
        /// </summary>
        private EntityRef<SalesTaxCode> _SalesTaxCode;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Shows only the company name, which is a NOT NULL column, so a loaded row always has text
        /// here.
        /// </summary>
        public override string ToString()
        {
        	return CompName;
        }
        #endregion


        public Comp()
        {
            // Starts with no loaded or assigned tax code, which is the only state in which
            // SalesTaxMethodID may be changed directly.
            this._SalesTaxCode = default(EntityRef<SalesTaxCode>);
        }
        
        /// <summary>
        /// Set the key by hand; there is no IsDbGenerated or AutoSync here, unlike the identity
        /// keys of the other three classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this.SendPropertyChanging();
                    this._CompInitial = value;
                    this.SendPropertyChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Plain nullable key column; this class has no Currency reference, so the matching
        /// Currency row must be fetched separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Optional account id for mileage expenditure; this class holds no FinAccount reference,
        /// only the number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageExpenditureAccountID", DbType="Int")]
        public System.Nullable<int> MileageExpenditureAccountID
        {
            get
            {
                return this._MileageExpenditureAccountID;
            }
            set
            {
                if ((this._MileageExpenditureAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._MileageExpenditureAccountID = value;
                    this.SendPropertyChanged("MileageExpenditureAccountID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageEqualisationAccountID", DbType="Int")]
        public System.Nullable<int> MileageEqualisationAccountID
        {
            get
            {
                return this._MileageEqualisationAccountID;
            }
            set
            {
                if ((this._MileageEqualisationAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._MileageEqualisationAccountID = value;
                    this.SendPropertyChanged("MileageEqualisationAccountID");
                }
            }
        }
        
        /// <summary>
        /// Like MileageCost, stored to two decimal places and may be null when no rate is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageCost", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> MileageCost
        {
            get
            {
                return this._MileageCost;
            }
            set
            {
                if ((this._MileageCost != value))
                {
                    this.SendPropertyChanging();
                    this._MileageCost = value;
                    this.SendPropertyChanged("MileageCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageSale", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> MileageSale
        {
            get
            {
                return this._MileageSale;
            }
            set
            {
                if ((this._MileageSale != value))
                {
                    this.SendPropertyChanging();
                    this._MileageSale = value;
                    this.SendPropertyChanged("MileageSale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageActivityId", DbType="Int")]
        public System.Nullable<int> MileageActivityId
        {
            get
            {
                return this._MileageActivityId;
            }
            set
            {
                if ((this._MileageActivityId != value))
                {
                    this.SendPropertyChanging();
                    this._MileageActivityId = value;
                    this.SendPropertyChanged("MileageActivityId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageDescription", DbType="NVarChar(255)")]
        public string MileageDescription
        {
            get
            {
                return this._MileageDescription;
            }
            set
            {
                if ((this._MileageDescription != value))
                {
                    this.SendPropertyChanging();
                    this._MileageDescription = value;
                    this.SendPropertyChanged("MileageDescription");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageDistanceUnit", DbType="NVarChar(100)")]
        public string MileageDistanceUnit
        {
            get
            {
                return this._MileageDistanceUnit;
            }
            set
            {
                if ((this._MileageDistanceUnit != value))
                {
                    this.SendPropertyChanging();
                    this._MileageDistanceUnit = value;
                    this.SendPropertyChanged("MileageDistanceUnit");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL bit, so an unset value is saved as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
        /// Nullable key matching SalesTaxCode.SalesTaxMethodId; null leaves the Comp without a tax
        /// code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID", DbType="Int")]
        public System.Nullable<int> SalesTaxMethodID
        {
            get
            {
                return this._SalesTaxMethodID;
            }
            set
            {
                if ((this._SalesTaxMethodID != value))
                {
					// Refuses a new key once the reference is loaded or assigned, so the key and
					// the linked SalesTaxCode can't disagree; change the link by assigning
					// SalesTaxCode instead. Assigning the same key raises nothing.
					if (this._SalesTaxCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._SalesTaxMethodID = value;
                    this.SendPropertyChanged("SalesTaxMethodID");
                }
            }
        }
        
        /// <summary>
        /// The same association seen from this side; IsForeignKey is true because SalesTaxMethodID
        /// here points at the SalesTaxCode row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SalesTaxCode_Comp", Storage="_SalesTaxCode", ThisKey="SalesTaxMethodID", OtherKey="SalesTaxMethodId", IsForeignKey=true)]
        public SalesTaxCode SalesTaxCode
        {
            get
            {
                return this._SalesTaxCode.Entity;
            }
            set
            {
                SalesTaxCode previousValue = this._SalesTaxCode.Entity;
                // Passes for a different tax code, or for the first assignment before anything was
                // loaded or assigned.
                if (((previousValue != value) 
                            || (this._SalesTaxCode.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Emptied first so that the old tax code's reverse call,
                        // previousValue.Comp = null, finds nothing left to undo on this side.
                        this._SalesTaxCode.Entity = null;
                        // Detaches the old tax code from this Comp so it does not keep pointing at
                        // a company that has moved on.
                        previousValue.Comp = null;
                    }
                    this._SalesTaxCode.Entity = value;
                    if ((value != null))
                    {
                        // Sets the other end; its setter calls SalesTaxCode = this back here,
                        // which the equality guard stops.
                        value.Comp = this;
                        // Copies the key into the field without a SalesTaxMethodID event; a tax
                        // code whose SalesTaxMethodId is 3 makes this Comp's SalesTaxMethodID 3,
                        // and only "SalesTaxCode" is announced.
                        this._SalesTaxMethodID = value.SalesTaxMethodId;
                    }
                    else
                    {
                        // Clearing the reference also clears the foreign key to null, so the saved
                        // row points at no tax code.
                        this._SalesTaxMethodID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("SalesTaxCode");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Target of the MetadataType attribute on Comp; it declares no members, so it adds no
        /// annotations to Comp's properties, and its private constructor stops it being created.
        /// </summary>
        internal sealed class CompMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private CompMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// Row of dbo.Currency; it has no association properties, and Comp refers to it only through
    /// the CurrencyID number.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
    public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CurrencyID;
        
        private string _CurrencyName;
        
        private string _IsoCode;
        
        private bool _IsBlocked;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Shows the ISO code alone. The column is fixed-width NChar(10), so a value read back may
        /// carry trailing spaces up to ten characters.
        /// </summary>
        public override string ToString()
        {
        	return IsoCode;
        }
        #endregion
        public Currency()
        {
        }
        
        /// <summary>
        /// Identity key filled in by the database on insert and read back through
        /// AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Unlimited-length optional name; the setter still compares whole strings before raising
        /// events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                if ((this._CurrencyName != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyName = value;
                    this.SendPropertyChanged("CurrencyName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(10)")]
        public string IsoCode
        {
            get
            {
                return this._IsoCode;
            }
            set
            {
                if ((this._IsoCode != value))
                {
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL bit, so a new Currency is saved as not blocked unless this is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires the shared empty-named changing arguments; a null event, meaning no listeners, is
        /// simply skipped.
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Row of dbo.FinAccount; it holds a company id, a tax code id and an account type as plain
    /// numbers, with no association objects.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FinAccount")]
    public class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AccId;

        private int _CompId;

        private string _AccNo;

        private string _AccDesc;

        private bool _IsBlocked;

        private System.Nullable<int> _LineNum;

        private System.Nullable<int> _TaxCodeId;

        private int _AccType;

        #region Extensibility Method Definitions
        /// <summary>
        /// Joins number and description: "100" and "Cash" give "100 - Cash"; both columns are NOT
        /// NULL, so neither side is normally empty.
        /// </summary>
        public override string ToString()
        {
            return AccNo + " - " + AccDesc;
        }
        #endregion

        public FinAccount()
        {
        }

        /// <summary>
        /// Identity key; the context omits it on insert and reads the generated value back
        /// afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Plain NOT NULL int with no reference object, so an unset CompId is stored as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Required account number of up to 50 characters; null is not allowed by the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Required description of up to 200 characters; it forms the second half of ToString.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccDesc", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// NOT NULL bit, so an unset value is saved as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }

        /// <summary>
        /// Optional int; null is stored as NULL, not as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LineNum", DbType = "Int")]
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._LineNum;
            }
            set
            {
                if ((this._LineNum != value))
                {
                    this.SendPropertyChanging();
                    this._LineNum = value;
                    this.SendPropertyChanged("LineNum");
                }
            }
        }

        /// <summary>
        /// Nullable id with no SalesTaxCode reference here, so a matching tax code has to be looked
        /// up separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeId", DbType = "Int")]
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
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// NOT NULL int with no further meaning stated in this class; an unset value is stored as
        /// 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccType", DbType = "Int NOT NULL")]
        public int AccType
        {
            get
            {
                return this._AccType;
            }
            set
            {
                if ((this._AccType != value))
                {
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as the other classes: the shared empty-named arguments are raised only when
        /// listeners are attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the exact name given by the setter, so listeners can tell which column changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
