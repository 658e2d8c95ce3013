/*
 * Defines three row classes mapped with LINQ to SQL attributes. JobMaterialExpenseSum holds a
 * material row with quantity, cost, sale, several dates, CostSum and SaleSum. wbMat is mapped to
 * the dbo.wbMat table. JobExpenditureHourSum holds hour, sale and cost totals under a string ID.
 * Each class stores its values in private fields named by each column's Storage setting, so a
 * DataContext filling rows from a query writes those fields directly and raises no events. A
 * property assigned later goes through a setter that ignores equal values and otherwise raises
 * PropertyChanging, stores the value, then raises PropertyChanged.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    #region Generated class

    /// <summary>
    /// The empty table name gives this row type no named table. Its column attributes still tell
    /// LINQ to SQL which field receives each result column, and its two events let a listener
    /// follow later edits.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class JobMaterialExpenseSum : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Field initialisers only set the starting state of a new instance and raise no events.
        /// Values loaded by a DataContext replace them through the Storage mapping.
        /// </summary>
        private int _ID = 0;

    private int _MatID = 0;

    /// <summary>
    /// With no initialiser this starts as null. VarChar(400) in the mapping is twice the width that
    /// wbMat declares for its own MatDescription.
    /// </summary>
    private string _MatDescription;

    /// <summary>
    /// default(DateTime) is DateTime.MinValue, which lies below the range of the SQL Server
    /// DateTime type. A row sent to a DateTime NOT NULL column needs a real date assigned here
    /// first; the same holds for _RegDate and _PostDate.
    /// </summary>
    private global::System.DateTime _MatDate = default(global::System.DateTime);

    /// <summary>
    /// Nullable decimals let a row tell a missing amount (null) apart from an amount of zero; Cost,
    /// Sale, CostSum and SaleSum follow the same rule.
    /// </summary>
    private decimal? _Qty = null;

    private decimal? _Cost = null;

    private decimal? _Sale = null;

    private global::System.DateTime _RegDate = default(global::System.DateTime);

    private int _JournNo = 0;

    private global::System.DateTime _PostDate = default(global::System.DateTime);

    /// <summary>
    /// Unlike the other three dates, UpdateDate maps to a nullable DateTime column, so null means
    /// no value rather than DateTime.MinValue.
    /// </summary>
    private global::System.DateTime? _UpdateDate = null;

    private int? _UpdateType = null;

    private string _ActTxt;

    /// <summary>
    /// CostSum and SaleSum have no DbType in their mapping, so LINQ to SQL derives the column type
    /// from the decimal? member type.
    /// </summary>
    private decimal? _CostSum = null;

    private decimal? _SaleSum = null;

    private string _EmpName;

        /// <summary>
        /// Does nothing beyond the field initialisers. LINQ to SQL builds mapped rows through a
        /// parameterless constructor before filling their fields.
        /// </summary>
        public JobMaterialExpenseSum()
        {
        }

        /// <summary>
        /// IsDbGenerated means the database supplies the identity value. AutoSync.OnInsert makes
        /// the DataContext read the new value back into _ID after an insert, so the 0 held before
        /// insertion is replaced. IsPrimaryKey is what the DataContext uses to track this row's
        /// identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Equal values return without any event, so assigning the current ID again leaves
                // listeners and change tracking untouched.
                if ((this._ID != value))
                {
                    // Raised before the field changes so a listener still reads the old value; the
                    // DataContext relies on this to capture the original values of a row about to
                    // be edited.
                    this.SendPropertyChanging();
                    this._ID = value;
                    // Raised only after the field holds the new value, carrying the property name
                    // so a listener can tell which member changed.
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL")]
        public int MatID
        {
            get
            {
                return this._MatID;
            }
            set
            {
                if ((this._MatID != value))
                {
                    this.SendPropertyChanging();
                    this._MatID = value;
                    this.SendPropertyChanged("MatID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="VarChar(400)")]
        public string MatDescription
        {
            get
            {
                return this._MatDescription;
            }
            set
            {
                if ((this._MatDescription != value))
                {
                    this.SendPropertyChanging();
                    this._MatDescription = value;
                    this.SendPropertyChanged("MatDescription");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDate", DbType="DateTime NOT NULL")]
        public System.DateTime MatDate
        {
            get
            {
                return this._MatDate;
            }
            set
            {
                if ((this._MatDate != value))
                {
                    this.SendPropertyChanging();
                    this._MatDate = value;
                    this.SendPropertyChanged("MatDate");
                }
            }
        }

        /// <summary>
        /// Qty is mapped to a Money column like the amounts below, so its stored value keeps at
        /// most four decimal places on the SQL Server side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
        public decimal? Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // Comparing nullable decimals lifts the operator. Example: null to 0 counts as a
                // change and raises both events. 2.50m to 2.5m does not, because decimal equality
                // ignores scale, so the field keeps 2.50m.
                if ((this._Qty != value))
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
        public decimal? Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
        public decimal? Sale
        {
            get
            {
                return this._Sale;
            }
            set
            {
                if ((this._Sale != value))
                {
                    this.SendPropertyChanging();
                    this._Sale = value;
                    this.SendPropertyChanged("Sale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
        public System.DateTime RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if ((this._RegDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public int? UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL, while the field itself
        /// starts as null until a value is loaded or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", CanBeNull=false)]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                // String != compares contents, not references, so assigning a different string
                // object with the same characters raises no events.
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSum")]
        public decimal? CostSum
        {
            get
            {
                return this._CostSum;
            }
            set
            {
                if ((this._CostSum != value))
                {
                    this.SendPropertyChanging();
                    this._CostSum = value;
                    this.SendPropertyChanged("CostSum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSum")]
        public decimal? SaleSum
        {
            get
            {
                return this._SaleSum;
            }
            set
            {
                if ((this._SaleSum != value))
                {
                    this.SendPropertyChanging();
                    this._SaleSum = value;
                    this.SendPropertyChanged("SaleSum");
                }
            }
        }

        /// <summary>
        /// EmpName is declared non-nullable in the mapping like ActTxt, and likewise starts as null
        /// on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }


    #region Change tracking support.
    /// <summary>
    /// The DataContext can subscribe to this event; when a class offers it, LINQ to SQL snapshots a
    /// row's original values only when a change is announced.
    /// </summary>
    public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Called by every setter just before its field is overwritten. It carries no property name, so
    /// a listener learns only that this object is about to change.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            // Reuses the single static args object instead of allocating one per change. Its
            // property name is string.Empty, which does not identify a member.
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    /// <summary>
    /// Every setter calls this with its own property name after storing the new value. A new args
    /// object is built on each call, since the name differs per property.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion

    /// <summary>
    /// Static and shared by every instance of this class. It holds only an empty property name, so
    /// one object serves all PropertyChanging raises.
    /// </summary>
    private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

    }
    #endregion

    #region Generated class

    /// <summary>
    /// Maps to the dbo.wbMat table with MatID as the key. The fields, setters and change-tracking
    /// members follow the same pattern as JobMaterialExpenseSum but belong to this class alone.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
    public class wbMat : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Unlike JobMaterialExpenseSum.ID, this key is not database-generated. Code inserting a
        /// wbMat row must set MatID itself, and the default 0 would be sent as the key.
        /// </summary>
        private int _MatID = 0;

    /// <summary>
    /// short matches the SmallInt column, so values are limited to -32768 through 32767.
    /// </summary>
    private short _MatType = 0;

    private int? _IndexNo = null;

    private string _MatDescription;

    private int _AID = 0;

    private decimal? _Cost = null;

    private decimal? _Sale = null;

    private decimal? _HrsStartup = null;

    private decimal? _HrsPerUnit = null;

    /// <summary>
    /// default(bool) is false, so a new wbMat counts as inactive until Active is set to true.
    /// </summary>
    private bool _Active = default(bool);

    private decimal? _MinApprAmt = null;

    private int? _AccId = null;

    private int? _QuoteTransType = null;

    private int? _UpdateResId = null;

    private global::System.DateTime? _UpdateDate = null;

    private int? _UpdateType = null;

        public wbMat()
        {
        }

        /// <summary>
        /// MatID alone forms the primary key. The DataContext uses it to match loaded rows to
        /// instances it already tracks, so changing it on a tracked row changes that row's
        /// identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int MatID
        {
            get
            {
                return this._MatID;
            }
            set
            {
                if ((this._MatID != value))
                {
                    this.SendPropertyChanging();
                    this._MatID = value;
                    this.SendPropertyChanged("MatID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SmallInt NOT NULL")]
        public short MatType
        {
            get
            {
                return this._MatType;
            }
            set
            {
                if ((this._MatType != value))
                {
                    this.SendPropertyChanging();
                    this._MatType = value;
                    this.SendPropertyChanged("MatType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
        public int? IndexNo
        {
            get
            {
                return this._IndexNo;
            }
            set
            {
                if ((this._IndexNo != value))
                {
                    this.SendPropertyChanging();
                    this._IndexNo = value;
                    this.SendPropertyChanged("IndexNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="VarChar(200)")]
        public string MatDescription
        {
            get
            {
                return this._MatDescription;
            }
            set
            {
                if ((this._MatDescription != value))
                {
                    this.SendPropertyChanging();
                    this._MatDescription = value;
                    this.SendPropertyChanged("MatDescription");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL")]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
        public decimal? Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
        public decimal? Sale
        {
            get
            {
                return this._Sale;
            }
            set
            {
                if ((this._Sale != value))
                {
                    this.SendPropertyChanging();
                    this._Sale = value;
                    this.SendPropertyChanged("Sale");
                }
            }
        }

        /// <summary>
        /// Decimal(19,8) keeps eight digits after the point, so 1.5 hours is held as 1.50000000.
        /// HrsPerUnit uses the same precision, unlike the Money columns around them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsStartup", DbType="Decimal(19,8)")]
        public decimal? HrsStartup
        {
            get
            {
                return this._HrsStartup;
            }
            set
            {
                if ((this._HrsStartup != value))
                {
                    this.SendPropertyChanging();
                    this._HrsStartup = value;
                    this.SendPropertyChanged("HrsStartup");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsPerUnit", DbType="Decimal(19,8)")]
        public decimal? HrsPerUnit
        {
            get
            {
                return this._HrsPerUnit;
            }
            set
            {
                if ((this._HrsPerUnit != value))
                {
                    this.SendPropertyChanging();
                    this._HrsPerUnit = value;
                    this.SendPropertyChanged("HrsPerUnit");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
        public bool Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                // For a bool the setter raises events only when the value actually flips; setting
                // true on an active row does nothing.
                if ((this._Active != value))
                {
                    this.SendPropertyChanging();
                    this._Active = value;
                    this.SendPropertyChanged("Active");
                }
            }
        }

        /// <summary>
        /// MinApprAmt, like Cost and Sale, is a nullable Money column, so null means no amount
        /// rather than zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinApprAmt", DbType="Money")]
        public decimal? MinApprAmt
        {
            get
            {
                return this._MinApprAmt;
            }
            set
            {
                if ((this._MinApprAmt != value))
                {
                    this.SendPropertyChanging();
                    this._MinApprAmt = value;
                    this.SendPropertyChanged("MinApprAmt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
        public int? AccId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTransType", DbType="Int")]
        public int? QuoteTransType
        {
            get
            {
                return this._QuoteTransType;
            }
            set
            {
                if ((this._QuoteTransType != value))
                {
                    this.SendPropertyChanging();
                    this._QuoteTransType = value;
                    this.SendPropertyChanged("QuoteTransType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public int? UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime; the lifted != treats null and a date as different, so clearing or
        /// first setting UpdateDate both raise events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public int? UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        #region Change tracking support.
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can add behaviour around the notification; every setter in
        /// wbMat calls it before writing a field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds fresh PropertyChangedEventArgs naming the property. The events fire only when a
        /// handler is attached, so with no listeners a setter just stores the value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// One shared args instance per class. wbMat has its own copy, separate from the one in
        /// JobMaterialExpenseSum.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

    }
    #endregion

    #region Added class

    /// <summary>
    /// Holds three totals under a string key, again with no table name. Its setters and events
    /// follow the same compare, raise, store, raise order as the other two classes.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class JobExpenditureHourSum : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Generated class

        /// <summary>
        /// The key is a string with no initialiser, so it is null on a new instance even though the
        /// mapping marks it as a non-nullable primary key.
        /// </summary>
        private string _ID;
        /// <summary>
        /// HrsTot, SaleTot and CostTot start as null, so a total that was never loaded or set reads
        /// as null rather than 0.
        /// </summary>
        private decimal? _HrsTot = null;
        private decimal? _SaleTot = null;
        private decimal? _CostTot = null;

        public JobExpenditureHourSum()
        {
        }

        /// <summary>
        /// A string primary key with no DbType; LINQ to SQL infers the column type from string.
        /// Rows with equal ID text count as the same row for identity tracking.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", CanBeNull=false, IsPrimaryKey=true)]
        public string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Text comparison again: reassigning "A1" to a row already keyed "A1" raises no
                // events, while changing case, as in "a1", counts as a change.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// HrsTot is mapped to Money like the amount totals, so the database keeps four decimal
        /// places; 7.125 hours fits, 7.12345 does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTot", DbType="Money")]
        public decimal? HrsTot
        {
            get
            {
                return this._HrsTot;
            }
            set
            {
                if ((this._HrsTot != value))
                {
                    this.SendPropertyChanging();
                    this._HrsTot = value;
                    this.SendPropertyChanged("HrsTot");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTot", DbType="Money")]
        public decimal? SaleTot
        {
            get
            {
                return this._SaleTot;
            }
            set
            {
                if ((this._SaleTot != value))
                {
                    this.SendPropertyChanging();
                    this._SaleTot = value;
                    this.SendPropertyChanged("SaleTot");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTot", DbType="Money")]
        public decimal? CostTot
        {
            get
            {
                return this._CostTot;
            }
            set
            {
                if ((this._CostTot != value))
                {
                    this.SendPropertyChanging();
                    this._CostTot = value;
                    this.SendPropertyChanged("CostTot");
                }
            }
        }

        #region Change tracking support.
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as the other classes: notifies before a field changes, with no property
        /// name, so listeners see the old totals.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Notifies after the field holds its new value, naming one of ID, HrsTot, SaleTot or
        /// CostTot.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Shared by all JobExpenditureHourSum instances for PropertyChanging; it is created once
        /// when the class is first used, before any setter can run.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        #endregion
    }
    #endregion
}
