/*
 * Three LINQ to SQL entity classes, each mapping one table row to a record key, two amount columns
 * and a third value, and reporting every change through the INotifyPropertyChanging and
 * INotifyPropertyChanged events. Every property setter follows one order: compare with the stored
 * field, call the partial Changing hook with the new value, raise PropertyChanging, assign the
 * field, raise PropertyChanged with the property name, then call the partial Changed hook. Several
 * properties are named differently from the columns they read. RecordId in each class is an
 * identity key that the database fills in on insert.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Data;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Development.GanttChart {
    [Table(Name="")]
    public partial class FinanceTalratorAndInvoiceOnAccountStatus : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// One shared, immutable args object serves every PropertyChanging event; its empty name
        /// tells listeners only that some property of this object is about to change, not which
        /// one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Because the Column attribute names this field as Storage, LINQ to SQL writes it directly
        /// when loading rows, so loading raises no change events.
        /// </summary>
        private int _RecordId;
        
        /// <summary>
        /// Backs InvoiceOnAccount; null stands for a NULL in the TaskResId column.
        /// </summary>
        private System.Nullable<decimal> _TaskResId;
        
        private System.Nullable<decimal> _ID;
        
        /// <summary>
        /// Backs ValidDate; null stands for a NULL in the StartDate column.
        /// </summary>
        private System.Nullable<System.DateTime> _StartDate;

        #region Extensibility Method Definitions
        /// <summary>
        /// Each Changing hook receives the incoming value before the field changes, and each
        /// Changed hook runs after both events; a partial method with no body elsewhere does
        /// nothing when called.
        /// </summary>
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnInvoiceOnAccountChanging(System.Nullable<decimal> value);
        partial void OnInvoiceOnAccountChanged();
        partial void OnTalratorChanging(System.Nullable<decimal> value);
        partial void OnTalratorChanged();
        partial void OnValidDateChanging(System.Nullable<System.DateTime> value);
        partial void OnValidDateChanged();
        #endregion

        public FinanceTalratorAndInvoiceOnAccountStatus() {
        }

        /// <summary>
        /// With IsDbGenerated and AutoSync.OnInsert, the database assigns the key during insert and
        /// it is read back into _RecordId afterwards; a new object holds 0 until then.
        /// </summary>
        [Column(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId {
            get {
                return this._RecordId;
            }
            set {
                // Assigning the value already held returns here, so no hook or event fires.
                if ((this._RecordId != value)) {
                    this.OnRecordIdChanging(value);
                    // PropertyChanging is raised before the assignment so listeners can still read
                    // the old value; PropertyChanged follows it.
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the TaskResId column under the property name InvoiceOnAccount.
        /// </summary>
        [Column(Name="TaskResId", Storage="_TaskResId", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> InvoiceOnAccount {
            get {
                return this._TaskResId;
            }
            set {
                // The lifted != treats two nulls as equal but null and 0 as different, so
                // replacing null with 0 fires both events.
                if ((this._TaskResId != value)) {
                    this.OnInvoiceOnAccountChanging(value);
                    this.SendPropertyChanging();
                    this._TaskResId = value;
                    this.SendPropertyChanged("InvoiceOnAccount");
                    this.OnInvoiceOnAccountChanged();
                }
            }
        }
        
        /// <summary>
        /// Talrator is stored in the column named ID, not in the RecordId key. Decimal(18,2) keeps two
        /// decimal places and at most 16 digits before the point.
        /// </summary>
        [Column(Name="ID", Storage="_ID", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Talrator {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.OnTalratorChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("Talrator");
                    this.OnTalratorChanged();
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the StartDate column as ValidDate; SQL Server's DateTime type cannot
        /// hold dates before 1753, so such a value fails when it is saved.
        /// </summary>
        [Column(Name="StartDate", Storage="_StartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ValidDate {
            get {
                return this._StartDate;
            }
            set {
                // Same lifted comparison as the other nullable setters: null to null is no change.
                if ((this._StartDate != value)) {
                    this.OnValidDateChanging(value);
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("ValidDate");
                    this.OnValidDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Raised with the shared empty-name args from every setter in this class.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can change or add to how notifications are sent.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each notification gets a new PropertyChangedEventArgs carrying the property name, not
        /// the column name; for example, it carries "Talrator" rather than "ID".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            // With no subscribers, no args object is created at all.
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Table(Name="")]
    public partial class FinanceExpectedDebtorAndCreditorPaymentsPerMonth : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// A separate copy of the shared empty args, used by this class alone.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecordId;
        
        /// <summary>
        /// Backs DuePayment; not nullable, so a new object holds 0 and is saved as 0 unless set.
        /// </summary>
        private decimal _Amount;
        
        /// <summary>
        /// Backs CashAndPayment; defaults to 0 like _Amount.
        /// </summary>
        private decimal _AmountCurr;
        
        private string _Description;

        #region Extensibility Method Definitions
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnDuePaymentChanging(decimal value);
        partial void OnDuePaymentChanged();
        partial void OnCashAndPaymentChanging(decimal value);
        partial void OnCashAndPaymentChanged();
        partial void OnPeriodChanging(string value);
        partial void OnPeriodChanged();
        #endregion

        public FinanceExpectedDebtorAndCreditorPaymentsPerMonth() {
        }

        /// <summary>
        /// Same identity key behaviour as the first class: 0 until the database assigns a value on
        /// insert.
        /// </summary>
        [Column(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId {
            get {
                return this._RecordId;
            }
            set {
                if ((this._RecordId != value)) {
                    this.OnRecordIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// DuePayment is stored in the Amount column, which is NOT NULL and matches the
        /// non-nullable decimal type.
        /// </summary>
        [Column(Name="Amount", Storage="_Amount", DbType="Decimal(18,2) NOT NULL")]
        public decimal DuePayment {
            get {
                return this._Amount;
            }
            set {
                // Plain decimal comparison; 1.0m and 1.00m count as equal, so swapping one for the
                // other raises nothing.
                if ((this._Amount != value)) {
                    this.OnDuePaymentChanging(value);
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("DuePayment");
                    this.OnDuePaymentChanged();
                }
            }
        }
        
        /// <summary>
        /// CashAndPayment is stored in the AmountCurr column.
        /// </summary>
        [Column(Name="AmountCurr", Storage="_AmountCurr", DbType="Decimal(18,2) NOT NULL")]
        public decimal CashAndPayment {
            get {
                return this._AmountCurr;
            }
            set {
                if ((this._AmountCurr != value)) {
                    this.OnCashAndPaymentChanging(value);
                    this.SendPropertyChanging();
                    this._AmountCurr = value;
                    this.SendPropertyChanged("CashAndPayment");
                    this.OnCashAndPaymentChanged();
                }
            }
        }
        
        /// <summary>
        /// Period is text in the Description column; nothing here checks its format.
        /// </summary>
        [Column(Name="Description", Storage="_Description", DbType="NVarChar(MAX)")]
        public string Period {
            get {
                return this._Description;
            }
            set {
                // String != compares content, so assigning equal text in a new string object
                // raises no events.
                if ((this._Description != value)) {
                    this.OnPeriodChanging(value);
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Period");
                    this.OnPeriodChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before each assignment so tracking code can record the old values.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Sends the property name, such as "DuePayment", not the column name "Amount".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Table(Name="")]
    public partial class FinanceSituationRightNow : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// A separate copy of the shared empty args, used by this class alone.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecordId;
        
        /// <summary>
        /// Backs Amount, which maps to the Amount column.
        /// </summary>
        private decimal _Amount;
        
        /// <summary>
        /// Backs AmountDue; defaults to 0 until set.
        /// </summary>
        private decimal _AmountCurr;
        
        private string _Description;

        #region Extensibility Method Definitions
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnAmountChanging(decimal value);
        partial void OnAmountChanged();
        partial void OnAmountDueChanging(decimal value);
        partial void OnAmountDueChanged();
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        #endregion

        public FinanceSituationRightNow() {
        }

        /// <summary>
        /// Same identity key behaviour as the other classes.
        /// </summary>
        [Column(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId {
            get {
                return this._RecordId;
            }
            set {
                if ((this._RecordId != value)) {
                    this.OnRecordIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// With no Name given, the column name is taken from the property name, Amount.
        /// </summary>
        [Column(Storage="_Amount", DbType="Decimal(18,2) NOT NULL")]
        public decimal Amount {
            get {
                return this._Amount;
            }
            set {
                if ((this._Amount != value)) {
                    this.OnAmountChanging(value);
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// AmountDue is stored in the AmountCurr column, so AmountDue and Amount are two separate
        /// NOT NULL values.
        /// </summary>
        [Column(Name="AmountCurr", Storage="_AmountCurr", DbType="Decimal(18,2) NOT NULL")]
        public decimal AmountDue {
            get {
                return this._AmountCurr;
            }
            set {
                if ((this._AmountCurr != value)) {
                    this.OnAmountDueChanging(value);
                    this.SendPropertyChanging();
                    this._AmountCurr = value;
                    this.SendPropertyChanged("AmountDue");
                    this.OnAmountDueChanged();
                }
            }
        }
        
        /// <summary>
        /// Descr is the Description column; null and empty text are different values, so switching
        /// between them fires both events.
        /// </summary>
        [Column(Name="Description", Storage="_Description", DbType="NVarChar(MAX)")]
        public string Descr {
            get {
                return this._Description;
            }
            set {
                // String comparison by content, as in Period.
                if ((this._Description != value)) {
                    this.OnDescrChanging(value);
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before each assignment, with the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Sends the property name, for example "AmountDue" rather than "AmountCurr".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
