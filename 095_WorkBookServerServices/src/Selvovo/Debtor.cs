/*
 * Holds one debtor row as a LINQ to SQL entity: flags, company and attention names, three address
 * lines, postal city, countries, an account number and name, two remaining amounts, several
 * integer identifiers and a currency. Each public property reads and writes the private field
 * named by its ColumnAttribute Storage, so LINQ to SQL fills loaded rows through the fields
 * directly and no notifications fire then. Every setter compares the new value with the stored one
 * and, only when they differ, raises PropertyChanging before the store and PropertyChanged after
 * it. This is what lets a DataContext notice the first edit to a tracked debtor and record it for
 * SubmitChanges.
 */
using System;
using System.ComponentModel;
using ServiceStack.ServiceHost;
using System.Web;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.StorageProvider;

namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// Marks the class as a mapped entity. Implementing both change interfaces lets LINQ to SQL
    /// track edits through notifications instead of keeping a full original copy of every loaded
    /// object.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class Debtor : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing fields are the real column stores. Code inside this class that writes them
        /// directly skips change notification, so such edits are not seen by a change tracker.
        /// </summary>
        private bool _IsPrimary;
        
        private string _CompName;
        
        private string _DebAtt;
        
        private bool _IsBlocked;
        
        private string _Label;
        
        private string _AdrL1;
        
        private string _AdrL2;
        
        private string _PostCity;
        
        private string _Country;
        
        private string _DebCountry;
        
        private string _AdrL3;
        
        private string _ArpAccNo;
        
        private string _ArpAccName;
        
        /// <summary>
        /// Nullable decimals match Money columns that allow NULL, so null here means no stored
        /// amount, which is distinct from zero.
        /// </summary>
        private System.Nullable<decimal> _RemAmtTotal;
        
        private System.Nullable<decimal> _RemAmtDue;
        
        /// <summary>
        /// Backs the only column marked as primary key.
        /// </summary>
        private int _ID;
        
        private int _DebtorID;
        
        /// <summary>
        /// Nullable because its column has no NOT NULL rule.
        /// </summary>
        private System.Nullable<int> _CurrencyID;
        
        private string _CurrencyCode;
        
        private bool _DeliveryDebtorOnly;

        private int _CompId;

        private int _CustId;

        public Debtor()
        {
        }

        /// <summary>
        /// A Bit NOT NULL column maps to a plain bool, so a new Debtor starts with false until it
        /// is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
        public bool IsPrimary
        {
            get
            {
                return this._IsPrimary;
            }
            set
            {
                // The guard keeps a same-value assignment silent. For example, setting IsPrimary
                // to false when it is already false raises no events, so the entity is not marked
                // as modified.
                if ((this._IsPrimary != value))
                {
                    // Changing must fire while the old value is still in place, so a tracker can
                    // capture the original before the field is overwritten.
                    this.SendPropertyChanging();
                    this._IsPrimary = value;
                    this.SendPropertyChanged("IsPrimary");
                }
            }
        }
        
        /// <summary>
        /// The column is NOT NULL and CanBeNull is false, yet a new Debtor holds null here. Set
        /// CompName to a non-null string before an insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal but separate string
                // instance changes nothing and raises no events.
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebAtt", DbType="nvarchar(255)")]
        public string DebAtt
        {
            get
            {
                return this._DebAtt;
            }
            set
            {
                if ((this._DebAtt != value))
                {
                    this.SendPropertyChanging();
                    this._DebAtt = value;
                    this.SendPropertyChanged("DebAtt");
                }
            }
        }
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="nvarchar(1538)")]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if ((this._Label != value))
                {
                    this.SendPropertyChanging();
                    this._Label = value;
                    this.SendPropertyChanged("Label");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="nvarchar(255)")]
        public string AdrL1
        {
            get
            {
                return this._AdrL1;
            }
            set
            {
                if ((this._AdrL1 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrL1 = value;
                    this.SendPropertyChanged("AdrL1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL2", DbType="nvarchar(255)")]
        public string AdrL2
        {
            get
            {
                return this._AdrL2;
            }
            set
            {
                if ((this._AdrL2 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrL2 = value;
                    this.SendPropertyChanged("AdrL2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCity", DbType="nvarchar(251)")]
        public string PostCity
        {
            get
            {
                return this._PostCity;
            }
            set
            {
                if ((this._PostCity != value))
                {
                    this.SendPropertyChanging();
                    this._PostCity = value;
                    this.SendPropertyChanged("PostCity");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="nvarchar(255)")]
        public string Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                if ((this._Country != value))
                {
                    this.SendPropertyChanging();
                    this._Country = value;
                    this.SendPropertyChanged("Country");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebCountry", DbType="nvarchar(255)")]
        public string DebCountry
        {
            get
            {
                return this._DebCountry;
            }
            set
            {
                if ((this._DebCountry != value))
                {
                    this.SendPropertyChanging();
                    this._DebCountry = value;
                    this.SendPropertyChanged("DebCountry");
                }
            }
        }
        
        /// <summary>
        /// Like the other address lines, this is optional and capped by its nvarchar length. Longer
        /// text is only rejected by the database at submit time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL3", DbType="nvarchar(255) ")]
        public string AdrL3
        {
            get
            {
                return this._AdrL3;
            }
            set
            {
                if ((this._AdrL3 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrL3 = value;
                    this.SendPropertyChanged("AdrL3");
                }
            }
        }
        
        /// <summary>
        /// Like CompName, this is a required column, so it needs a non-null value before an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
        /// The comparison is lifted over nullables, so null and 0 count as different. Setting 0
        /// while the field is null raises both events, but setting null again while it is null does
        /// not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtTotal", DbType="Money")]
        public System.Nullable<decimal> RemAmtTotal
        {
            get
            {
                return this._RemAmtTotal;
            }
            set
            {
                if ((this._RemAmtTotal != value))
                {
                    this.SendPropertyChanging();
                    this._RemAmtTotal = value;
                    this.SendPropertyChanged("RemAmtTotal");
                }
            }
        }
        
        /// <summary>
        /// Follows the same null-versus-zero rule as RemAmtTotal. The two amounts are independent
        /// fields and are never derived from each other here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtDue", DbType="Money")]
        public System.Nullable<decimal> RemAmtDue
        {
            get
            {
                return this._RemAmtDue;
            }
            set
            {
                if ((this._RemAmtDue != value))
                {
                    this.SendPropertyChanging();
                    this._RemAmtDue = value;
                    this.SendPropertyChanged("RemAmtDue");
                }
            }
        }
        
        /// <summary>
        /// This is the entity's identity key in LINQ to SQL, so keep ID unchanged once a debtor is
        /// attached to a DataContext. No DbType is given, so the column type is inferred from int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// This is a separate integer column from ID and is not part of the key. It defaults to 0
        /// on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorID")]
        public int DebtorID
        {
            get
            {
                return this._DebtorID;
            }
            set
            {
                if ((this._DebtorID != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorID = value;
                    this.SendPropertyChanged("DebtorID");
                }
            }
        }
        
        /// <summary>
        /// With a nullable int, setting null over a number, or a number over null, counts as a
        /// change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID")]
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
        /// Marked CanBeNull=false with no DbType, so the database type comes from inference. It
        /// still starts as null on a new Debtor.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", CanBeNull=false)]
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
        
        /// <summary>
        /// This is a required bit like IsPrimary and IsBlocked, and it defaults to false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtorOnly", DbType="Bit NOT NULL")]
        public bool DeliveryDebtorOnly
        {
            get
            {
                return this._DeliveryDebtorOnly;
            }
            set
            {
                if ((this._DeliveryDebtorOnly != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryDebtorOnly = value;
                    this.SendPropertyChanged("DeliveryDebtorOnly");
                }
            }
        }
        
        /// <summary>
        /// CompId and CustId are required integer columns. A new Debtor holds 0 in each until they
        /// are assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// A DataContext subscribes to this event for entities it tracks. Without a subscriber,
        /// setters only store the value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after the field holds the new value, carrying the property name for listeners
        /// such as bindings.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The null check covers a Debtor with no subscribers, such as one built with new and never
        /// attached. In that case the setter just stores the value. Being virtual, this method can
        /// be overridden by a subclass to add behaviour before each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every call passes the same shared args object, so this event never tells
                // listeners which property is about to change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, a fresh args object is built on each call so that it carries
        /// the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Allocated once for the whole type and reused by every Debtor, so raising
        /// PropertyChanging allocates nothing per setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
