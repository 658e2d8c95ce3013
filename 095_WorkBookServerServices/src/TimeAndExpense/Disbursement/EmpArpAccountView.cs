/*
 * Maps rows of dbo.EmpArpAccountView to tracked objects for LINQ to SQL, one per EmpArpAccountId,
 * each carrying ArpAccNo and ArpAccName for display, the EmpId, ArpAccId and CompID columns, and
 * four boolean flags. No association properties are declared, so relating a row to other tables
 * has to go through those integer columns in queries. Each setter compares first, and only on a
 * real change does it raise PropertyChanging, store the value and raise PropertyChanged with its
 * own name. Assigning the current value therefore produces no events and no tracked change.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpArpAccountView")]
    public class EmpArpAccountView : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by all instances; its property name is empty, so a PropertyChanging listener
        /// learns only that some column on this object is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _EmpArpAccountId;
        
        private int _EmpId;
        
        private string _ArpAccNo;
        
        private string _ArpAccName;
        
        private int _ArpAccId;
        
        private int _CompID;
        
        private bool _IsBlocked;
        
        private bool _UseExpenseEntry;
        
        private bool _UseMileage;
        
        private bool _UseSubsistenceAllowance;

        /// <summary>
        /// Uses ArpAccNo and ArpAccName
        /// </summary>
        public override string ToString()
        {
            // Null parts concatenate as empty text, so ArpAccNo "1200" with a null ArpAccName
            // gives "1200 - ", and "1200" with "abc" gives "1200 - abc".
            return ArpAccNo + " - " + ArpAccName;
        }
    
        /// <summary>
        /// Left empty because the type declares no associations to set up; LINQ to SQL needs this
        /// parameterless constructor to create an object for each row it reads.
        /// </summary>
        public EmpArpAccountView()
        {
        }
    
        /// <summary>
        /// Marked as the key but not generated by the database, so this value is what the
        /// DataContext uses to identify cached objects: two results with the same EmpArpAccountId
        /// in one context return the same instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpArpAccountId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpArpAccountId
        {
            get
            {
                return this._EmpArpAccountId;
            }
            set
            {
                if ((this._EmpArpAccountId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpArpAccountId = value;
                    this.SendPropertyChanged("EmpArpAccountId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// The NOT NULL, CanBeNull=false and nvarchar(50) settings only describe the column; the
        /// setter itself accepts a string of any length, or null.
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
        
        /// <summary>
        /// Follows the same pattern as ArpAccNo with a 255-character column; both values feed
        /// ToString.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Maps a non-null Bit column, so a new object starts at false, the same as a row read with
        /// the bit cleared.
        /// </summary>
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
        
        /// <summary>
        /// The three Use flags are independent booleans in separate Bit columns, and nothing in
        /// this class ties them to IsBlocked or to each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseExpenseEntry", DbType="Bit NOT NULL")]
        public bool UseExpenseEntry
        {
            get
            {
                return this._UseExpenseEntry;
            }
            set
            {
                if ((this._UseExpenseEntry != value))
                {
                    this.SendPropertyChanging();
                    this._UseExpenseEntry = value;
                    this.SendPropertyChanged("UseExpenseEntry");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseMileage", DbType="Bit NOT NULL")]
        public bool UseMileage
        {
            get
            {
                return this._UseMileage;
            }
            set
            {
                if ((this._UseMileage != value))
                {
                    this.SendPropertyChanging();
                    this._UseMileage = value;
                    this.SendPropertyChanged("UseMileage");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseSubsistenceAllowance", DbType="Bit NOT NULL")]
        public bool UseSubsistenceAllowance
        {
            get
            {
                return this._UseSubsistenceAllowance;
            }
            set
            {
                if ((this._UseSubsistenceAllowance != value))
                {
                    this.SendPropertyChanging();
                    this._UseSubsistenceAllowance = value;
                    this.SendPropertyChanged("UseSubsistenceAllowance");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers before raising, so when no DataContext or other listener is
        /// attached a setter only stores the value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates a new argument object on each call, carrying the exact name string passed by the
        /// setter; that string must match the property name for listeners that look properties up
        /// by name.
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
