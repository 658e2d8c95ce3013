/*
 * Maps one row of the dbo.ArpAccount table to an object that LINQ to SQL can read, track and write
 * back. Each mapped setter compares the new value with its backing field. Only when they differ
 * does it raise PropertyChanging before storing the value and PropertyChanged after, so a tracking
 * context can record the original state before any edit. ToString builds a display line from the
 * account number and name, and puts the name in parentheses when the account is blocked.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    /// <summary>
    /// <para>Represents the row of data in the <c>ArpAccount</c> table.</para>
    /// <para>Represents the persisted state of an instance of the
    /// <see cref="TimeAndExpense.Disbursement.ArpAccount"/>
    /// entity via Microsoft LINQ to SQL.</para>
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
    public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed for every PropertyChanging
        /// event, so nothing is allocated per change. Handlers learn only that some property of
        /// this object is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ArpAccId;

        private string _ArpAccNo;

        private int _ArpAccType;

        private string _ArpAccName;

        private bool _IsBlocked;

        private int _CompId;

        private System.Nullable<int> _CurrencyID;

        public override string ToString()
        {
            // ArpAccNo "1001" with ArpAccName "Supplier" gives "1001 - (Supplier)" when IsBlocked
            // is true and "1001 - Supplier" otherwise. A null number or name is concatenated as an
            // empty string rather than throwing.
            return ArpAccNo + " - " + (IsBlocked == true ? "(" + ArpAccName + ")" : ArpAccName);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArpAccount"/> class.
        /// </summary>
        public ArpAccount()
        {
        }

        /// <summary>
        /// Database-generated identity key. A new instance holds 0 until it is inserted, and
        /// AutoSync.OnInsert makes LINQ to SQL read the generated value back into this field after
        /// the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                // The guard skips both events when the value is unchanged, so reassigning the same
                // key records no change.
                if ((this._ArpAccId != value))
                {
                    // Raised before the field changes so a listener can still see the old value;
                    // PropertyChanged follows with the property name once the new value is stored.
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                // String != compares content, not references, so assigning an equal but separate
                // string raises no events. The column is NOT NULL, but the setter itself accepts
                // null.
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccType", DbType = "Int NOT NULL")]
        public int ArpAccType
        {
            get
            {
                return this._ArpAccType;
            }
            set
            {
                if ((this._ArpAccType != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccType = value;
                    this.SendPropertyChanged("ArpAccType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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
        /// The only nullable column here. Null to null counts as equal and raises nothing, while
        /// null to 5 or 5 to null counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", DbType = "Int")]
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every mapped setter before its field is written; with no subscribers it does
        /// nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates a fresh argument carrying the property name for each notification; with no
        /// subscribers nothing is allocated.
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
