/*
 * Defines four LINQ to SQL entity classes for tax setup. Two map the tables
 * dbo.SalesTaxCodeAccount and dbo.SalesTaxCode, and two give no table name. Each mapped property
 * is backed by the private field named in its ColumnAttribute Storage, so LINQ to SQL writes
 * loaded values straight into that field and does not run the setter. Every setter follows the
 * same order: compare with the current value, raise PropertyChanging, assign, then raise
 * PropertyChanged with the property name; an unchanged value raises nothing. The classes share no
 * state, and each keeps its own static changing-event args. SalesTaxCode.TotalTaxType also turns a
 * null into false before comparing and storing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Tax
{
    /// <summary>
    /// Tax row with a code, level, jurisdiction and three optional decimal amounts. Apart from
    /// CanBeNull on the two strings, its columns give no DbType, so LINQ to SQL infers the SQL
    /// types from the CLR property types: int, decimal and string.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class EffectiveTax : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are the Storage targets of the column attributes below. Renaming one
        /// without updating its attribute's Storage string breaks the mapping when rows are read.
        /// </summary>
        private int _TaxCodeId;
        private string _TaxCode;
        private int _LevelNumber;
        private int _JurisdictionId;
        private System.Nullable<decimal> _TaxRate;
        private System.Nullable<decimal> _TaxAmount;
        private string _TaxName;
        private System.Nullable<decimal> _Deductable;
        
        /// <summary>
        /// Empty constructor; LINQ to SQL builds instances through it and then fills the Storage
        /// fields directly, so no property events fire while rows are loaded.
        /// </summary>
        public EffectiveTax()
        {
        }

        /// <summary>
        /// TaxCodeId is the only key on this class. LINQ to SQL uses it for identity tracking, so
        /// two result rows with the same TaxCodeId resolve to one object when the context tracks
        /// objects.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", IsPrimaryKey=true)]
        public int TaxCodeId
        {
            get
            {
                return this._TaxCodeId;
            }
            set
            {
                // Assigning the value already held raises no events, so a tracking context never
                // sees a change and nothing is written back for this property.
                if ((this._TaxCodeId != value))
                {
                    // PropertyChanging has to fire before the field is overwritten. A context that
                    // tracks this object through INotifyPropertyChanging copies the original
                    // values when this event arrives; setting the field first would let the change
                    // go unnoticed at submit.
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column holds no NULL. The setter itself still
        /// accepts null, and string != compares by value, so "A" replaced by an equal "A" raises
        /// nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelNumber")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionId")]
        public int JurisdictionId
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
        
        /// <summary>
        /// TaxRate, TaxAmount and Deductable are nullable because the column may be NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate")]
        public System.Nullable<decimal> TaxRate
        {
            get
            {
                return this._TaxRate;
            }
            set
            {
                // The lifted comparison treats null and 0 as different. Going from null to 0m
                // raises both events, while null to null raises none.
                if ((this._TaxRate != value))
                {
                    this.SendPropertyChanging();
                    this._TaxRate = value;
                    this.SendPropertyChanged("TaxRate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount")]
        public System.Nullable<decimal> TaxAmount
        {
            get
            {
                return this._TaxAmount;
            }
            set
            {
                if ((this._TaxAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TaxAmount = value;
                    this.SendPropertyChanged("TaxAmount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", CanBeNull = false)]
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
                
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deductable")]
        public System.Nullable<decimal> Deductable
        {
            get
            {
                return this._Deductable;
            }
            set
            {
                if ((this._Deductable != value))
                {
                    this.SendPropertyChanging();
                    this._Deductable = value;
                    this.SendPropertyChanged("Deductable");
                }
            }
        }

        /// <summary>
        /// PropertyChanging and PropertyChanged implement the two ComponentModel interfaces. LINQ
        /// to SQL change tracking and any UI binding subscribe to them.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the one shared args object, so handlers are not told which
        /// property is about to change; only the later PropertyChanged carries the name. With no
        /// subscriber, nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is assigned and given the property name as a literal string. A
        /// renamed property needs its literal changed too, or listeners get a name that matches no
        /// property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single static instance reused for every PropertyChanging on every object of this
        /// class, so each change allocates no new args.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

    }

    /// <summary>
    /// Links a tax code to a company and to optional debtor and creditor account ids, mapped to
    /// dbo.SalesTaxCodeAccount. Unlike EffectiveTax, each column declares an explicit DbType.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SalesTaxCodeAccount")]
    public class SalesTaxCodeAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _TaxCodeAccountId;
        private int _TaxCodeId;
        private int _CompId;
        private System.Nullable<int> _DebtorAccId;
        private System.Nullable<int> _CreditorAccId;
        public SalesTaxCodeAccount()
        {
        }

        /// <summary>
        /// Identity key generated by the database. IsDbGenerated keeps LINQ to SQL from sending it
        /// on insert, and AutoSync.OnInsert reads the new value back into this field after
        /// SubmitChanges. A value set before insert is not used for the new row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeAccountId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaxCodeAccountId
        {
            get
            {
                return this._TaxCodeAccountId;
            }
            set
            {
                if ((this._TaxCodeAccountId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeAccountId = value;
                    this.SendPropertyChanged("TaxCodeAccountId");
                }
            }
        }

        /// <summary>
        /// TaxCodeId and CompId are NOT NULL ints. A new object that never sets them is inserted
        /// with 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeId", DbType = "Int NOT NULL")]
        public int TaxCodeId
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
        /// DebtorAccId and CreditorAccId may stay null, which is stored as NULL. Setting 0 is a
        /// different value and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorAccId", DbType = "Int")]
        public System.Nullable<int> DebtorAccId
        {
            get
            {
                return this._DebtorAccId;
            }
            set
            {
                if ((this._DebtorAccId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorAccId = value;
                    this.SendPropertyChanged("DebtorAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorAccId", DbType = "Int")]
        public System.Nullable<int> CreditorAccId
        {
            get
            {
                return this._CreditorAccId;
            }
            set
            {
                if ((this._CreditorAccId != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorAccId = value;
                    this.SendPropertyChanged("CreditorAccId");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as the other classes: PropertyChanging carries no property name, and with
        /// no subscribers both methods do nothing. Being virtual, a subclass can override them to
        /// intercept notifications.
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

        /// <summary>
        /// Shared by all SalesTaxCodeAccount instances; holds no per-object state.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Pairs an integer value with a text description. EnumVal is marked as the key, so rows with
    /// the same EnumVal map to one object when the context tracks identity.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class EnumTableResult : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _EnumVal;
        private string _EnumDescr;
        public EnumTableResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// EnumDescr has no CanBeNull setting, so LINQ to SQL allows null for it, and the
        /// NVarChar(1000) DbType matters only if the schema is generated from this mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumDescr", DbType = "NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDescr = value;
                    this.SendPropertyChanged("EnumDescr");
                }
            }
        }
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared args; the setters call it before each field
        /// write.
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
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One static args instance per class; EnumTableResult does not share it with the other
        /// classes.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }
    /// <summary>
    /// Maps dbo.SalesTaxCode. Non-nullable int and bit members that are never set are inserted as 0
    /// or false. Nullable members other than TotalTaxType that are never set are inserted as NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SalesTaxCode")]
    public class SalesTaxCode : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Nullable fields correspond to nullable Int columns. The non-nullable int and bool fields
        /// correspond to NOT NULL columns and start at 0 and false.
        /// </summary>
        private int _TaxCodeId;
        private int _SalesTaxCountryID;
        private string _TaxCode;
        private string _TaxCodeDescription;
        private string _TaxName;
        private int _LevelNumber;
        private System.Nullable<int> _ParentTaxCodeId;
        private System.Nullable<int> _JurisdictionId;
        private System.Nullable<int> _TaxCalcPriorityOrder;
        private bool _TaxOnTax;
        private bool _IsActive;
        private System.Nullable<int> _StateId;
        private System.Nullable<int> _CountyId;
        private bool _HasRates;
        private System.Nullable<int> _SalesTaxMethodId;
        /// <summary>
        /// TotalTaxType starts at false, not null, so a new object sends false for its Bit NOT NULL
        /// column.
        /// </summary>
        private System.Nullable<bool> _TotalTaxType = false;
        public SalesTaxCode()
        {
        }

        /// <summary>
        /// Identity key filled by the database on insert and copied back by AutoSync.OnInsert. New
        /// SalesTaxCode objects keep 0 here until SubmitChanges.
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
                if ((this._TaxCodeId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCountryID", DbType="Int NOT NULL")]
        public int SalesTaxCountryID
        {
            get
            {
                return this._SalesTaxCountryID;
            }
            set
            {
                if ((this._SalesTaxCountryID != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTaxCountryID = value;
                    this.SendPropertyChanged("SalesTaxCountryID");
                }
            }
        }
        
        /// <summary>
        /// TaxCode and TaxName are NVarChar(128) NOT NULL. Null or longer values pass the setter
        /// unchanged, so the database decides on insert or update.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelNumber", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// ParentTaxCodeId, JurisdictionId, TaxCalcPriorityOrder, StateId, CountyId and
        /// SalesTaxMethodId are all optional ints stored as NULL when unset.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTaxCodeId", DbType="Int")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionId", DbType="Int")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCalcPriorityOrder", DbType="Int")]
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
        /// TaxOnTax, IsActive and HasRates are plain bools for Bit NOT NULL columns. IsActive
        /// therefore starts false on a new object unless it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxOnTax", DbType="Bit NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyId", DbType="Int")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasRates", DbType="Bit NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodId", DbType="Int")]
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
        /// The property type is bool? but the column is Bit NOT NULL. The setter keeps the field
        /// from ever holding null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTaxType", DbType="Bit NOT NULL")]
        public System.Nullable<bool> TotalTaxType
        {
            get
            {
                return this._TotalTaxType;
            }
            set
            {
                // The current value is compared with the incoming value after null becomes false.
                // With the field false, setting null gives false != false, so nothing is raised.
                // With the field true, setting null gives true != false, so both events fire.
                if ((this._TotalTaxType != value.GetValueOrDefault()))
                {
                    this.SendPropertyChanging();
                    // Stores the coerced value, so reading back after setting null returns false,
                    // never null.
                    this._TotalTaxType = value.GetValueOrDefault();
                    this.SendPropertyChanged("TotalTaxType");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same changing notification as the other classes, raised before every field write in the
        /// setters above.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Reports the property name after the write. For TotalTaxType, listeners reading the value
        /// see the coerced false, not the null that was assigned.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Static and shared by every SalesTaxCode instance, so it must never be mutated.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
    }
}
