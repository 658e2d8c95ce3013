/*
 * Maps one row of the dbo.Bank table to a LINQ to SQL entity whose properties mirror the table's
 * columns one to one. Each Column attribute names a private field as its Storage, so LINQ to SQL
 * reads and writes those fields directly when loading or saving rows, while code that assigns
 * through a property goes through its setter. Every setter compares the new value with the stored
 * one. Only when they differ does it raise PropertyChanging, store the value, then raise
 * PropertyChanged, in that order. That pair of events is how a tracking DataContext or a bound UI
 * learns of edits; the class holds no validation or other logic.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;

    #region Model : Bank

    /// <summary>
    /// LINQ to SQL reads these attributes by reflection. No Column attribute sets a Name, so each
    /// column name is taken from its property name, and renaming a property changes the column it
    /// maps to.
    /// </summary>
    [Table(Name = "dbo.Bank")]
    public class Bank : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args object is shared by every instance and every setter. Its property name is
        /// empty, so a PropertyChanging listener learns that this Bank is about to change but not
        /// which property. Sharing works because PropertyChangingEventArgs cannot be altered after
        /// construction.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields named by each Column's Storage. Loaded values are written here directly,
        /// bypassing the setters, so loading a row raises no change events.
        /// </summary>
        private int _BankId;
        private int _CompId;
        private string _BankCd;
        private string _BankTitle;
        private Nullable<int> _AccId;
        private string _RegNo;
        private string _AccountNo;
        private string _SwiftBIC;
        private string _IBAN;
        private string _BankCode;
        private bool _UseAsCreditor;
        private Nullable<int> _ArpVatId;
        private Nullable<int> _JournHdrId;
        private Nullable<int> _BankNameId;
        private Nullable<int> _CurrencyId;
        private Nullable<int> _BankStatementNo;
        private Nullable<bool> _IsActive;
        private Nullable<System.DateTime> _ReconciliationDate;
        private Nullable<decimal> _ReconciliationAmount;
        private Nullable<decimal> _ReconciliationDiff;
        private Nullable<bool> _UseReconsiliation;
        private Nullable<int> _ABRImportFormat;
        private Nullable<bool> _DateRule;
        private Nullable<int> _FromDateOffset;
        private Nullable<int> _ToDateOffset;

        /// <summary>
        /// Leaves every field at its default: BankId and CompId 0, UseAsCreditor false, and strings
        /// and nullable fields null. No events fire during construction.
        /// </summary>
        public Bank()
        {
        }

        /// <summary>
        /// The database identity supplies this key. For a new Bank it stays 0 until the insert is
        /// submitted. AutoSync.OnInsert then has LINQ to SQL read the generated value back into
        /// _BankId, so code running after the submit can use it.
        /// </summary>
        [Column(Storage = "_BankId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int BankId
        {
            get
            {
                return this._BankId;
            }
            set
            {
                // Every setter below follows the same pattern. An equal value returns without
                // raising any event. PropertyChanging is raised before the field is written, so a
                // listener can still read the old value. PropertyChanged follows the write, so its
                // listeners read the new one.
                if ((this._BankId != value))
                {
                    this.SendPropertyChanging();
                    this._BankId = value;
                    this.SendPropertyChanged("BankId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable in both the column and the property, so a CompId that is never set is saved
        /// as 0 rather than NULL.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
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
        /// The column is NOT NULL and holds at most 10 characters, but the setter checks neither. A
        /// null or longer code is accepted here and only meets those limits when the row reaches
        /// the database.
        /// </summary>
        [Column(Storage = "_BankCd", DbType = "nvarchar(10) NOT NULL", CanBeNull = false)]
        public string BankCd
        {
            get
            {
                return this._BankCd;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Changing "ab" to
                // "AB" counts as a change, but assigning an equal string held in another instance
                // does not.
                if ((this._BankCd != value))
                {
                    this.SendPropertyChanging();
                    this._BankCd = value;
                    this.SendPropertyChanged("BankCd");
                }
            }
        }
        
        [Column(Storage = "_BankTitle", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string BankTitle
        {
            get
            {
                return this._BankTitle;
            }
            set
            {
                if ((this._BankTitle != value))
                {
                    this.SendPropertyChanging();
                    this._BankTitle = value;
                    this.SendPropertyChanged("BankTitle");
                }
            }
        }
        
        [Column(Storage = "_AccId", DbType = "Int")]
        public Nullable<int> AccId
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
        
        [Column(Storage = "_RegNo", DbType = "nvarchar(50)")]
        public string RegNo
        {
            get
            {
                return this._RegNo;
            }
            set
            {
                if ((this._RegNo != value))
                {
                    this.SendPropertyChanging();
                    this._RegNo = value;
                    this.SendPropertyChanged("RegNo");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other text columns, this one has no length limit in its DbType.
        /// </summary>
        [Column(Storage = "_AccountNo", DbType = "NVarChar(MAX)")]
        public string AccountNo
        {
            get
            {
                return this._AccountNo;
            }
            set
            {
                if ((this._AccountNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccountNo = value;
                    this.SendPropertyChanged("AccountNo");
                }
            }
        }
        
        /// <summary>
        /// The column holds at most 11 characters. The setter does no length or format check.
        /// </summary>
        [Column(Storage = "_SwiftBIC", DbType = "nvarchar(11)")]
        public string SwiftBIC
        {
            get
            {
                return this._SwiftBIC;
            }
            set
            {
                if ((this._SwiftBIC != value))
                {
                    this.SendPropertyChanging();
                    this._SwiftBIC = value;
                    this.SendPropertyChanged("SwiftBIC");
                }
            }
        }

        [Column(Storage = "_IBAN", DbType = "nvarchar(50)")]
        public string IBAN
        {
            get
            {
                return this._IBAN;
            }
            set
            {
                if ((this._IBAN != value))
                {
                    this.SendPropertyChanging();
                    this._IBAN = value;
                    this.SendPropertyChanged("IBAN");
                }
            }
        }

        [Column(Storage = "_BankCode", DbType = "nvarchar(10)")]
        public string BankCode
        {
            get
            {
                return this._BankCode;
            }
            set
            {
                if ((this._BankCode != value))
                {
                    this.SendPropertyChanging();
                    this._BankCode = value;
                    this.SendPropertyChanged("BankCode");
                }
            }
        }
        
        /// <summary>
        /// A plain bool over a NOT NULL bit column, so it always has a value and defaults to false,
        /// unlike the nullable bit properties further down.
        /// </summary>
        [Column(Storage = "_UseAsCreditor", DbType = "Bit NOT NULL")]
        public bool UseAsCreditor
        {
            get
            {
                return this._UseAsCreditor;
            }
            set
            {
                if ((this._UseAsCreditor != value))
                {
                    this.SendPropertyChanging();
                    this._UseAsCreditor = value;
                    this.SendPropertyChanged("UseAsCreditor");
                }
            }
        }
        
        [Column(Storage = "_ArpVatId", DbType = "Int")]
        public Nullable<int> ArpVatId
        {
            get
            {
                return this._ArpVatId;
            }
            set
            {
                if ((this._ArpVatId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpVatId = value;
                    this.SendPropertyChanged("ArpVatId");
                }
            }
        }
        
        [Column(Storage = "_JournHdrId", DbType = "Int")]
        public Nullable<int> JournHdrId
        {
            get
            {
                return this._JournHdrId;
            }
            set
            {
                if ((this._JournHdrId != value))
                {
                    this.SendPropertyChanging();
                    this._JournHdrId = value;
                    this.SendPropertyChanged("JournHdrId");
                }
            }
        }
        
        [Column(Storage = "_BankNameId", DbType = "Int")]
        public Nullable<int> BankNameId
        {
            get
            {
                return this._BankNameId;
            }
            set
            {
                if ((this._BankNameId != value))
                {
                    this.SendPropertyChanging();
                    this._BankNameId = value;
                    this.SendPropertyChanged("BankNameId");
                }
            }
        }
        
        [Column(Storage = "_CurrencyId", DbType = "Int")]
        public Nullable<int> CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
                }
            }
        }
        
        [Column(Storage = "_BankStatementNo", DbType = "Int")]
        public Nullable<int> BankStatementNo
        {
            get
            {
                return this._BankStatementNo;
            }
            set
            {
                if ((this._BankStatementNo != value))
                {
                    this.SendPropertyChanging();
                    this._BankStatementNo = value;
                    this.SendPropertyChanged("BankStatementNo");
                }
            }
        }

        /// <summary>
        /// Nullable bool over a nullable bit column, so null is a third state distinct from false.
        /// The lifted != treats null as equal only to null: going from null to false raises both
        /// events, while null to null raises none.
        /// </summary>
        [Column(Storage = "_IsActive", DbType = "Bit")]
        public Nullable<bool> IsActive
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
        /// Nullable DateTime equality compares ticks only. Assigning the same instant with a
        /// different DateTimeKind counts as no change, raises no events and keeps the old Kind.
        /// </summary>
        [Column(Storage = "_ReconciliationDate", DbType = "DateTime")]
        public Nullable<System.DateTime> ReconciliationDate
        {
            get
            {
                return this._ReconciliationDate;
            }
            set
            {
                if ((this._ReconciliationDate != value))
                {
                    this.SendPropertyChanging();
                    this._ReconciliationDate = value;
                    this.SendPropertyChanged("ReconciliationDate");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. Replacing 10.5m with 10.50m raises no events, and the
        /// field keeps 10.5m.
        /// </summary>
        [Column(Storage = "_ReconciliationAmount", DbType = "Decimal(18,2)")]
        public Nullable<decimal> ReconciliationAmount
        {
            get
            {
                return this._ReconciliationAmount;
            }
            set
            {
                if ((this._ReconciliationAmount != value))
                {
                    this.SendPropertyChanging();
                    this._ReconciliationAmount = value;
                    this.SendPropertyChanged("ReconciliationAmount");
                }
            }
        }

        [Column(Storage = "_ReconciliationDiff", DbType = "Decimal(18,2)")]
        public Nullable<decimal> ReconciliationDiff
        {
            get
            {
                return this._ReconciliationDiff;
            }
            set
            {
                if ((this._ReconciliationDiff != value))
                {
                    this.SendPropertyChanging();
                    this._ReconciliationDiff = value;
                    this.SendPropertyChanged("ReconciliationDiff");
                }
            }
        }

        [Column(Storage = "_UseReconsiliation", DbType = "Bit")]
        public Nullable<bool> UseReconsiliation
        {
            get
            {
                return this._UseReconsiliation;
            }
            set
            {
                if ((this._UseReconsiliation != value))
                {
                    this.SendPropertyChanging();
                    this._UseReconsiliation = value;
                    this.SendPropertyChanged("UseReconsiliation");
                }
            }
        }

        [Column(Storage = "_ABRImportFormat", DbType = "Int")]
        public Nullable<int> ABRImportFormat
        {
            get
            {
                return this._ABRImportFormat;
            }
            set
            {
                if ((this._ABRImportFormat != value))
                {
                    this.SendPropertyChanging();
                    this._ABRImportFormat = value;
                    this.SendPropertyChanged("ABRImportFormat");
                }
            }
        }

        [Column(Storage = "_DateRule", DbType = "Bit")]
        public Nullable<bool> DateRule
        {
            get
            {
                return this._DateRule;
            }
            set
            {
                if ((this._DateRule != value))
                {
                    this.SendPropertyChanging();
                    this._DateRule = value;
                    this.SendPropertyChanged("DateRule");
                }
            }
        }

        /// <summary>
        /// No range check is done. Any int, including a negative one, or null can be stored, and
        /// nothing here ties FromDateOffset to ToDateOffset.
        /// </summary>
        [Column(Storage = "_FromDateOffset", DbType = "Int")]
        public Nullable<int> FromDateOffset
        {
            get
            {
                return this._FromDateOffset;
            }
            set
            {
                if ((this._FromDateOffset != value))
                {
                    this.SendPropertyChanging();
                    this._FromDateOffset = value;
                    this.SendPropertyChanged("FromDateOffset");
                }
            }
        }

        [Column(Storage = "_ToDateOffset", DbType = "Int")]
        public Nullable<int> ToDateOffset
        {
            get
            {
                return this._ToDateOffset;
            }
            set
            {
                if ((this._ToDateOffset != value))
                {
                    this.SendPropertyChanging();
                    this._ToDateOffset = value;
                    this.SendPropertyChanged("ToDateOffset");
                }
            }
        }

        /// <summary>
        /// Raised with the shared empty-name args before any field changes. A LINQ to SQL
        /// DataContext can subscribe to it to snapshot original values for change tracking.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Carries the property name the setter passes as a string literal. Listeners that filter
        /// by name depend on those literals matching the property names exactly.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when at least one handler is subscribed; with none, setters
        /// still store the value. Being virtual, it lets a subclass change how notification
        /// happens.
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
            // The delegate is copied into a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a call on null. A new args object
            // is built each time because each one carries a property name.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion
}
