/*
 * Maps database rows and query results onto three LINQ to SQL entity classes for job expenditure
 * figures. PriceSumValue and ShortJobExpTotal hold totals and raise PropertyChanging and
 * PropertyChanged around every setter, so a DataContext or a bound view learns of edits. Each of
 * their setters calls its partial Changing hook with the new value, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name and then calls its partial
 * Changed hook. JobExpExtAll maps the dbo.JobExpExtAll table with plain setters that raise
 * nothing. The classes share no state; each class that raises events keeps its own static
 * empty-name PropertyChanging arguments.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using ServiceStack.ServiceInterface;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public partial class PriceSumValue : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One PropertyChangingEventArgs instance with an empty property name is reused for every
        /// PropertyChanging event this class raises. That avoids an allocation per change, but a
        /// listener cannot tell from these arguments which property is about to change; only the
        /// PropertyChanged event that follows carries the name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// These are the backing fields for the mapped columns. The Storage name in each property's
        /// ColumnAttribute points at its field, so LINQ to SQL reads and writes the fields directly
        /// when it builds instances from rows, bypassing the setters and their events. Renaming a
        /// field without updating its Storage string breaks the mapping at run time.
        /// </summary>
        private decimal _CostPriceSum;

        private decimal _AmtSaleSum;

        private decimal _GrossProfitSum;

        /// <summary>
        /// Held as a string, not a decimal like the three sums, so its text is whatever the query
        /// or caller supplies; the property maps it with CanBeNull=false.
        /// </summary>
        private string _ProfitMargin;

        /// <summary>
        /// Starts at 0 on a new instance until the setter or materialization assigns it; it is the
        /// primary key, see ID.
        /// </summary>
        private int _ID;

        #region Extensibility Method Definitions
        /// <summary>
        /// These partial hooks have no body here. If no other part of this partial class implements
        /// one, the compiler drops the call, so a setter costs only the comparison, the events and
        /// the store. A Changing hook receives the incoming value while the field still holds the
        /// old one, so an implementation can reject a value by throwing before anything is stored
        /// or announced.
        /// </summary>
        partial void OnCreated();
        partial void OnCostPriceSumChanging(decimal value);
        partial void OnCostPriceSumChanged();
        partial void OnAmtSaleSumChanging(decimal value);
        partial void OnAmtSaleSumChanged();
        partial void OnGrossProfitSumChanging(decimal value);
        partial void OnGrossProfitSumChanged();
        partial void OnProfitMarginChanging(string value);
        partial void OnProfitMarginChanged();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        #endregion

        /// <summary>
        /// Runs only the OnCreated hook. All decimal fields start at 0, ProfitMargin at null and ID
        /// at 0. LINQ to SQL also calls this constructor when it builds instances from query
        /// results, before it fills the fields.
        /// </summary>
        public PriceSumValue()
        {
            this.OnCreated();
        }

        /// <summary>
        /// The TableAttribute gives no Name, so LINQ to SQL takes the table name from the class
        /// name. This ColumnAttribute also gives no Name, so the column name comes from the
        /// property. Because the type is a non-nullable decimal, a NULL from the database cannot be
        /// materialized here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPriceSum")]
        public decimal CostPriceSum
        {
            get
            {
                return this._CostPriceSum;
            }
            set
            {
                // The decimal != compares numeric value, not scale. Setting 5.00 when the field
                // holds 5.0 therefore counts as no change: no hooks or events run, and the stored
                // value keeps its old scale of one decimal place.
                if ((this._CostPriceSum != value))
                {
                    // The order matters. The Changing hook sees the new value before the field
                    // changes, and PropertyChanging fires while the old value is still readable.
                    // After the store, PropertyChanged and the Changed hook observe the new value.
                    // Moving the assignment earlier would let a change tracker listening to
                    // PropertyChanging record the new value as the original.
                    this.OnCostPriceSumChanging(value);
                    this.SendPropertyChanging();
                    this._CostPriceSum = value;
                    // The name passed here must match the property name exactly, because listeners
                    // such as data bindings match on this string; a mismatch leaves them showing
                    // stale values.
                    this.SendPropertyChanged("CostPriceSum");
                    this.OnCostPriceSumChanged();
                }
            }
        }

        /// <summary>
        /// Uses the same setter pattern as CostPriceSum, and a NULL in this column likewise cannot
        /// fill the non-nullable decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSaleSum")]
        public decimal AmtSaleSum
        {
            get
            {
                return this._AmtSaleSum;
            }
            set
            {
                if ((this._AmtSaleSum != value))
                {
                    this.OnAmtSaleSumChanging(value);
                    this.SendPropertyChanging();
                    this._AmtSaleSum = value;
                    this.SendPropertyChanged("AmtSaleSum");
                    this.OnAmtSaleSumChanged();
                }
            }
        }

        /// <summary>
        /// Stored as given. Nothing in this class derives it from CostPriceSum and AmtSaleSum, so
        /// keeping the three consistent is up to whoever fills them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossProfitSum")]
        public decimal GrossProfitSum
        {
            get
            {
                return this._GrossProfitSum;
            }
            set
            {
                if ((this._GrossProfitSum != value))
                {
                    this.OnGrossProfitSumChanging(value);
                    this.SendPropertyChanging();
                    this._GrossProfitSum = value;
                    this.SendPropertyChanged("GrossProfitSum");
                    this.OnGrossProfitSumChanged();
                }
            }
        }

        /// <summary>
        /// CanBeNull=false marks the column as non-nullable for LINQ to SQL, but the setter does no
        /// null check, so assigning null over a string still raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitMargin", CanBeNull=false)]
        public string ProfitMargin
        {
            get
            {
                return this._ProfitMargin;
            }
            set
            {
                // String != compares contents ordinally, not references. Assigning an equal string
                // built elsewhere is ignored, while a change in letter case alone counts as a
                // change.
                if ((this._ProfitMargin != value))
                {
                    this.OnProfitMarginChanging(value);
                    this.SendPropertyChanging();
                    this._ProfitMargin = value;
                    this.SendPropertyChanged("ProfitMargin");
                    this.OnProfitMarginChanged();
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes ID the identity LINQ to SQL uses to track instances, so rows with the
        /// same ID in one DataContext resolve to one object. Without IsDbGenerated, the key written
        /// on insert is whatever the caller set, 0 by default.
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
                // The events still fire for a new key, but LINQ to SQL refuses to submit a changed
                // primary key on a tracked entity, so ID should be set before the instance is
                // attached.
                if ((this._ID != value))
                {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// SendPropertyChanging raises this before each stored change; a DataContext tracking this
        /// entity listens here to capture original values for its update.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each stored change with the property's name; assigning an equal value
        /// raises nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes the event with the shared empty-name arguments and does nothing when no handler
        /// is attached. Because it is virtual, a subclass can override it to intercept every change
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
        /// Allocates new arguments carrying the property name on each call; with no subscriber, the
        /// call returns without allocating.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute()]
    public partial class ShortJobExpTotal : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the same kind of empty-name arguments as PriceSumValue, but in a separate static
        /// field, so the two classes share nothing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Primary key of this entity, mapped with IsPrimaryKey; it starts at 0 on a new instance.
        /// </summary>
        private int _JobExID;

        /// <summary>
        /// The mapping marks LineTxt non-nullable through CanBeNull=false, yet the field is null on
        /// a new instance until it is assigned.
        /// </summary>
        private string _LineTxt;

        /// <summary>
        /// The eleven amount fields are Nullable&lt;decimal&gt;, so a database NULL arrives as null
        /// rather than 0. Callers summing them must decide how to treat missing values, since null
        /// plus any decimal in C# yields null.
        /// </summary>
        private System.Nullable<decimal> _PlanSale;

        private System.Nullable<decimal> _Price;

        private System.Nullable<decimal> _TimeSale;

        private System.Nullable<decimal> _MatSale;

        private System.Nullable<decimal> _VendSale;

        private System.Nullable<decimal> _ReqSale;

        private System.Nullable<decimal> _ConsSale;

        private System.Nullable<decimal> _InvDraft;

        private System.Nullable<decimal> _InvReal;

        private System.Nullable<decimal> _InvTotal;

        private System.Nullable<decimal> _ConsDiff;

        #region Extensibility Method Definitions
        /// <summary>
        /// Follows the same hook pattern as PriceSumValue: each Changing hook gets the incoming
        /// value, typed Nullable&lt;decimal&gt; for the amounts, before anything is stored.
        /// </summary>
        partial void OnCreated();
        partial void OnJobExIDChanging(int value);
        partial void OnJobExIDChanged();
        partial void OnLineTxtChanging(string value);
        partial void OnLineTxtChanged();
        partial void OnPlanSaleChanging(System.Nullable<decimal> value);
        partial void OnPlanSaleChanged();
        partial void OnPriceChanging(System.Nullable<decimal> value);
        partial void OnPriceChanged();
        partial void OnTimeSaleChanging(System.Nullable<decimal> value);
        partial void OnTimeSaleChanged();
        partial void OnMatSaleChanging(System.Nullable<decimal> value);
        partial void OnMatSaleChanged();
        partial void OnVendSaleChanging(System.Nullable<decimal> value);
        partial void OnVendSaleChanged();
        partial void OnReqSaleChanging(System.Nullable<decimal> value);
        partial void OnReqSaleChanged();
        partial void OnConsSaleChanging(System.Nullable<decimal> value);
        partial void OnConsSaleChanged();
        partial void OnInvDraftChanging(System.Nullable<decimal> value);
        partial void OnInvDraftChanged();
        partial void OnInvRealChanging(System.Nullable<decimal> value);
        partial void OnInvRealChanged();
        partial void OnInvTotalChanging(System.Nullable<decimal> value);
        partial void OnInvTotalChanged();
        partial void OnConsDiffChanging(System.Nullable<decimal> value);
        partial void OnConsDiffChanged();
        #endregion

        /// <summary>
        /// Only runs OnCreated. Every amount starts as null, LineTxt as null and JobExID as 0.
        /// </summary>
        public ShortJobExpTotal()
        {
            this.OnCreated();
        }

        /// <summary>
        /// The TableAttribute carries no Name, so the class name gives the table name; JobExID is
        /// the key LINQ to SQL uses for identity tracking.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobExID", IsPrimaryKey=true)]
        public int JobExID
        {
            get
            {
                return this._JobExID;
            }
            set
            {
                if ((this._JobExID != value))
                {
                    this.OnJobExIDChanging(value);
                    this.SendPropertyChanging();
                    this._JobExID = value;
                    this.SendPropertyChanged("JobExID");
                    this.OnJobExIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineTxt", CanBeNull=false)]
        public string LineTxt
        {
            get
            {
                return this._LineTxt;
            }
            set
            {
                if ((this._LineTxt != value))
                {
                    this.OnLineTxtChanging(value);
                    this.SendPropertyChanging();
                    this._LineTxt = value;
                    this.SendPropertyChanged("LineTxt");
                    this.OnLineTxtChanged();
                }
            }
        }

        /// <summary>
        /// No DbType is given, and the Nullable&lt;decimal&gt; type lets a NULL column value arrive
        /// as null without error.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanSale")]
        public System.Nullable<decimal> PlanSale
        {
            get
            {
                return this._PlanSale;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against any value as different.
                // Setting 0 over null therefore raises the hooks and both events, while setting
                // null over null does nothing.
                if ((this._PlanSale != value))
                {
                    this.OnPlanSaleChanging(value);
                    // PropertyChanging fires before the store, so a tracker still sees the old
                    // PlanSale; every setter of this class keeps this order.
                    this.SendPropertyChanging();
                    this._PlanSale = value;
                    this.SendPropertyChanged("PlanSale");
                    this.OnPlanSaleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price")]
        public System.Nullable<decimal> Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if ((this._Price != value))
                {
                    this.OnPriceChanging(value);
                    this.SendPropertyChanging();
                    this._Price = value;
                    this.SendPropertyChanged("Price");
                    this.OnPriceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale")]
        public System.Nullable<decimal> TimeSale
        {
            get
            {
                return this._TimeSale;
            }
            set
            {
                if ((this._TimeSale != value))
                {
                    this.OnTimeSaleChanging(value);
                    this.SendPropertyChanging();
                    this._TimeSale = value;
                    this.SendPropertyChanged("TimeSale");
                    this.OnTimeSaleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale")]
        public System.Nullable<decimal> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                if ((this._MatSale != value))
                {
                    this.OnMatSaleChanging(value);
                    this.SendPropertyChanging();
                    this._MatSale = value;
                    this.SendPropertyChanged("MatSale");
                    this.OnMatSaleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendSale")]
        public System.Nullable<decimal> VendSale
        {
            get
            {
                return this._VendSale;
            }
            set
            {
                if ((this._VendSale != value))
                {
                    this.OnVendSaleChanging(value);
                    this.SendPropertyChanging();
                    this._VendSale = value;
                    this.SendPropertyChanged("VendSale");
                    this.OnVendSaleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale")]
        public System.Nullable<decimal> ReqSale
        {
            get
            {
                return this._ReqSale;
            }
            set
            {
                if ((this._ReqSale != value))
                {
                    this.OnReqSaleChanging(value);
                    this.SendPropertyChanging();
                    this._ReqSale = value;
                    this.SendPropertyChanged("ReqSale");
                    this.OnReqSaleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsSale")]
        public System.Nullable<decimal> ConsSale
        {
            get
            {
                return this._ConsSale;
            }
            set
            {
                if ((this._ConsSale != value))
                {
                    this.OnConsSaleChanging(value);
                    this.SendPropertyChanging();
                    this._ConsSale = value;
                    this.SendPropertyChanged("ConsSale");
                    this.OnConsSaleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDraft")]
        public System.Nullable<decimal> InvDraft
        {
            get
            {
                return this._InvDraft;
            }
            set
            {
                if ((this._InvDraft != value))
                {
                    this.OnInvDraftChanging(value);
                    this.SendPropertyChanging();
                    this._InvDraft = value;
                    this.SendPropertyChanged("InvDraft");
                    this.OnInvDraftChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvReal")]
        public System.Nullable<decimal> InvReal
        {
            get
            {
                return this._InvReal;
            }
            set
            {
                if ((this._InvReal != value))
                {
                    this.OnInvRealChanging(value);
                    this.SendPropertyChanging();
                    this._InvReal = value;
                    this.SendPropertyChanged("InvReal");
                    this.OnInvRealChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotal")]
        public System.Nullable<decimal> InvTotal
        {
            get
            {
                return this._InvTotal;
            }
            set
            {
                if ((this._InvTotal != value))
                {
                    this.OnInvTotalChanging(value);
                    this.SendPropertyChanging();
                    this._InvTotal = value;
                    this.SendPropertyChanged("InvTotal");
                    this.OnInvTotalChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsDiff")]
        public System.Nullable<decimal> ConsDiff
        {
            get
            {
                return this._ConsDiff;
            }
            set
            {
                if ((this._ConsDiff != value))
                {
                    this.OnConsDiffChanging(value);
                    this.SendPropertyChanging();
                    this._ConsDiff = value;
                    this.SendPropertyChanged("ConsDiff");
                    this.OnConsDiffChanged();
                }
            }
        }

        /// <summary>
        /// As in PriceSumValue, this is raised with the shared empty arguments before each change
        /// that differs from the stored value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// The name string each setter passes must equal its property name for bound listeners to
        /// refresh the right value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobExpExtAll")]
    public partial class JobExpExtAll
    {
        /// <summary>
        /// JobExpExtAll carries no change notification; LINQ to SQL fills these fields through the
        /// Storage names, and the setters below only store. No column is marked IsPrimaryKey, so
        /// LINQ to SQL treats the type as read-only and rejects inserts, updates and deletes
        /// through its table.
        /// </summary>
        private System.Nullable<int> _CompId;

        private int _RecId;

        private System.Nullable<int> _JobId;

        private System.Nullable<int> _AId;

        private string _Art;

        private string _VouchNo;

        private System.Nullable<int> _VendId;

        private string _ArpAccNo;

        private string _ArpAccName;

        private string _VendName;

        private System.Nullable<System.DateTime> _InvDate;

        private string _InvNo;

        private string _Descr;

        private System.Nullable<decimal> _AmtNet;

        private System.Nullable<decimal> _AmtSale;

        private System.Nullable<decimal> _AvanceSats;

        private System.Nullable<decimal> _AmtGP;

        private int _VouchStat;

        private string _CompIni;

        private int _JournNo;

        private System.Nullable<int> _JournNoDispaly;

        private System.DateTime _PostDate;

        private string _VouchNoOrigin;

        private string _VoucherFileName;

        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Calls the OnCreated hook without this., which is equivalent. All nullable fields start
        /// as null, RecId, VouchStat and JournNo start at 0, and PostDate starts at
        /// DateTime.MinValue.
        /// </summary>
        public JobExpExtAll()
        {
            OnCreated();
        }

        /// <summary>
        /// Each column here states its DbType. "Int" without NOT NULL pairs with
        /// Nullable&lt;int&gt;, so a NULL CompId reads back as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // The comparison guards only the assignment. With no events or hooks, skipping an
                // equal value has no visible effect, so these setters act as plain stores.
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// "Int NOT NULL" matches the non-nullable int property; RecId is a plain column here, not
        /// a key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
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
                    this._RecId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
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
                    this._JobId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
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
                    this._AId = value;
                }
            }
        }

        /// <summary>
        /// Nullable string column, so a NULL reads back as null. The length in DbType is metadata
        /// for LINQ to SQL and is not checked by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Art", DbType="nvarchar(2014)")]
        public string Art
        {
            get
            {
                return this._Art;
            }
            set
            {
                if ((this._Art != value))
                {
                    this._Art = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false together with "NOT NULL" marks VouchNo as required, but the setter
        /// itself still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this._VouchNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendId", DbType="Int")]
        public System.Nullable<int> VendId
        {
            get
            {
                return this._VendId;
            }
            set
            {
                if ((this._VendId != value))
                {
                    this._VendId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50)")]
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
                    this._ArpAccNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255)")]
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
                    this._ArpAccName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendName", DbType="nvarchar(255)")]
        public string VendName
        {
            get
            {
                return this._VendName;
            }
            set
            {
                if ((this._VendName != value))
                {
                    this._VendName = value;
                }
            }
        }

        /// <summary>
        /// Nullable DateTime pairs with the nullable "DateTime" column, unlike PostDate, which is
        /// required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }
            set
            {
                if ((this._InvDate != value))
                {
                    this._InvDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="nvarchar(50)")]
        public string InvNo
        {
            get
            {
                return this._InvNo;
            }
            set
            {
                if ((this._InvNo != value))
                {
                    this._InvNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="NVarChar(400)")]
        public string Descr
        {
            get
            {
                return this._Descr;
            }
            set
            {
                if ((this._Descr != value))
                {
                    this._Descr = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) keeps two decimal places, so a value read here, such as 1250.50, never
        /// carries a third fractional digit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                if ((this._AmtNet != value))
                {
                    this._AmtNet = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(18,2)")]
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
                    this._AmtSale = value;
                }
            }
        }

        /// <summary>
        /// The SQL Server money type keeps four decimal places, so AvanceSats can carry finer
        /// fractions than AmtNet and AmtSale, for example 10.1234 against 10.12.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvanceSats", DbType="Money")]
        public System.Nullable<decimal> AvanceSats
        {
            get
            {
                return this._AvanceSats;
            }
            set
            {
                if ((this._AvanceSats != value))
                {
                    this._AvanceSats = value;
                }
            }
        }

        /// <summary>
        /// Decimal(19,2) keeps two decimal places like AmtNet and AmtSale but allows one more digit
        /// of precision, so it holds a larger magnitude at the same scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGP", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> AmtGP
        {
            get
            {
                return this._AmtGP;
            }
            set
            {
                if ((this._AmtGP != value))
                {
                    this._AmtGP = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable int. A row read from the table always supplies a value, and a new instance
        /// holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchStat", DbType="Int NOT NULL")]
        public int VouchStat
        {
            get
            {
                return this._VouchStat;
            }
            set
            {
                if ((this._VouchStat != value))
                {
                    this._VouchStat = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompIni", DbType="NVarChar(6)")]
        public string CompIni
        {
            get
            {
                return this._CompIni;
            }
            set
            {
                if ((this._CompIni != value))
                {
                    this._CompIni = value;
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
                    this._JournNo = value;
                }
            }
        }

        /// <summary>
        /// Nullable, unlike JournNo above. The property name and its Storage string share the same
        /// spelling and must stay in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNoDispaly", DbType="Int")]
        public System.Nullable<int> JournNoDispaly
        {
            get
            {
                return this._JournNoDispaly;
            }
            set
            {
                if ((this._JournNoDispaly != value))
                {
                    this._JournNoDispaly = value;
                }
            }
        }

        /// <summary>
        /// "DateTime NOT NULL" maps to a non-nullable DateTime, so a NULL in this column cannot be
        /// materialized into the property.
        /// </summary>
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
                    this._PostDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNoOrigin", DbType="nvarchar(50)")]
        public string VouchNoOrigin
        {
            get
            {
                return this._VouchNoOrigin;
            }
            set
            {
                if ((this._VouchNoOrigin != value))
                {
                    this._VouchNoOrigin = value;
                }
            }
        }

        /// <summary>
        /// Last mapped column. Like the other string columns, it reads NULL as null, and the setter
        /// stores any string it is given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName", DbType="nvarchar(255)")]
        public string VoucherFileName
        {
            get
            {
                return this._VoucherFileName;
            }
            set
            {
                if ((this._VoucherFileName != value))
                {
                    this._VoucherFileName = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
