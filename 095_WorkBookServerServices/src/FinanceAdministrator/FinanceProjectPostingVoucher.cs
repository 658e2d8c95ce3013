/*
 * Maps each row of dbo.FinProjectPostingSuggestionVouch to a LINQ to SQL entity, with RecId as the
 * sole primary key. Each setter compares the incoming value with its field and, only on a
 * difference, raises PropertyChanging, writes the field and raises PropertyChanged, which lets a
 * DataContext snapshot original values before an edit. DbType strings record the SQL column types:
 * NOT NULL columns map to non-nullable CLR types and nullable ones to Nullable<T>, so the two
 * sides must be changed together.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The schema-qualified name goes verbatim into generated SQL, so the table must exist under
    /// dbo in the connected database.
    /// </summary>
    [Table(Name="dbo.FinProjectPostingSuggestionVouch")]
    public class FinanceProjectPostingVoucher : INotifyPropertyChanging, INotifyPropertyChanged
    {       
        #region Private vars

        /// <summary>
        /// Non-nullable value fields start at 0, DateTime.MinValue or false on construction, and
        /// those defaults are what an insert writes if a caller never sets them.
        /// </summary>
        private int _CompId;
	
        private int _PostType;
	
        private System.DateTime _PostDate;
	
        private System.Nullable<int> _JobId;
	
        private System.Nullable<int> _AId;
	
        private System.Nullable<decimal> _AmtCost;
	
        private System.Nullable<decimal> _AmtSale;
	
        private System.Nullable<decimal> _TalratorValue;
	
        private int _RecId;
	
        private string _DocNum;
	
        private string _ArpAccNo;
	
        private string _ArpAccName;
	
        private string _JobName;
	
        private int _VendInvRecId;

        private bool _IsCrossCompany;

        #endregion
	
        public FinanceProjectPostingVoucher()
        {
        }
	
        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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
	
        [Column(Storage="_PostType", DbType="Int NOT NULL")]
        public int PostType
        {
            get
            {
                return this._PostType;
            }
            set
            {
                if ((this._PostType != value))
                {
                    this.SendPropertyChanging();
                    this._PostType = value;
                    this.SendPropertyChanged("PostType");
                }
            }
        }
	
        /// <summary>
        /// SQL DateTime accepts only 1753-01-01 through 9999-12-31, so the DateTime.MinValue a new
        /// instance holds cannot be inserted and PostDate must be set first; the column also rounds
        /// to about 3 ms, so a reloaded value can differ in its milliseconds.
        /// </summary>
        [Column(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }
	
        /// <summary>
        /// Int without NOT NULL maps to Nullable&lt;int&gt;, so a NULL column value comes back as
        /// null rather than 0.
        /// </summary>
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
	
        [Column(Storage="_AId", DbType="Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }
	
        /// <summary>
        /// Decimal(18,2) keeps two fractional digits, so a value such as 10.125 comes back after
        /// saving and reloading with only two decimals.
        /// </summary>
        [Column(Storage="_AmtCost", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtCost
        {
            get
            {
                return this._AmtCost;
            }
            set
            {
                // Nullable<decimal> compares by numeric value, so 1.0m and 1.00m count as equal
                // and raise nothing even though their scales differ.
                if ((this._AmtCost != value))
                {
                    this.SendPropertyChanging();
                    this._AmtCost = value;
                    this.SendPropertyChanged("AmtCost");
                }
            }
        }
	
        [Column(Storage="_AmtSale", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtSale
        {
            get
            {
                return this._AmtSale;
            }
            set
            {
                if ((this._AmtSale != value))
                {
                    this.SendPropertyChanging();
                    this._AmtSale = value;
                    this.SendPropertyChanged("AmtSale");
                }
            }
        }
	
        [Column(Storage="_TalratorValue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> TalratorValue
        {
            get
            {
                return this._TalratorValue;
            }
            set
            {
                if ((this._TalratorValue != value))
                {
                    this.SendPropertyChanging();
                    this._TalratorValue = value;
                    this.SendPropertyChanged("TalratorValue");
                }
            }
        }
	
        /// <summary>
        /// RecId is the only key member, so one DataContext tracks at most one instance per RecId;
        /// a second query for the same RecId yields the cached instance.
        /// </summary>
        [Column(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
	
        /// <summary>
        /// nvarchar(50) bounds DocNum at 50 characters; SQL Server rejects a longer value on insert
        /// or update instead of storing it.
        /// </summary>
        [Column(Storage="_DocNum", DbType="nvarchar(50)")]
        public string DocNum
        {
            get
            {
                return this._DocNum;
            }
            set
            {
                if ((this._DocNum != value))
                {
                    this.SendPropertyChanging();
                    this._DocNum = value;
                    this.SendPropertyChanged("DocNum");
                }
            }
        }
	
        /// <summary>
        /// NOT NULL in the database and CanBeNull = false in the mapping, so ArpAccNo needs a
        /// value, possibly empty, before the entity is submitted.
        /// </summary>
        [Column(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }
	
        /// <summary>
        /// Same rule as ArpAccNo, with room for up to 255 characters.
        /// </summary>
        [Column(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if ((this._ArpAccName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }
	
        /// <summary>
        /// Nullable, so a JobName of null is stored as NULL and read back as null.
        /// </summary>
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
        /// A new instance carries 0 here until it is set, and 0 is what an insert writes.
        /// </summary>
        [Column(Storage="_VendInvRecId", DbType="Int NOT NULL")]
        public int VendInvRecId
        {
            get
            {
                return this._VendInvRecId;
            }
            set
            {
                if ((this._VendInvRecId != value))
                {
                    this.SendPropertyChanging();
                    this._VendInvRecId = value;
                    this.SendPropertyChanged("VendInvRecId");
                }
            }
        }

        /// <summary>
        /// Bit maps to bool, and false is both the CLR default and what a new instance inserts
        /// unless set.
        /// </summary>
        [Column(Storage="_IsCrossCompany", DbType="Bit NOT NULL")]
        public bool IsCrossCompany
        {
            get
            {
                return this._IsCrossCompany;
            }
            set
            {
                if ((this._IsCrossCompany != value))
                {
                    this.SendPropertyChanging();
                    this._IsCrossCompany = value;
                    this.SendPropertyChanged("IsCrossCompany");
                }
            }
        }
	
        /// <summary>
        /// Subscribed by a DataContext for tracked entities so it can copy original values before
        /// the first change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
	
        public event PropertyChangedEventHandler PropertyChanged;
	
        /// <summary>
        /// Overridable hook called by every setter before its field changes; nothing is raised with
        /// no subscriber.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // One shared argument object with an empty property name serves all properties, so
                // handlers cannot tell which column is about to change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new argument object per call carries the exact property name, for example
                // "IsCrossCompany".
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
