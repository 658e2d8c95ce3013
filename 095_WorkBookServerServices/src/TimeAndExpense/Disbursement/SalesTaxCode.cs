/*
 * Maps one row of the dbo.SalesTaxCode table to a LINQ to SQL entity, using the same pattern as
 * the expense entry class: Storage-named backing fields filled directly when rows are loaded, and
 * setters that raise PropertyChanging before and PropertyChanged after each real change. Its
 * TaxCodeId key has the same Int type as the nullable TaxCodeId column on ExpenseEntry, but no
 * Association attribute links the two classes, so any join between them has to be written in a
 * query.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    /// <summary>
    /// The table name must match the database table; every public property with a Column attribute
    /// is one column.
    /// </summary>
    [Table(Name = "dbo.SalesTaxCode")]
    public class SalesTaxCode : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared, empty-named args object used for every PropertyChanging event, so listeners are
        /// told the entity is changing but not which property; reusing one instance avoids an
        /// allocation per set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TaxCodeId;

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

        public SalesTaxCode()
        {
        }

        /// <summary>
        /// Identity primary key filled by the database; AutoSync.OnInsert reads the new value back
        /// after insert, so code creating a tax code should not rely on TaxCodeId before
        /// SubmitChanges, when it still holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaxCodeId
        {
            get
            {
                return this._TaxCodeId;
            }
            set
            {
                // Guard against equal values: assigning the current value again raises no events,
                // so the DataContext does not treat the row as modified.
                if ((this._TaxCodeId != value))
                {
                    // Raised before the store so a tracking DataContext can snapshot the unchanged
                    // values; swapping these two lines would lose the original value.
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false together with NOT NULL marks the code as required, yet the setter
        /// itself still accepts null, and no check against the 128-character limit happens until
        /// the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCode", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeDescription", DbType = "NVarChar(250)")]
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

        /// <summary>
        /// Like TaxCode, required and limited to 128 characters by the column, with no check in the
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// Int NOT NULL mapped to a plain int, so a new instance starts at 0; unlike the nullable
        /// Int columns, this one cannot hold a missing value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LevelNumber", DbType = "Int NOT NULL")]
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
        /// Nullable column: in the lifted comparison below, null against a value counts as a
        /// change, and null against null does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentTaxCodeId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCalcPriorityOrder", DbType = "Int")]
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
        /// The three Bit NOT NULL flags (this one, IsActive and HasRates) map to plain bools, so a
        /// freshly constructed instance has all three false and is saved that way unless each is
        /// set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxOnTax", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StateId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountyId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasRates", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalesTaxMethodId", DbType = "Int")]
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
        /// DataContext change tracking subscribes here; the event fires before each field changes,
        /// always with an empty property name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Fires after each change with the property's name as passed by its setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual hook that does nothing when there are no subscribers; an override in a derived
        /// class runs for every property setter.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a new args object per call because the property name differs each time; the names
        /// passed in must match the property names for listeners that filter on them.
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
