/*
 * Maps one row of money totals, keyed by a job number, for LINQ to SQL and raises property-change
 * notifications whenever a column value actually changes. The key is a non-nullable int; every
 * other column is a nullable decimal stored as SQL money, so a missing figure reads back as null
 * rather than zero. Each property setter first compares the new value with its backing field. Only
 * on a difference does it call the partial Changing hook with the new value, raise
 * PropertyChanging through SendPropertyChanging, assign the field, raise PropertyChanged through
 * SendPropertyChanged with the property's name, and then call the partial Changed hook. No setter
 * reads or updates any other column, so total and gross-profit figures hold only what was loaded
 * or assigned.
 */
namespace WorkBook.Server.Services.Todo
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    ///Summary of Job Expense Totals.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobExpTotalSum")]
    public partial class JobExpTotalSum : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single static args object with an empty property name is shared by every
        /// PropertyChanging raise on every instance. This saves an allocation per change, but a
        /// listener cannot learn from this event alone which of the columns is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// A plain int, so a freshly constructed object reports JobID 0. Assigning 0 to a new
        /// instance therefore raises nothing, because the guard in the setter sees no difference.
        /// </summary>
        private int _JobID;
        
        /// <summary>
        /// All decimal? fields start as null. Each property's Storage setting names its field, so
        /// LINQ to SQL writes these fields directly when materializing a row, without going through
        /// the setters and without raising any events.
        /// </summary>
        private System.Nullable<decimal> _PlanSale;
        
        private System.Nullable<decimal> _Price;
        
        private System.Nullable<decimal> _PriceGP;
        
        private System.Nullable<decimal> _TimeSale;
        
        private System.Nullable<decimal> _MatCost;
        
        private System.Nullable<decimal> _MatSale;
        
        private System.Nullable<decimal> _ReqCost;
        
        private System.Nullable<decimal> _ReqSale;
        
        private System.Nullable<decimal> _VendCost;
        
        private System.Nullable<decimal> _VendSale;
        
        private System.Nullable<decimal> _InvReal;
        
        private System.Nullable<decimal> _InvDraft;
        
        private System.Nullable<decimal> _InvTotal;
        
        private System.Nullable<decimal> _ConsCost;
        
        private System.Nullable<decimal> _ConsSale;
        
        private System.Nullable<decimal> _ConsDiff;
        
        private System.Nullable<decimal> _PriceConsDiff;
        
        private System.Nullable<decimal> _RealUpDown;
        
        private System.Nullable<decimal> _PartInvAmt;
        
        private System.Nullable<decimal> _VendGP;
        
        private System.Nullable<decimal> _ReqGP;
        
        private System.Nullable<decimal> _ConsGP;
        
        private System.Nullable<decimal> _InvRealGP;
        
        private System.Nullable<decimal> _InvTotalGP;
        
        private System.Nullable<decimal> _ConsDiffSum;
        
        private System.Nullable<decimal> _PriceConsDiffGP;
        
        private System.Nullable<decimal> _ReguTime;
        
        private System.Nullable<decimal> _ReguMat;
        
        private System.Nullable<decimal> _ReguExtExp;
        
        private System.Nullable<decimal> _ReguTotal;
        
        private System.Nullable<decimal> _ReguConsDiff;
        
        /// <summary>
        /// Adding a column takes three pieces: a field here, a Changing and Changed partial pair,
        /// and a property whose Storage string names this field exactly. A Storage value that
        /// matches no field breaks the mapping when LINQ to SQL builds its model.
        /// </summary>
        private System.Nullable<decimal> _WriteOff;
        
    #region Extensibility Method Definitions
        
        /// <summary>
        /// OnValidate.
        /// </summary>.
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        
        /// <summary>
        /// OnCreated.
        /// </summary>.
        partial void OnCreated();
        
        /// <summary>
        /// OnJobIDChanging.
        /// </summary>.
        partial void OnJobIDChanging(int value);
        
        /// <summary>
        /// OnJobIDChanged.
        /// </summary>.
        partial void OnJobIDChanged();
        
        /// <summary>
        /// OnPlanSaleChanging.
        /// </summary>.
        partial void OnPlanSaleChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnPlanSaleChanged.
        /// </summary>.
        partial void OnPlanSaleChanged();
        
        /// <summary>
        /// OnPriceChanging.
        /// </summary>.
        partial void OnPriceChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnPriceChanged.
        /// </summary>.
        partial void OnPriceChanged();
        
        /// <summary>
        /// OnPriceGPChanging.
        /// </summary>.
        partial void OnPriceGPChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnPriceGPChanged.
        /// </summary>.
        partial void OnPriceGPChanged();
        
        /// <summary>
        /// OnTimeSaleChanging.
        /// </summary>.
        partial void OnTimeSaleChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnTimeSaleChanged.
        /// </summary>.
        partial void OnTimeSaleChanged();
        
        /// <summary>
        /// OnMatCostChanging.
        /// </summary>.
        partial void OnMatCostChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnMatCostChanged.
        /// </summary>.
        partial void OnMatCostChanged();
        
        /// <summary>
        /// OnMatSaleChanging.
        /// </summary>.
        partial void OnMatSaleChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnMatSaleChanged.
        /// </summary>.
        partial void OnMatSaleChanged();
        
        /// <summary>
        /// OnReqCostChanging.
        /// </summary>.
        partial void OnReqCostChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnReqCostChanged.
        /// </summary>.
        partial void OnReqCostChanged();
        
        /// <summary>
        /// OnReqSaleChanging.
        /// </summary>.
        partial void OnReqSaleChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnReqSaleChanged.
        /// </summary>.
        partial void OnReqSaleChanged();
        
        /// <summary>
        /// OnVendCostChanging.
        /// </summary>.
        partial void OnVendCostChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnVendCostChanged.
        /// </summary>.
        partial void OnVendCostChanged();
        
        /// <summary>
        /// OnVendSaleChanging.
        /// </summary>.
        partial void OnVendSaleChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnVendSaleChanged.
        /// </summary>.
        partial void OnVendSaleChanged();
        
        /// <summary>
        /// OnInvRealChanging.
        /// </summary>.
        partial void OnInvRealChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnInvRealChanged.
        /// </summary>.
        partial void OnInvRealChanged();
        
        /// <summary>
        /// OnInvDraftChanging.
        /// </summary>.
        partial void OnInvDraftChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnInvDraftChanged.
        /// </summary>.
        partial void OnInvDraftChanged();
        
        /// <summary>
        /// OnInvTotalChanging.
        /// </summary>.
        partial void OnInvTotalChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnInvTotalChanged.
        /// </summary>.
        partial void OnInvTotalChanged();
        
        /// <summary>
        /// OnConsCostChanging.
        /// </summary>.
        partial void OnConsCostChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnConsCostChanged.
        /// </summary>.
        partial void OnConsCostChanged();
        
        /// <summary>
        /// OnConsSaleChanging.
        /// </summary>.
        partial void OnConsSaleChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnConsSaleChanged.
        /// </summary>.
        partial void OnConsSaleChanged();
        
        /// <summary>
        /// OnConsDiffChanging.
        /// </summary>.
        partial void OnConsDiffChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnConsDiffChanged.
        /// </summary>.
        partial void OnConsDiffChanged();
        
        /// <summary>
        /// OnPriceConsDiffChanging.
        /// </summary>.
        partial void OnPriceConsDiffChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnPriceConsDiffChanged.
        /// </summary>.
        partial void OnPriceConsDiffChanged();
        
        /// <summary>
        /// OnRealUpDownChanging.
        /// </summary>.
        partial void OnRealUpDownChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnRealUpDownChanged.
        /// </summary>.
        partial void OnRealUpDownChanged();
        
        /// <summary>
        /// OnPartInvAmtChanging.
        /// </summary>.
        partial void OnPartInvAmtChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnPartInvAmtChanged.
        /// </summary>.
        partial void OnPartInvAmtChanged();
        
        /// <summary>
        /// OnVendGPChanging.
        /// </summary>.
        partial void OnVendGPChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnVendGPChanged.
        /// </summary>.
        partial void OnVendGPChanged();
        
        /// <summary>
        /// OnReqGPChanging.
        /// </summary>.
        partial void OnReqGPChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnReqGPChanged.
        /// </summary>.
        partial void OnReqGPChanged();
        
        /// <summary>
        /// OnConsGPChanging.
        /// </summary>.
        partial void OnConsGPChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnConsGPChanged.
        /// </summary>.
        partial void OnConsGPChanged();
        
        /// <summary>
        /// OnInvRealGPChanging.
        /// </summary>.
        partial void OnInvRealGPChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnInvRealGPChanged.
        /// </summary>.
        partial void OnInvRealGPChanged();
        
        /// <summary>
        /// OnInvTotalGPChanging.
        /// </summary>.
        partial void OnInvTotalGPChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnInvTotalGPChanged.
        /// </summary>.
        partial void OnInvTotalGPChanged();
        
        /// <summary>
        /// OnConsDiffSumChanging.
        /// </summary>.
        partial void OnConsDiffSumChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnConsDiffSumChanged.
        /// </summary>.
        partial void OnConsDiffSumChanged();
        
        /// <summary>
        /// OnPriceConsDiffGPChanging.
        /// </summary>.
        partial void OnPriceConsDiffGPChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnPriceConsDiffGPChanged.
        /// </summary>.
        partial void OnPriceConsDiffGPChanged();
        
        /// <summary>
        /// OnReguTimeChanging.
        /// </summary>.
        partial void OnReguTimeChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnReguTimeChanged.
        /// </summary>.
        partial void OnReguTimeChanged();
        
        /// <summary>
        /// OnReguMatChanging.
        /// </summary>.
        partial void OnReguMatChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnReguMatChanged.
        /// </summary>.
        partial void OnReguMatChanged();
        
        /// <summary>
        /// OnReguExtExpChanging.
        /// </summary>.
        partial void OnReguExtExpChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnReguExtExpChanged.
        /// </summary>.
        partial void OnReguExtExpChanged();
        
        /// <summary>
        /// OnReguTotalChanging.
        /// </summary>.
        partial void OnReguTotalChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnReguTotalChanged.
        /// </summary>.
        partial void OnReguTotalChanged();
        
        /// <summary>
        /// OnReguConsDiffChanging.
        /// </summary>.
        partial void OnReguConsDiffChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnReguConsDiffChanged.
        /// </summary>.
        partial void OnReguConsDiffChanged();
        
        /// <summary>
        /// OnWriteOffChanging.
        /// </summary>.
        partial void OnWriteOffChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// OnWriteOffChanged.
        /// </summary>.
        partial void OnWriteOffChanged();
    #endregion
        
        /// <summary>
        /// JobExpTotalSum Constructor
        /// </summary>
        public JobExpTotalSum()
        {
            // The constructor runs before any column value is filled in, including when LINQ to
            // SQL creates the object while loading a row. An OnCreated implementation therefore
            // sees JobID 0 and every money property null.
            OnCreated();
        }
        
        /// <summary>
        ///Job Order No Primary Key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                // Plain int comparison: assigning 1200 when the field already holds 1200 does
                // nothing. Re-setting the key to its current value therefore raises no events and
                // leaves any change tracking listening to them untouched.
                if ((this._JobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        ///Confirmed Sale Total of Job.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanSale", DbType="Money")]
        public System.Nullable<decimal> PlanSale
        {
            get
            {
                return this._PlanSale;
            }
            set
            {
                // Lifted decimal? comparison: null to null is no change, but null to 0 is a
                // change. Clearing a total, or setting it for the first time, always fires the
                // events even when the figure would display as zero.
                if ((this._PlanSale != value))
                {
                    // The hook receives the incoming value while _PlanSale still holds the old
                    // one, so an implementation can compare the two before anything is stored.
                    this.OnPlanSaleChanging(value);
                    this.SendPropertyChanging();
                    this._PlanSale = value;
                    this.SendPropertyChanged("PlanSale");
                    this.OnPlanSaleChanged();
                }
            }
        }
        
        /// <summary>
        ///Total Sale Budget Amount (TALRATOR)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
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
                    // PropertyChanging is raised before the assignment on the next lines, so a
                    // subscriber can still read the old Price from this object. Moving this call
                    // below the assignment would show subscribers the new value instead.
                    this.SendPropertyChanging();
                    this._Price = value;
                    this.SendPropertyChanged("Price");
                    this.OnPriceChanged();
                }
            }
        }
        
        /// <summary>
        ///Total Sale Budget Gross Profit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceGP", DbType="Money")]
        public System.Nullable<decimal> PriceGP
        {
            get
            {
                return this._PriceGP;
            }
            set
            {
                if ((this._PriceGP != value))
                {
                    this.OnPriceGPChanging(value);
                    this.SendPropertyChanging();
                    this._PriceGP = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // and this string is not, listeners filtering on the property name will no
                    // longer see updates for it.
                    this.SendPropertyChanged("PriceGP");
                    this.OnPriceGPChanged();
                }
            }
        }
        
        /// <summary>
        ///Time Sale
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale", DbType="Money")]
        public System.Nullable<decimal> TimeSale
        {
            get
            {
                return this._TimeSale;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 12.5 and 12.50 is assigned,
                // the two compare equal, so no events fire and the stored value keeps its original
                // scale of 12.5.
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
        
        /// <summary>
        ///Material Cost
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatCost", DbType="Money")]
        public System.Nullable<decimal> MatCost
        {
            get
            {
                return this._MatCost;
            }
            set
            {
                if ((this._MatCost != value))
                {
                    this.OnMatCostChanging(value);
                    this.SendPropertyChanging();
                    this._MatCost = value;
                    this.SendPropertyChanged("MatCost");
                    // OnMatCostChanged runs only after every PropertyChanged listener has
                    // returned, so anything it changes is not seen by those listeners as part of
                    // this same notification.
                    this.OnMatCostChanged();
                }
            }
        }
        
        /// <summary>
        ///Material Sale Total
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
        public System.Nullable<decimal> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                // The setter has no range or sign check. A value such as -250.00 is stored and
                // reported like any other change.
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
        
        /// <summary>
        ///Requisition Item Cost
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCost", DbType="Money")]
        public System.Nullable<decimal> ReqCost
        {
            get
            {
                return this._ReqCost;
            }
            set
            {
                if ((this._ReqCost != value))
                {
                    // If an implementation of this hook throws, the set stops here: no event is
                    // raised and _ReqCost keeps its old value.
                    this.OnReqCostChanging(value);
                    this.SendPropertyChanging();
                    this._ReqCost = value;
                    this.SendPropertyChanged("ReqCost");
                    this.OnReqCostChanged();
                }
            }
        }
        
        /// <summary>
        ///Requisition Item Charge
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Money")]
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
                    // An exception thrown by a PropertyChanging subscriber also ends the set
                    // before the assignment, so _ReqSale stays unchanged and no PropertyChanged is
                    // raised.
                    this.SendPropertyChanging();
                    this._ReqSale = value;
                    this.SendPropertyChanged("ReqSale");
                    this.OnReqSaleChanged();
                }
            }
        }
        
        /// <summary>
        ///Vendor Invoice Cost
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendCost", DbType="Money")]
        public System.Nullable<decimal> VendCost
        {
            get
            {
                return this._VendCost;
            }
            set
            {
                if ((this._VendCost != value))
                {
                    this.OnVendCostChanging(value);
                    this.SendPropertyChanging();
                    this._VendCost = value;
                    // If a PropertyChanged subscriber throws, _VendCost already holds the new
                    // value but OnVendCostChanged never runs. Any state that hook keeps in step
                    // would then miss this change.
                    this.SendPropertyChanged("VendCost");
                    this.OnVendCostChanged();
                }
            }
        }
        
        /// <summary>
        ///Vendor Invoice Charge
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendSale", DbType="Money")]
        public System.Nullable<decimal> VendSale
        {
            get
            {
                return this._VendSale;
            }
            set
            {
                // The column is SQL money, which keeps four decimal places. A value assigned here
                // with more places is held unchanged in memory until the row is saved and
                // reloaded, after which it reads back as the column stored it.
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
        
        /// <summary>
        ///Value of Invoices Approved for Payment - Final Values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvReal", DbType="Money")]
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
                    // Each property raises its own pair of events. Assigning InvReal, InvDraft and
                    // InvTotal one after another produces three PropertyChanging and three
                    // PropertyChanged raises, with no batching.
                    this.OnInvRealChanging(value);
                    this.SendPropertyChanging();
                    this._InvReal = value;
                    this.SendPropertyChanged("InvReal");
                    this.OnInvRealChanged();
                }
            }
        }
        
        /// <summary>
        ///Invoices Draft - No Final Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDraft", DbType="Money")]
        public System.Nullable<decimal> InvDraft
        {
            get
            {
                // The getter returns the stored field with no computation, so the value read is
                // exactly what was materialized or last assigned.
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
        
        /// <summary>
        ///Total Invoice Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotal", DbType="Money")]
        public System.Nullable<decimal> InvTotal
        {
            get
            {
                return this._InvTotal;
            }
            set
            {
                // InvTotal is not derived from InvReal or InvDraft in this class. With InvReal 800
                // and InvDraft 200, InvTotal stays at whatever was loaded or set, and changing
                // either input does not move it.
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
        
        /// <summary>
        ///Value of all consuption items - Costs from GP.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsCost", DbType="Money")]
        public System.Nullable<decimal> ConsCost
        {
            get
            {
                return this._ConsCost;
            }
            set
            {
                // The comparison runs against this object's own field only. Two instances for the
                // same JobID hold separate values, and setting one does not notify the other.
                if ((this._ConsCost != value))
                {
                    this.OnConsCostChanging(value);
                    this.SendPropertyChanging();
                    this._ConsCost = value;
                    this.SendPropertyChanged("ConsCost");
                    this.OnConsCostChanged();
                }
            }
        }
        
        /// <summary>
        ///Value of all consumption items - Sales from GP - Use this value on the Report for calculations.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsSale", DbType="Money")]
        public System.Nullable<decimal> ConsSale
        {
            get
            {
                return this._ConsSale;
            }
            set
            {
                // Because an unchanged value is dropped here, a two-way binding that writes back
                // the value it just received ends at this guard instead of raising events again.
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
        
        /// <summary>
        ///Consumption charge difference - Item by Item - Costs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsDiff", DbType="Money")]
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
                    // ConsDiff, PriceConsDiff, ConsDiffSum and ReguConsDiff are separate stored
                    // columns. Setting one leaves the other three as they were.
                    this._ConsDiff = value;
                    this.SendPropertyChanged("ConsDiff");
                    this.OnConsDiffChanged();
                }
            }
        }
        
        /// <summary>
        ///Consumption charge difference Total - Money.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceConsDiff", DbType="Money")]
        public System.Nullable<decimal> PriceConsDiff
        {
            get
            {
                return this._PriceConsDiff;
            }
            set
            {
                if ((this._PriceConsDiff != value))
                {
                    // These hook calls are partial methods. If no implementation exists for them,
                    // the compiler removes the call together with the evaluation of its argument,
                    // so the setter then costs only the comparison, the events and the store.
                    this.OnPriceConsDiffChanging(value);
                    this.SendPropertyChanging();
                    this._PriceConsDiff = value;
                    this.SendPropertyChanged("PriceConsDiff");
                    this.OnPriceConsDiffChanged();
                }
            }
        }
        
        /// <summary>
        ///Cost Of Goods up or down ?  To be used for Final Statement.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealUpDown", DbType="Money")]
        public System.Nullable<decimal> RealUpDown
        {
            get
            {
                return this._RealUpDown;
            }
            set
            {
                // No clamp or sign handling applies. -75 and 75 are different values, so flipping
                // the sign of the same amount raises the full set of events.
                if ((this._RealUpDown != value))
                {
                    this.OnRealUpDownChanging(value);
                    this.SendPropertyChanging();
                    this._RealUpDown = value;
                    this.SendPropertyChanged("RealUpDown");
                    this.OnRealUpDownChanged();
                }
            }
        }
        
        /// <summary>
        ///Stated Value of Draft Invoices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvAmt", DbType="Money")]
        public System.Nullable<decimal> PartInvAmt
        {
            get
            {
                return this._PartInvAmt;
            }
            set
            {
                // The setter stores PartInvAmt without comparing it against InvDraft or any other
                // invoice column, so the two can differ freely.
                if ((this._PartInvAmt != value))
                {
                    this.OnPartInvAmtChanging(value);
                    this.SendPropertyChanging();
                    this._PartInvAmt = value;
                    this.SendPropertyChanged("PartInvAmt");
                    this.OnPartInvAmtChanged();
                }
            }
        }
        
        /// <summary>
        ///Vendor Cost Gross Profit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendGP", DbType="Money")]
        public System.Nullable<decimal> VendGP
        {
            get
            {
                return this._VendGP;
            }
            set
            {
                // VendGP is not computed from VendSale and VendCost here. For example, with
                // VendSale 500 and VendCost 300, VendGP stays null or at its loaded value rather
                // than becoming 200.
                if ((this._VendGP != value))
                {
                    this.OnVendGPChanging(value);
                    this.SendPropertyChanging();
                    this._VendGP = value;
                    this.SendPropertyChanged("VendGP");
                    this.OnVendGPChanged();
                }
            }
        }
        
        /// <summary>
        ///Requisition Item GP .
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqGP", DbType="Money")]
        public System.Nullable<decimal> ReqGP
        {
            get
            {
                return this._ReqGP;
            }
            set
            {
                if ((this._ReqGP != value))
                {
                    // The hook receives its own copy of the decimal? value, so it cannot alter
                    // what is stored: the assignment below uses the setter's value regardless of
                    // what the hook does.
                    this.OnReqGPChanging(value);
                    this.SendPropertyChanging();
                    this._ReqGP = value;
                    this.SendPropertyChanged("ReqGP");
                    this.OnReqGPChanged();
                }
            }
        }
        
        /// <summary>
        ///Consumption items - Gross Profit Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsGP", DbType="Money")]
        public System.Nullable<decimal> ConsGP
        {
            get
            {
                return this._ConsGP;
            }
            set
            {
                if ((this._ConsGP != value))
                {
                    // Null goes through the same path. Setting ConsGP from 42.10 to null runs both
                    // hooks with null and raises both events.
                    this.OnConsGPChanging(value);
                    this.SendPropertyChanging();
                    this._ConsGP = value;
                    this.SendPropertyChanged("ConsGP");
                    this.OnConsGPChanged();
                }
            }
        }
        
        /// <summary>
        ///Actual and Approved Invoice Gross Profit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvRealGP", DbType="Money")]
        public System.Nullable<decimal> InvRealGP
        {
            get
            {
                return this._InvRealGP;
            }
            set
            {
                if ((this._InvRealGP != value))
                {
                    // SendPropertyChanging carries no property name. A listener that must know the
                    // column is InvRealGP has to wait for the PropertyChanged raised after the
                    // store.
                    this.OnInvRealGPChanging(value);
                    this.SendPropertyChanging();
                    this._InvRealGP = value;
                    this.SendPropertyChanged("InvRealGP");
                    this.OnInvRealGPChanged();
                }
            }
        }
        
        /// <summary>
        ///Total Invoice GP.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotalGP", DbType="Money")]
        public System.Nullable<decimal> InvTotalGP
        {
            get
            {
                return this._InvTotalGP;
            }
            set
            {
                if ((this._InvTotalGP != value))
                {
                    // The hook's parameter is the nullable value itself, so an implementation must
                    // handle null as well as numbers.
                    this.OnInvTotalGPChanging(value);
                    this.SendPropertyChanging();
                    this._InvTotalGP = value;
                    this.SendPropertyChanged("InvTotalGP");
                    this.OnInvTotalGPChanged();
                }
            }
        }
        
        /// <summary>
        ///Total consumption charge difference between estimated sale and Vendor/Supplier costs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsDiffSum", DbType="Money")]
        public System.Nullable<decimal> ConsDiffSum
        {
            get
            {
                return this._ConsDiffSum;
            }
            set
            {
                if ((this._ConsDiffSum != value))
                {
                    // Like every setter here, the value is taken as given. ConsDiffSum is not
                    // built from ConsDiff or any other column inside this class.
                    this.OnConsDiffSumChanging(value);
                    this.SendPropertyChanging();
                    this._ConsDiffSum = value;
                    this.SendPropertyChanged("ConsDiffSum");
                    this.OnConsDiffSumChanged();
                }
            }
        }
        
        /// <summary>
        ///Sum of Final Bill  difference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceConsDiffGP", DbType="Money")]
        public System.Nullable<decimal> PriceConsDiffGP
        {
            get
            {
                return this._PriceConsDiffGP;
            }
            set
            {
                if ((this._PriceConsDiffGP != value))
                {
                    // Reading PriceConsDiffGP right after the assignment returns the new value,
                    // even from within a PropertyChanged handler, because the field is written
                    // before the event is raised.
                    this.OnPriceConsDiffGPChanging(value);
                    this.SendPropertyChanging();
                    this._PriceConsDiffGP = value;
                    this.SendPropertyChanged("PriceConsDiffGP");
                    this.OnPriceConsDiffGPChanged();
                }
            }
        }
        
        /// <summary>
        ///Regular Time Value to be Used At Final Costing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguTime", DbType="Money")]
        public System.Nullable<decimal> ReguTime
        {
            get
            {
                return this._ReguTime;
            }
            set
            {
                // Assigning the same number to ReguTime twice raises events only the first time.
                // The second assignment matches the field and is ignored.
                if ((this._ReguTime != value))
                {
                    this.OnReguTimeChanging(value);
                    this.SendPropertyChanging();
                    this._ReguTime = value;
                    this.SendPropertyChanged("ReguTime");
                    this.OnReguTimeChanged();
                }
            }
        }
        
        /// <summary>
        ///Regular Material Value to be Used At Final Costing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguMat", DbType="Money")]
        public System.Nullable<decimal> ReguMat
        {
            get
            {
                return this._ReguMat;
            }
            set
            {
                if ((this._ReguMat != value))
                {
                    // Changing ReguMat does not touch ReguTotal. Only the ReguTotal setter changes
                    // that field.
                    this.OnReguMatChanging(value);
                    this.SendPropertyChanging();
                    this._ReguMat = value;
                    this.SendPropertyChanged("ReguMat");
                    this.OnReguMatChanged();
                }
            }
        }
        
        /// <summary>
        ///Regular Extended Expense Value to be Used At Final Costing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguExtExp", DbType="Money")]
        public System.Nullable<decimal> ReguExtExp
        {
            get
            {
                return this._ReguExtExp;
            }
            set
            {
                // As with the other regular-value columns, a null here stays null: no default of
                // zero is substituted on read or write.
                if ((this._ReguExtExp != value))
                {
                    this.OnReguExtExpChanging(value);
                    this.SendPropertyChanging();
                    this._ReguExtExp = value;
                    this.SendPropertyChanged("ReguExtExp");
                    this.OnReguExtExpChanged();
                }
            }
        }
        
        /// <summary>
        ///Sum of all regular value Time, Material and External Expense used for Final Costing = ReguTime + ReguMat + ReguExtExp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguTotal", DbType="Money")]
        public System.Nullable<decimal> ReguTotal
        {
            get
            {
                return this._ReguTotal;
            }
            set
            {
                // ReguTotal is not recomputed from its parts. If ReguTime 100, ReguMat 50 and
                // ReguExtExp 25 were stored alongside ReguTotal 175, setting ReguMat to 60 leaves
                // ReguTotal at 175 until ReguTotal itself is assigned.
                if ((this._ReguTotal != value))
                {
                    this.OnReguTotalChanging(value);
                    this.SendPropertyChanging();
                    this._ReguTotal = value;
                    this.SendPropertyChanged("ReguTotal");
                    this.OnReguTotalChanged();
                }
            }
        }
        
        /// <summary>
        ///Value of Regular Consuptions considered for Final Account Costings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguConsDiff", DbType="Money")]
        public System.Nullable<decimal> ReguConsDiff
        {
            get
            {
                return this._ReguConsDiff;
            }
            set
            {
                // The order hook, changing event, store, changed event, hook is the same in every
                // setter. A new column should keep it, so listeners and hooks see old and new
                // values at the same points.
                if ((this._ReguConsDiff != value))
                {
                    this.OnReguConsDiffChanging(value);
                    this.SendPropertyChanging();
                    this._ReguConsDiff = value;
                    this.SendPropertyChanged("ReguConsDiff");
                    this.OnReguConsDiffChanged();
                }
            }
        }
        
        /// <summary>
        ///Projected Final Write Offs for Job Order.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WriteOff", DbType="Money")]
        public System.Nullable<decimal> WriteOff
        {
            get
            {
                return this._WriteOff;
            }
            set
            {
                // WriteOff follows the same rules as the other money columns: nullable, no range
                // check, and events raised only when the value actually differs.
                if ((this._WriteOff != value))
                {
                    this.OnWriteOffChanging(value);
                    this.SendPropertyChanging();
                    this._WriteOff = value;
                    this.SendPropertyChanged("WriteOff");
                    this.OnWriteOffChanged();
                }
            }
        }
        
        /// <summary>
        /// These are field-like events and hold null while nobody has subscribed, which is why both
        /// raise methods below test for null first.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected and virtual, so a derived class can replace how or whether change
        /// notifications are raised for every column at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared static args, so every column's changing event carries the same
                // empty name.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is created for every change and carries the name string
                // supplied by the calling setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
