/*
 * Maps each row of the dbo.DebtorReminderOperation table to an object that LINQ to SQL can query,
 * insert and update. Each row holds a debtor's identifiers, a subject and body text, three address
 * fields, five nullable money amounts, an introduction text and a counter. Every public property
 * reads and writes the private field named as Storage in its Column attribute. Each setter
 * compares the new value with the stored one and acts only on a difference: it raises
 * PropertyChanging, stores the value, then raises PropertyChanged. No property depends on another,
 * so they may be set in any order.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Binds the class to this table name; queries and inserts reach the database only through a
    /// DataContext table of this type, such as GetTable&lt;DebtorReminderOperation&gt;().
    /// </summary>
    [Table(Name="dbo.DebtorReminderOperation")]
    public class DebtorReminderOperation : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// LINQ to SQL writes this field directly when it loads a row, because the Column attribute
        /// names it as Storage; those writes skip the setter and raise no events.
        /// </summary>
        private int _RecId;
        
        private int _DebtorReminderId;
        
        private int _DebtorId;
        
        private string _DebtorNum;
        
        private string _DebtorName;
        
        /// <summary>
        /// Null stands for an SQL NULL here; the Nullable comparison in the setter treats null and
        /// null as equal, so clearing an already-null value raises nothing.
        /// </summary>
        private System.Nullable<int> _ReminderNumMax;
        
        private string _SubjectText;
        
        private string _BodyText;
        
        private string _EmailTo;
        
        private string _EmailCc;
        
        private string _EmailBcc;
        
        /// <summary>
        /// The five amount fields are nullable decimals, so a missing amount (NULL) stays distinct
        /// from zero, and a row read with NULL returns null rather than 0.
        /// </summary>
        private System.Nullable<decimal> _AmountCredit;
        
        private System.Nullable<decimal> _AmountDebit;
        
        private System.Nullable<decimal> _AmountBalance;
        
        private System.Nullable<decimal> _AmountReminder;
        
        private System.Nullable<decimal> _AmountDue;
        
        private string _ReportIntroductionText;
        
        private System.Nullable<int> _MailSendtCounter;

        /// <summary>
        /// Shared by every instance: PropertyChanging is always raised with an empty property name,
        /// so listeners learn that something is about to change but not which property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Leaves every field at its default: the three int fields at 0, and the strings and
        /// nullable values at null.
        /// </summary>
        public DebtorReminderOperation()
        {
        }
        
        /// <summary>
        /// RecId is an identity key generated by the database. IsDbGenerated keeps LINQ to SQL from
        /// sending it on insert, and AutoSync.OnInsert reads the new value back after
        /// SubmitChanges, so a new object shows 0 until then.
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
                // The inequality check makes assigning an unchanged value a no-op: no events fire
                // and a tracking DataContext does not see the row as modified.
                if ((this._RecId != value))
                {
                    // PropertyChanging fires before the field changes, so a tracking DataContext
                    // is told of the edit while the old value is still in place.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    // The name passed here is a literal string; renaming the property without
                    // changing it sends listeners a name that no longer matches any property.
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Declared Int NOT NULL and mapped to a plain int, so a value that is never set is saved
        /// as 0 rather than rejected.
        /// </summary>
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
        
        /// <summary>
        /// The setters do not check the DbType sizes on string columns: 50 here, 255 on most
        /// others, MAX on the body and 1000 on the introduction text.
        /// </summary>
        [Column(Storage="_DebtorNum", DbType="nvarchar(50)")]
        public string DebtorNum
        {
            get
            {
                return this._DebtorNum;
            }
            set
            {
                // String != compares contents ordinally, so an equal string held in a different
                // instance counts as unchanged, while a difference in case alone counts as a
                // change.
                if ((this._DebtorNum != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorNum = value;
                    this.SendPropertyChanged("DebtorNum");
                }
            }
        }
        
        [Column(Storage="_DebtorName", DbType="NVarChar(255)")]
        public string DebtorName
        {
            get
            {
                return this._DebtorName;
            }
            set
            {
                if ((this._DebtorName != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorName = value;
                    this.SendPropertyChanged("DebtorName");
                }
            }
        }
        
        [Column(Storage="_ReminderNumMax", DbType="Int")]
        public System.Nullable<int> ReminderNumMax
        {
            get
            {
                return this._ReminderNumMax;
            }
            set
            {
                if ((this._ReminderNumMax != value))
                {
                    this.SendPropertyChanging();
                    this._ReminderNumMax = value;
                    this.SendPropertyChanged("ReminderNumMax");
                }
            }
        }
        
        [Column(Storage="_SubjectText", DbType="NVarChar(255)")]
        public string SubjectText
        {
            get
            {
                return this._SubjectText;
            }
            set
            {
                if ((this._SubjectText != value))
                {
                    this.SendPropertyChanging();
                    this._SubjectText = value;
                    this.SendPropertyChanged("SubjectText");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) sets no length limit on this column, unlike the 255-character subject and
        /// address columns around it.
        /// </summary>
        [Column(Storage="_BodyText", DbType="NVarChar(MAX)")]
        public string BodyText
        {
            get
            {
                return this._BodyText;
            }
            set
            {
                if ((this._BodyText != value))
                {
                    this.SendPropertyChanging();
                    this._BodyText = value;
                    this.SendPropertyChanged("BodyText");
                }
            }
        }
        
        [Column(Storage="_EmailTo", DbType="NVarChar(255)")]
        public string EmailTo
        {
            get
            {
                return this._EmailTo;
            }
            set
            {
                if ((this._EmailTo != value))
                {
                    this.SendPropertyChanging();
                    this._EmailTo = value;
                    this.SendPropertyChanged("EmailTo");
                }
            }
        }
        
        [Column(Storage="_EmailCc", DbType="NVarChar(255)")]
        public string EmailCc
        {
            get
            {
                return this._EmailCc;
            }
            set
            {
                if ((this._EmailCc != value))
                {
                    this.SendPropertyChanging();
                    this._EmailCc = value;
                    this.SendPropertyChanged("EmailCc");
                }
            }
        }
        
        [Column(Storage="_EmailBcc", DbType="NVarChar(255)")]
        public string EmailBcc
        {
            get
            {
                return this._EmailBcc;
            }
            set
            {
                if ((this._EmailBcc != value))
                {
                    this.SendPropertyChanging();
                    this._EmailBcc = value;
                    this.SendPropertyChanged("EmailBcc");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) keeps two places after the point, so a value such as 10.005 does not come
        /// back from the database as it was written.
        /// </summary>
        [Column(Storage="_AmountCredit", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountCredit
        {
            get
            {
                return this._AmountCredit;
            }
            set
            {
                if ((this._AmountCredit != value))
                {
                    this.SendPropertyChanging();
                    this._AmountCredit = value;
                    this.SendPropertyChanged("AmountCredit");
                }
            }
        }
        
        [Column(Storage="_AmountDebit", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountDebit
        {
            get
            {
                return this._AmountDebit;
            }
            set
            {
                if ((this._AmountDebit != value))
                {
                    this.SendPropertyChanging();
                    this._AmountDebit = value;
                    this.SendPropertyChanged("AmountDebit");
                }
            }
        }
        
        [Column(Storage="_AmountBalance", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountBalance
        {
            get
            {
                return this._AmountBalance;
            }
            set
            {
                if ((this._AmountBalance != value))
                {
                    this.SendPropertyChanging();
                    this._AmountBalance = value;
                    this.SendPropertyChanged("AmountBalance");
                }
            }
        }
        
        [Column(Storage="_AmountReminder", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountReminder
        {
            get
            {
                return this._AmountReminder;
            }
            set
            {
                if ((this._AmountReminder != value))
                {
                    this.SendPropertyChanging();
                    this._AmountReminder = value;
                    this.SendPropertyChanged("AmountReminder");
                }
            }
        }
        
        [Column(Storage="_AmountDue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountDue
        {
            get
            {
                return this._AmountDue;
            }
            set
            {
                if ((this._AmountDue != value))
                {
                    this.SendPropertyChanging();
                    this._AmountDue = value;
                    this.SendPropertyChanged("AmountDue");
                }
            }
        }
        
        [Column(Storage="_ReportIntroductionText", DbType="NVarChar(1000)")]
        public string ReportIntroductionText
        {
            get
            {
                return this._ReportIntroductionText;
            }
            set
            {
                if ((this._ReportIntroductionText != value))
                {
                    this.SendPropertyChanging();
                    this._ReportIntroductionText = value;
                    this.SendPropertyChanged("ReportIntroductionText");
                }
            }
        }
        
        /// <summary>
        /// The fully qualified ColumnAttribute name has the same effect as the shorter Column form
        /// used on the other properties.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailSendtCounter", DbType="Int")]
        public System.Nullable<int> MailSendtCounter
        {
            get
            {
                return this._MailSendtCounter;
            }
            set
            {
                if ((this._MailSendtCounter != value))
                {
                    this.SendPropertyChanging();
                    this._MailSendtCounter = value;
                    this.SendPropertyChanged("MailSendtCounter");
                }
            }
        }

        /// <summary>
        /// Raised by SendPropertyChanging; a DataContext that tracks this object listens here to
        /// learn of pending edits.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// When no handler is attached, nothing is raised, so objects built outside a DataContext
        /// take property values without side effects; being virtual, it lets a subclass add its own
        /// behaviour around the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds a new event argument on each call and passes the property name in it, unlike the
        /// shared, nameless argument used for PropertyChanging.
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
