/*
 * Maps each row of dbo.DebtorReminderOperationInvoice to a LINQ to SQL entity that holds one
 * invoice. Each row carries an invoice id and number, invoice and due dates, due days, totals with
 * a currency code, a remaining amount, the current and last reminder number and date, an include
 * flag, an optional job and a contact. It repeats the DebtorReminderId and DebtorId columns of
 * DebtorReminderOperation but declares no association, so linking an invoice to its operation row
 * needs an explicit join on those values. Each setter compares, raises PropertyChanging, stores
 * the field and raises PropertyChanged with its name; assigning an unchanged value raises nothing.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Binds the class to this table name; rows are read and written through a DataContext table of
    /// this type.
    /// </summary>
    [Table(Name="dbo.DebtorReminderOperationInvoice")]
    public class DebtorReminderOperationInvoice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing fields are filled directly by LINQ to SQL through the Storage names when rows
        /// load, bypassing the setters and their events.
        /// </summary>
        private int _RecId;
        
        private int _DebtorReminderId;
        
        private int _DebtorId;
        
        /// <summary>
        /// InvoiceId, DebtorId and DebtorReminderId are plain ints mapped to NOT NULL columns, so
        /// an unset value is stored as 0.
        /// </summary>
        private int _InvoiceId;
        
        private string _InvoiceNum;
        
        /// <summary>
        /// A non-nullable DateTime starts at DateTime.MinValue, which lies before the earliest
        /// value the SQL datetime type can hold, so saving a row without setting both invoice dates
        /// fails.
        /// </summary>
        private System.DateTime _InvoiceDate;
        
        private System.DateTime _InvoiceDue;
        
        /// <summary>
        /// DueDays is stored on its own; nothing in this class derives it from InvoiceDate and
        /// InvoiceDue, so the three values can disagree.
        /// </summary>
        private System.Nullable<int> _DueDays;
        
        /// <summary>
        /// AmtTot, AmtTotCurr and RemDueAmt are independent nullable decimals with two decimal
        /// places; the class does no conversion between them using CurrCd.
        /// </summary>
        private System.Nullable<decimal> _AmtTot;
        
        private string _CurrCd;
        
        private System.Nullable<decimal> _AmtTotCurr;
        
        private System.Nullable<decimal> _RemDueAmt;
        
        /// <summary>
        /// ReminderNum with ReminderDate and LastReminderNum with LastReminderDate are separate
        /// pairs; setting one pair never updates the other, and null in any of them means SQL NULL.
        /// </summary>
        private System.Nullable<int> _ReminderNum;
        
        private System.Nullable<System.DateTime> _ReminderDate;
        
        private System.Nullable<int> _LastReminderNum;
        
        private System.Nullable<System.DateTime> _LastReminderDate;
        
        /// <summary>
        /// Defaults to false and maps to Bit NOT NULL, so a new row is saved as excluded unless the
        /// flag is set.
        /// </summary>
        private bool _OperationInclude;
        
        /// <summary>
        /// JobId and JobName are kept separately; either may be null without the other.
        /// </summary>
        private System.Nullable<int> _JobId;
        
        private string _JobName;

        private string _DebtorAttContact;
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public DebtorReminderOperationInvoice()
        {
        }
        
        /// <summary>
        /// An identity primary key: the database assigns it on insert, and AutoSync.OnInsert copies
        /// the generated value back after SubmitChanges, so new objects read 0 before that.
        /// </summary>
        [Column(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // Skips all work when the value is unchanged, so repeated assignments neither fire
                // events nor mark the row modified.
                if ((this._RecId != value))
                {
                    // Raised before the store so a tracking DataContext learns of the edit while
                    // the old value is still present.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    // The literal name must match the property name for listeners that look
                    // properties up by name.
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        [Column(Storage="_DebtorReminderId", DbType="Int NOT NULL")]
        public int DebtorReminderId
        {
            get
            {
                return this._DebtorReminderId;
            }
            set
            {
                if ((this._DebtorReminderId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorReminderId = value;
                    this.SendPropertyChanged("DebtorReminderId");
                }
            }
        }
        
        [Column(Storage="_DebtorId", DbType="Int NOT NULL")]
        public int DebtorId
        {
            get
            {
                return this._DebtorId;
            }
            set
            {
                if ((this._DebtorId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorId = value;
                    this.SendPropertyChanged("DebtorId");
                }
            }
        }
        
        [Column(Storage="_InvoiceId", DbType="Int NOT NULL")]
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                if ((this._InvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    this.SendPropertyChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// InvoiceNum is the only string column marked CanBeNull=false with a NOT NULL DbType, so
        /// it must hold a non-null value before the row is saved.
        /// </summary>
        [Column(Storage="_InvoiceNum", DbType="NVARCHAR(255) NOT NULL", CanBeNull=false)]
        public string InvoiceNum
        {
            get
            {
                return this._InvoiceNum;
            }
            set
            {
                if ((this._InvoiceNum != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNum = value;
                    this.SendPropertyChanged("InvoiceNum");
                }
            }
        }
        
        [Column(Storage="_InvoiceDate", DbType="DateTime NOT NULL")]
        public System.DateTime InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind, so a local and a UTC value
                // with the same ticks count as unchanged and raise no event.
                if ((this._InvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
                }
            }
        }
        
        [Column(Storage="_InvoiceDue", DbType="DateTime NOT NULL")]
        public System.DateTime InvoiceDue
        {
            get
            {
                return this._InvoiceDue;
            }
            set
            {
                if ((this._InvoiceDue != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceDue = value;
                    this.SendPropertyChanged("InvoiceDue");
                }
            }
        }
        
        [Column(Storage="_DueDays", DbType="Int")]
        public System.Nullable<int> DueDays
        {
            get
            {
                return this._DueDays;
            }
            set
            {
                if ((this._DueDays != value))
                {
                    this.SendPropertyChanging();
                    this._DueDays = value;
                    this.SendPropertyChanged("DueDays");
                }
            }
        }
        
        [Column(Storage="_AmtTot", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtTot
        {
            get
            {
                return this._AmtTot;
            }
            set
            {
                if ((this._AmtTot != value))
                {
                    this.SendPropertyChanging();
                    this._AmtTot = value;
                    this.SendPropertyChanged("AmtTot");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(10) is the shortest string column here; the setter does not check the length.
        /// </summary>
        [Column(Storage="_CurrCd", DbType="NVarChar(10)")]
        public string CurrCd
        {
            get
            {
                return this._CurrCd;
            }
            set
            {
                if ((this._CurrCd != value))
                {
                    this.SendPropertyChanging();
                    this._CurrCd = value;
                    this.SendPropertyChanged("CurrCd");
                }
            }
        }
        
        [Column(Storage="_AmtTotCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtTotCurr
        {
            get
            {
                return this._AmtTotCurr;
            }
            set
            {
                if ((this._AmtTotCurr != value))
                {
                    this.SendPropertyChanging();
                    this._AmtTotCurr = value;
                    this.SendPropertyChanged("AmtTotCurr");
                }
            }
        }
        
        [Column(Storage="_RemDueAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> RemDueAmt
        {
            get
            {
                return this._RemDueAmt;
            }
            set
            {
                if ((this._RemDueAmt != value))
                {
                    this.SendPropertyChanging();
                    this._RemDueAmt = value;
                    this.SendPropertyChanged("RemDueAmt");
                }
            }
        }
        
        [Column(Storage="_ReminderNum", DbType="Int")]
        public System.Nullable<int> ReminderNum
        {
            get
            {
                return this._ReminderNum;
            }
            set
            {
                if ((this._ReminderNum != value))
                {
                    this.SendPropertyChanging();
                    this._ReminderNum = value;
                    this.SendPropertyChanged("ReminderNum");
                }
            }
        }
        
        [Column(Storage="_ReminderDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ReminderDate
        {
            get
            {
                return this._ReminderDate;
            }
            set
            {
                // Nullable DateTime comparison: null against a date counts as a change, and two
                // nulls count as equal.
                if ((this._ReminderDate != value))
                {
                    this.SendPropertyChanging();
                    this._ReminderDate = value;
                    this.SendPropertyChanged("ReminderDate");
                }
            }
        }
        
        [Column(Storage="_LastReminderNum", DbType="Int")]
        public System.Nullable<int> LastReminderNum
        {
            get
            {
                return this._LastReminderNum;
            }
            set
            {
                if ((this._LastReminderNum != value))
                {
                    this.SendPropertyChanging();
                    this._LastReminderNum = value;
                    this.SendPropertyChanged("LastReminderNum");
                }
            }
        }
        
        [Column(Storage="_LastReminderDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastReminderDate
        {
            get
            {
                return this._LastReminderDate;
            }
            set
            {
                if ((this._LastReminderDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastReminderDate = value;
                    this.SendPropertyChanged("LastReminderDate");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL with a plain bool, so this column never holds NULL.
        /// </summary>
        [Column(Storage="_OperationInclude", DbType="Bit NOT NULL")]
        public bool OperationInclude
        {
            get
            {
                return this._OperationInclude;
            }
            set
            {
                if ((this._OperationInclude != value))
                {
                    this.SendPropertyChanging();
                    this._OperationInclude = value;
                    this.SendPropertyChanged("OperationInclude");
                }
            }
        }
        
        [Column(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [Column(Storage="_JobName", DbType="NVarChar(255)")]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }
        /// <summary>
        /// Follows the same compare-and-notify pattern as the other properties, with a
        /// 255-character nullable column.
        /// </summary>
        [Column(Storage = "_DebtorAttContact", DbType = "NVarChar(255)")]
        public string DebtorAttContact
        {
            get
            {
                return this._DebtorAttContact;
            }
            set
            {
                if ((this._DebtorAttContact != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorAttContact = value;
                    this.SendPropertyChanged("DebtorAttContact");
                }
            }
        }
        /// <summary>
        /// Listened to by a tracking DataContext; every property raises it with the same empty-name
        /// argument.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises nothing when no handler is attached; being virtual, it lets a subclass extend the
        /// notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates a fresh argument carrying the property name on every real change.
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
