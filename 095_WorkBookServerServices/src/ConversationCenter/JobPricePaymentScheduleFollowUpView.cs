/*
 * Maps each row of the dbo.JobPricePaymentScheduleFollowUpView database object onto a LINQ to SQL
 * entity, with one property per column: job, customer and project manager details, the job end
 * date, a currency code, three nullable amounts and two nullable dates. LINQ to SQL creates an
 * instance with the parameterless constructor and writes each column into the private field named
 * by its Column Storage setting, so loading a row raises no change events. After that, each setter
 * that receives a different value raises PropertyChanging, stores the value, and then raises
 * PropertyChanged with the property's name.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// The Table name binds the class to that database object, and no Column attribute sets a Name,
    /// so each property reads from the column with its own name.
    /// </summary>
    [Table(Name="dbo.JobPricePaymentScheduleFollowUpView")]
    public class JobPricePaymentScheduleFollowUpView : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is shared by every property and every object, so a set allocates nothing
        /// for this event; because it names no particular property, PropertyChanging handlers learn
        /// that this object is about to change but not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// These fields are the Storage targets of the Column attributes, so query results are
        /// written straight into them and bypass the setters and their notifications.
        /// </summary>
        private int _JobID;
        private string _CustName;
        private string _JobName;
        private int _JobStatusID;
        private int _ProjectManagerId;
        private string _CompInitial;
        private string _ProjectManagerName;
        private string _ProjectManagerInitail;
        /// <summary>
        /// The DateTime NOT NULL column maps to a non-nullable DateTime, which holds
        /// default(DateTime) until a row is loaded into it.
        /// </summary>
        private System.DateTime _JobEndDate;
        private string _CurrencyCode;
        /// <summary>
        /// Columns without NOT NULL map to nullable types, so a database NULL arrives as null
        /// rather than as zero.
        /// </summary>
        private decimal? _TotalPaymentAmount;
        private decimal? _InvoiceAmtNet;
        private decimal? _LackOfBilling;
        private DateTime? _NextPaymentDate;
        private DateTime? _StatementDate;

        /// <summary>
        /// LINQ to SQL creates each entity through this empty parameterless constructor before it
        /// fills the backing fields.
        /// </summary>
        public JobPricePaymentScheduleFollowUpView()
        {
        }
        
        /// <summary>
        /// IsPrimaryKey makes JobID the identity that a DataContext uses to cache instances. While
        /// object tracking is on, two result rows with JobID 42 resolve to the same object, and
        /// that object keeps the values it was first loaded with.
        /// </summary>
        [Column(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                // Assigning the value the field already holds raises neither event.
                if ((this._JobID != value))
                {
                    // PropertyChanging fires before the field is written so that a listener can
                    // still read the old value; moving the assignment above it would show the
                    // listener the new value instead.
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false repeats the NOT NULL of the DbType, so LINQ to SQL treats this string as
        /// required, but the setter itself does not reject null.
        /// </summary>
        [Column(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string that
                // was built elsewhere raises nothing.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Unlike CustName, this column is nullable, so null is a normal value here.
        /// </summary>
        [Column(Storage="_JobName", DbType="NVarChar(269)")]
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
        
        [Column(Storage="_JobStatusID", DbType="Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }
        
        [Column(Storage="_ProjectManagerId", DbType="Int NOT NULL")]
        public int ProjectManagerId
        {
            get
            {
                return this._ProjectManagerId;
            }
            set
            {
                if ((this._ProjectManagerId != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectManagerId = value;
                    this.SendPropertyChanged("ProjectManagerId");
                }
            }
        }
        
        [Column(Storage="_CompInitial", DbType="NVarChar(6)")]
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
        
        [Column(Storage="_ProjectManagerName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ProjectManagerName
        {
            get
            {
                return this._ProjectManagerName;
            }
            set
            {
                if ((this._ProjectManagerName != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectManagerName = value;
                    this.SendPropertyChanged("ProjectManagerName");
                }
            }
        }
        
        [Column(Storage="_ProjectManagerInitail", DbType="NVarChar(50)")]
        public string ProjectManagerInitail
        {
            get
            {
                return this._ProjectManagerInitail;
            }
            set
            {
                if ((this._ProjectManagerInitail != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectManagerInitail = value;
                    this.SendPropertyChanged("ProjectManagerInitail");
                }
            }
        }
        
        [Column(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
        public System.DateTime JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a new value that differs from the old
                // one only in its Kind raises no events.
                if ((this._JobEndDate != value))
                {
                    this.SendPropertyChanging();
                    this._JobEndDate = value;
                    this.SendPropertyChanged("JobEndDate");
                }
            }
        }
        
        [Column(Storage="_CurrencyCode", DbType="NVarChar(10)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }
        
        [Column(Storage="_TotalPaymentAmount", DbType="Decimal(38,2)")]
        public decimal? TotalPaymentAmount
        {
            get
            {
                return this._TotalPaymentAmount;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against any number as
                // different. Clearing 12.50 to null therefore raises both events, while setting
                // null over null raises none; 12.5 and 12.50 also compare as equal, so a change in
                // scale alone is silent.
                if ((this._TotalPaymentAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TotalPaymentAmount = value;
                    this.SendPropertyChanged("TotalPaymentAmount");
                }
            }
        }
        
        [Column(Storage="_InvoiceAmtNet", DbType="Decimal(38,2)")]
        public decimal? InvoiceAmtNet
        {
            get
            {
                return this._InvoiceAmtNet;
            }
            set
            {
                if ((this._InvoiceAmtNet != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceAmtNet = value;
                    this.SendPropertyChanged("InvoiceAmtNet");
                }
            }
        }
        
        [Column(Storage="_LackOfBilling", DbType="Decimal(38,2)")]
        public decimal? LackOfBilling
        {
            get
            {
                return this._LackOfBilling;
            }
            set
            {
                if ((this._LackOfBilling != value))
                {
                    this.SendPropertyChanging();
                    this._LackOfBilling = value;
                    this.SendPropertyChanged("LackOfBilling");
                }
            }
        }
        
        [Column(Storage="_NextPaymentDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> NextPaymentDate
        {
            get
            {
                return this._NextPaymentDate;
            }
            set
            {
                if ((this._NextPaymentDate != value))
                {
                    this.SendPropertyChanging();
                    this._NextPaymentDate = value;
                    this.SendPropertyChanged("NextPaymentDate");
                }
            }
        }
        
        [Column(Storage="_StatementDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> StatementDate
        {
            get
            {
                return this._StatementDate;
            }
            set
            {
                if ((this._StatementDate != value))
                {
                    this.SendPropertyChanging();
                    this._StatementDate = value;
                    this.SendPropertyChanged("StatementDate");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is virtual, so a subclass can add work to every property change; with no
        /// subscribers, the null check skips the invoke and nothing happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call builds new event args that carry the exact string the setter passed, and
        /// listeners that look up a property by that string depend on it matching the property's
        /// name.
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
