/*
 * Represents one LINQ to SQL row of per-company mileage pricing, identified jointly by CompID and
 * RefType, with optional unit costs, a customer sale rate, a currency, a distance unit type and
 * text fields. Every property setter follows the same pattern: it compares the new value with the
 * stored field and, only when they differ, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property name. This before-and-after pairing lets a DataContext
 * tracking the object capture original values before they are overwritten and lets bound listeners
 * refresh. No validation or calculation happens here; values are stored as given.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Company.CompanyMetadata))]
    public class Company : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One args instance is shared by every setter's changing notification, so the before-event
        /// allocates nothing per assignment; PropertyChanged, by contrast, gets a fresh args object
        /// naming the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing fields change through the setters below, or are written directly by LINQ to SQL
        /// through the Storage names on the column mappings, a path that raises no notifications.
        /// </summary>
        private int _CompID;
        
        private string _CompName;
        
        /// <summary>
        /// Nullable fields hold a missing database value as null rather than zero; the lifted != in
        /// the setters treats two nulls as equal, so assigning null over null raises no events.
        /// </summary>
        private System.Nullable<int> _MileageActivityId;
        
        private string _Currency;
        
        private System.Nullable<decimal> _CompanyCarUnitCost;
        
        private System.Nullable<decimal> _EmployeeCarUnitCost;
        
        private System.Nullable<decimal> _PassengerUnitCost;
        
        private System.Nullable<decimal> _CustomerUnitSale;
        
        private string _Comment;
        
        private int _DistanceUnitType;
        
        private int _RefType;
        
        private string _ActTxt;
        
        public Company()
        {
        }
        
        /// <summary>
        /// CompID and RefType both carry IsPrimaryKey, so LINQ to SQL identifies a row by the pair;
        /// for example CompID 7 with RefType 1 and CompID 7 with RefType 2 are two distinct
        /// entities.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", IsPrimaryKey=true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                // The equality check suppresses both events when the value is unchanged, so
                // assigning 7 over an existing 7 marks nothing as modified.
                if ((this._CompID != value))
                {
                    // Changing must fire before the assignment so a change tracker can copy the
                    // old value; raising it afterwards would record the new value as the original.
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false describes the column in the mapping, but this setter itself accepts
        /// null; nothing in this class enforces it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                // String != compares contents ordinally, so a different instance holding the same
                // text raises nothing, while a change only in letter case does raise both events.
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageActivityId")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency")]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                if ((this._Currency != value))
                {
                    this.SendPropertyChanging();
                    this._Currency = value;
                    this.SendPropertyChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 2.50 over a stored 2.5 raises no
        /// events and the field keeps its earlier scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyCarUnitCost")]
        public System.Nullable<decimal> CompanyCarUnitCost
        {
            get
            {
                return this._CompanyCarUnitCost;
            }
            set
            {
                if ((this._CompanyCarUnitCost != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyCarUnitCost = value;
                    this.SendPropertyChanged("CompanyCarUnitCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCarUnitCost")]
        public System.Nullable<decimal> EmployeeCarUnitCost
        {
            get
            {
                return this._EmployeeCarUnitCost;
            }
            set
            {
                if ((this._EmployeeCarUnitCost != value))
                {
                    this.SendPropertyChanging();
                    this._EmployeeCarUnitCost = value;
                    this.SendPropertyChanged("EmployeeCarUnitCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassengerUnitCost")]
        public System.Nullable<decimal> PassengerUnitCost
        {
            get
            {
                return this._PassengerUnitCost;
            }
            set
            {
                if ((this._PassengerUnitCost != value))
                {
                    this.SendPropertyChanging();
                    this._PassengerUnitCost = value;
                    this.SendPropertyChanged("PassengerUnitCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerUnitSale")]
        public System.Nullable<decimal> CustomerUnitSale
        {
            get
            {
                return this._CustomerUnitSale;
            }
            set
            {
                if ((this._CustomerUnitSale != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerUnitSale = value;
                    this.SendPropertyChanged("CustomerUnitSale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int with no range check; any value is accepted and persisted as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceUnitType")]
        public int DistanceUnitType
        {
            get
            {
                return this._DistanceUnitType;
            }
            set
            {
                if ((this._DistanceUnitType != value))
                {
                    this.SendPropertyChanging();
                    this._DistanceUnitType = value;
                    this.SendPropertyChanged("DistanceUnitType");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key paired with CompID; its setter follows the same notify
        /// pattern as the non-key properties.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", IsPrimaryKey=true)]
        public int RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can hook or replace the notification; the null check skips raising
        /// when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds new args on each call carrying the property name, which listeners use to tell
        /// which member changed; setters pass the names as literals, so renaming a property also
        /// means updating its string.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Referenced by the MetadataTypeAttribute on Company; DataAnnotations attributes placed on
        /// members here with matching names are read as metadata for Company's properties, and the
        /// private constructor keeps it from being instantiated elsewhere.
        /// </summary>
        internal sealed class CompanyMetadata
        {
            
            private CompanyMetadata()
            {
            }
        }
    }
}
