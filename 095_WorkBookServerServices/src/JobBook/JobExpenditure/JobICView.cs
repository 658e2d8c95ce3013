/*
 * Holds one row of the dbo.JobICView database view as a LINQ to SQL entity. Each private field
 * backs one mapped column. Each public property returns its field, and its setter acts only when
 * the new value differs from the stored one: it raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property's name. Rows loaded by LINQ to SQL are written straight
 * into the fields named by each column's Storage setting, so loading raises no events; only later
 * assignments through the setters notify listeners. Most amount columns have a parallel column
 * ending in Curr, stored beside owner and vendor currency ids, a rate and a rate date.
 */
using System;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// Binds the class to the database object named here, so renaming the class or namespace does
    /// not change which view the queries read.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name="dbo.JobICView")]
    public class JobICView : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single shared instance, reused for every PropertyChanging event, so a setter allocates
        /// no changing args. It carries no property name, so a changing handler cannot tell which
        /// property is about to change; the PropertyChanged event that follows names it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backs RecId, the only column marked as primary key, so LINQ to SQL uses it alone to tell
        /// one row object from another.
        /// </summary>
        private int _RecId;
        
        private int _JobId;
        
        private int _OwnerCompId;
        
        private int _VendorCompId;
        
        /// <summary>
        /// The three method fields are nullable ints, so a row can hold no method at all as well as
        /// any numeric code; this class attaches no meaning to the codes.
        /// </summary>
        private System.Nullable<int> _ProfitShareMethod;
        
        private System.Nullable<int> _ExternalExpenseMethod;
        
        private System.Nullable<int> _MaterialExpenseMethod;
        
        /// <summary>
        /// Base amount fields: each is a nullable decimal, so null (no value in the view) stays
        /// distinct from zero.
        /// </summary>
        private System.Nullable<decimal> _Revenue;
        
        private System.Nullable<decimal> _VouchNet;
        
        private System.Nullable<decimal> _ShareAmt;
        
        private System.Nullable<decimal> _TotalTimeAmt;
        
        private System.Nullable<decimal> _CompTimeAmt;
        
        private System.Nullable<decimal> _CompMatAmt;
        
        private System.Nullable<decimal> _CompShare;
        
        private System.Nullable<decimal> _CompShareAmt;
        
        private System.Nullable<decimal> _SettledCompAmt;
        
        private System.Nullable<decimal> _CompCalcAmt;
        
        private System.Nullable<decimal> _CompMinAmt;
        
        private System.Nullable<decimal> _CompMaxAmt;
        
        private System.Nullable<decimal> _PostCompAmt;
        
        /// <summary>
        /// Nullable, so a row can have no PostDate at all, distinct from any real date.
        /// </summary>
        private System.Nullable<System.DateTime> _PostDate;
        
        /// <summary>
        /// The journal numbers are plain ints mapped NOT NULL, while the matching journal entry ids
        /// are nullable, so a row always carries a journal number but may lack an entry id.
        /// </summary>
        private int _OwnerJournNo;
        
        /// <summary>
        /// Voucher numbers are strings whose column length limit is not checked by this class.
        /// </summary>
        private string _OwnerVouchNo;
        
        private System.Nullable<int> _OwnerJournalEntryId;
        
        private int _VendorJournNo;
        
        private string _VendorVouchNo;
        
        private System.Nullable<int> _VendorJournalEntryId;
        
        private System.Nullable<decimal> _OwnerHours;
        
        private System.Nullable<decimal> _VendorHours;
        
        /// <summary>
        /// Owner and vendor currency ids are kept separately, both nullable, beside the single rate
        /// and rate date below.
        /// </summary>
        private System.Nullable<int> _OwnerCurrencyID;
        
        private System.Nullable<int> _VendorCurrencyID;
        
        /// <summary>
        /// Held at higher precision than the amount fields, matching its Decimal(38,12) column.
        /// </summary>
        private System.Nullable<decimal> _CurrencyRate;
        
        private System.Nullable<System.DateTime> _CurrencyDate;
        
        /// <summary>
        /// Fields from here to _PostCompAmtCurr are the Curr counterparts of the amount fields
        /// above, each with the same column type as its base field.
        /// </summary>
        private System.Nullable<decimal> _RevenueCurr;
        
        private System.Nullable<decimal> _VouchNetCurr;
        
        private System.Nullable<decimal> _ShareAmtCurr;
        
        private System.Nullable<decimal> _TotalTimeAmtCurr;
        
        private System.Nullable<decimal> _CompTimeAmtCurr;
        
        private System.Nullable<decimal> _CompMatAmtCurr;
        
        private System.Nullable<decimal> _CompShareCurr;
        
        private System.Nullable<decimal> _CompShareAmtCurr;
        
        private System.Nullable<decimal> _SettledCompAmtCurr;
        
        private System.Nullable<decimal> _CompCalcAmtCurr;
        
        private System.Nullable<decimal> _CompMinAmtCurr;
        
        private System.Nullable<decimal> _CompMaxAmtCurr;
        
        private System.Nullable<decimal> _PostCompAmtCurr;
        
        /// <summary>
        /// The only string mapped as non-nullable; see the VendorComp property.
        /// </summary>
        private string _VendorComp;

        /// <summary>
        /// Sets nothing, so every field keeps its default: non-nullable ints read 0, nullable
        /// fields read null, and both voucher strings and VendorComp read null until assigned or
        /// loaded.
        /// </summary>
        public JobICView()
        {
                
        }

        /// <summary>
        /// IsPrimaryKey makes RecId the identity LINQ to SQL uses to recognise the same row across
        /// queries within one data context; two loaded rows with equal RecId values are treated as
        /// one entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // Assigning the value already held does nothing: no events fire and the field is
                // untouched, so repeated assignments of the same id cost nothing and do not mark
                // the entity as changed.
                if ((this._RecId != value))
                {
                    // Changing is raised before the field is written so a listener can still read
                    // the old value; Changed is raised after, when the new value is in place.
                    // Swapping these steps would make listeners see the wrong value.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Mapped Int NOT NULL, so it is a plain int; a freshly constructed instance reports 0
        /// until loaded or set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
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
        
        /// <summary>
        /// Owner side of the row; the Owner-prefixed properties further down (journal, voucher,
        /// hours, currency) belong to the same side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerCompId", DbType="Int NOT NULL")]
        public int OwnerCompId
        {
            get
            {
                return this._OwnerCompId;
            }
            set
            {
                if ((this._OwnerCompId != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerCompId = value;
                    this.SendPropertyChanged("OwnerCompId");
                }
            }
        }
        
        /// <summary>
        /// Vendor side of the row, paired with OwnerCompId; nothing here requires the two ids to
        /// differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorCompId", DbType="Int NOT NULL")]
        public int VendorCompId
        {
            get
            {
                return this._VendorCompId;
            }
            set
            {
                if ((this._VendorCompId != value))
                {
                    this.SendPropertyChanging();
                    this._VendorCompId = value;
                    this.SendPropertyChanged("VendorCompId");
                }
            }
        }
        
        /// <summary>
        /// A nullable int, so the comparison uses lifted operators: going from null to 0 counts as
        /// a change and raises both events, while null to null does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitShareMethod", DbType="Int")]
        public System.Nullable<int> ProfitShareMethod
        {
            get
            {
                return this._ProfitShareMethod;
            }
            set
            {
                // With Nullable<int>, != is true when exactly one side is null or both hold
                // different numbers, so clearing a set value to null also notifies.
                if ((this._ProfitShareMethod != value))
                {
                    this.SendPropertyChanging();
                    this._ProfitShareMethod = value;
                    this.SendPropertyChanged("ProfitShareMethod");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalExpenseMethod", DbType="Int")]
        public System.Nullable<int> ExternalExpenseMethod
        {
            get
            {
                return this._ExternalExpenseMethod;
            }
            set
            {
                if ((this._ExternalExpenseMethod != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalExpenseMethod = value;
                    this.SendPropertyChanged("ExternalExpenseMethod");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialExpenseMethod", DbType="Int")]
        public System.Nullable<int> MaterialExpenseMethod
        {
            get
            {
                return this._MaterialExpenseMethod;
            }
            set
            {
                if ((this._MaterialExpenseMethod != value))
                {
                    this.SendPropertyChanging();
                    this._MaterialExpenseMethod = value;
                    this.SendPropertyChanged("MaterialExpenseMethod");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) gives 16 digits before the point and 2 after; the property itself does not
        /// round or range-check values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Revenue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Revenue
        {
            get
            {
                return this._Revenue;
            }
            set
            {
                // Decimal equality ignores scale, so with 5.5 stored, assigning 5.50 compares
                // equal: no events fire and the stored value keeps its scale of one digit.
                if ((this._Revenue != value))
                {
                    this.SendPropertyChanging();
                    this._Revenue = value;
                    this.SendPropertyChanged("Revenue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNet", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> VouchNet
        {
            get
            {
                return this._VouchNet;
            }
            set
            {
                if ((this._VouchNet != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNet = value;
                    this.SendPropertyChanged("VouchNet");
                }
            }
        }
        
        /// <summary>
        /// Decimal(19,2), one more integer digit than Revenue's Decimal(18,2), so its column allows
        /// amounts up to ten times larger.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShareAmt", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> ShareAmt
        {
            get
            {
                return this._ShareAmt;
            }
            set
            {
                if ((this._ShareAmt != value))
                {
                    this.SendPropertyChanging();
                    this._ShareAmt = value;
                    this.SendPropertyChanged("ShareAmt");
                }
            }
        }
        
        /// <summary>
        /// Shares ShareAmt's Decimal(19,2) type; CompTimeAmt below uses it too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTimeAmt", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> TotalTimeAmt
        {
            get
            {
                return this._TotalTimeAmt;
            }
            set
            {
                if ((this._TotalTimeAmt != value))
                {
                    this.SendPropertyChanging();
                    this._TotalTimeAmt = value;
                    this.SendPropertyChanged("TotalTimeAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompTimeAmt", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> CompTimeAmt
        {
            get
            {
                return this._CompTimeAmt;
            }
            set
            {
                if ((this._CompTimeAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompTimeAmt = value;
                    this.SendPropertyChanged("CompTimeAmt");
                }
            }
        }
        
        /// <summary>
        /// Back to Decimal(18,2), unlike the two time amounts just above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMatAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMatAmt
        {
            get
            {
                return this._CompMatAmt;
            }
            set
            {
                if ((this._CompMatAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompMatAmt = value;
                    this.SendPropertyChanged("CompMatAmt");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,9) keeps nine fractional digits, unlike the two-place amounts around it; the
        /// column allows at most nine digits before the point.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompShare", DbType="Decimal(18,9)")]
        public System.Nullable<decimal> CompShare
        {
            get
            {
                return this._CompShare;
            }
            set
            {
                if ((this._CompShare != value))
                {
                    this.SendPropertyChanging();
                    this._CompShare = value;
                    this.SendPropertyChanged("CompShare");
                }
            }
        }
        
        /// <summary>
        /// Stored separately from CompShare; the class computes no value from another, so setting
        /// CompShare leaves CompShareAmt unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompShareAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompShareAmt
        {
            get
            {
                return this._CompShareAmt;
            }
            set
            {
                if ((this._CompShareAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompShareAmt = value;
                    this.SendPropertyChanged("CompShareAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettledCompAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> SettledCompAmt
        {
            get
            {
                return this._SettledCompAmt;
            }
            set
            {
                if ((this._SettledCompAmt != value))
                {
                    this.SendPropertyChanging();
                    this._SettledCompAmt = value;
                    this.SendPropertyChanged("SettledCompAmt");
                }
            }
        }
        
        /// <summary>
        /// Each amount is an independent column value; nothing here derives CompCalcAmt from the
        /// minimum, maximum or other amounts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompCalcAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompCalcAmt
        {
            get
            {
                return this._CompCalcAmt;
            }
            set
            {
                if ((this._CompCalcAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompCalcAmt = value;
                    this.SendPropertyChanged("CompCalcAmt");
                }
            }
        }
        
        /// <summary>
        /// The class places no ordering between CompMinAmt and CompMaxAmt; each setter checks only
        /// its own previous value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMinAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMinAmt
        {
            get
            {
                return this._CompMinAmt;
            }
            set
            {
                if ((this._CompMinAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompMinAmt = value;
                    this.SendPropertyChanged("CompMinAmt");
                }
            }
        }
        
        /// <summary>
        /// Holds whatever is loaded or assigned, even a value below CompMinAmt; any clamping of
        /// amounts happens outside this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMaxAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMaxAmt
        {
            get
            {
                return this._CompMaxAmt;
            }
            set
            {
                if ((this._CompMaxAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompMaxAmt = value;
                    this.SendPropertyChanged("CompMaxAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCompAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PostCompAmt
        {
            get
            {
                return this._PostCompAmt;
            }
            set
            {
                if ((this._PostCompAmt != value))
                {
                    this.SendPropertyChanging();
                    this._PostCompAmt = value;
                    this.SendPropertyChanged("PostCompAmt");
                }
            }
        }
        
        /// <summary>
        /// Mapped as DateTime, so time of day is kept, unlike CurrencyDate which maps to a
        /// date-only column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different DateTimeKind counts as unchanged and the stored Kind is kept.
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Plain int for a NOT NULL column; paired with OwnerVouchNo and OwnerJournalEntryId for
        /// the owner side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerJournNo", DbType="Int NOT NULL")]
        public int OwnerJournNo
        {
            get
            {
                return this._OwnerJournNo;
            }
            set
            {
                if ((this._OwnerJournNo != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerJournNo = value;
                    this.SendPropertyChanged("OwnerJournNo");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(20) limits the column to 20 characters; the setter does not check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerVouchNo", DbType="NVarChar(20)")]
        public string OwnerVouchNo
        {
            get
            {
                return this._OwnerVouchNo;
            }
            set
            {
                // String != compares contents ordinally, so null and an empty string count as
                // different and switching between them raises both events.
                if ((this._OwnerVouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerVouchNo = value;
                    this.SendPropertyChanged("OwnerVouchNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike OwnerJournNo, so an owner row can carry a journal number without an
        /// entry id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerJournalEntryId", DbType="Int")]
        public System.Nullable<int> OwnerJournalEntryId
        {
            get
            {
                return this._OwnerJournalEntryId;
            }
            set
            {
                if ((this._OwnerJournalEntryId != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerJournalEntryId = value;
                    this.SendPropertyChanged("OwnerJournalEntryId");
                }
            }
        }
        
        /// <summary>
        /// Vendor counterpart of OwnerJournNo, also mapped NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorJournNo", DbType="Int NOT NULL")]
        public int VendorJournNo
        {
            get
            {
                return this._VendorJournNo;
            }
            set
            {
                if ((this._VendorJournNo != value))
                {
                    this.SendPropertyChanging();
                    this._VendorJournNo = value;
                    this.SendPropertyChanged("VendorJournNo");
                }
            }
        }
        
        /// <summary>
        /// Same NVarChar(20) limit and comparison rules as OwnerVouchNo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorVouchNo", DbType="NVarChar(20)")]
        public string VendorVouchNo
        {
            get
            {
                return this._VendorVouchNo;
            }
            set
            {
                if ((this._VendorVouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VendorVouchNo = value;
                    this.SendPropertyChanged("VendorVouchNo");
                }
            }
        }
        
        /// <summary>
        /// Vendor counterpart of OwnerJournalEntryId, also nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorJournalEntryId", DbType="Int")]
        public System.Nullable<int> VendorJournalEntryId
        {
            get
            {
                return this._VendorJournalEntryId;
            }
            set
            {
                if ((this._VendorJournalEntryId != value))
                {
                    this.SendPropertyChanging();
                    this._VendorJournalEntryId = value;
                    this.SendPropertyChanged("VendorJournalEntryId");
                }
            }
        }
        
        /// <summary>
        /// Hours use the same Decimal(18,2) type as money amounts, so two fractional digits of an
        /// hour fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerHours", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OwnerHours
        {
            get
            {
                return this._OwnerHours;
            }
            set
            {
                if ((this._OwnerHours != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerHours = value;
                    this.SendPropertyChanged("OwnerHours");
                }
            }
        }
        
        /// <summary>
        /// Held apart from OwnerHours; neither is derived from the other here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorHours", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> VendorHours
        {
            get
            {
                return this._VendorHours;
            }
            set
            {
                if ((this._VendorHours != value))
                {
                    this.SendPropertyChanging();
                    this._VendorHours = value;
                    this.SendPropertyChanged("VendorHours");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a row may name no owner currency; nothing here compares it with
        /// VendorCurrencyID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerCurrencyID", DbType="Int")]
        public System.Nullable<int> OwnerCurrencyID
        {
            get
            {
                return this._OwnerCurrencyID;
            }
            set
            {
                if ((this._OwnerCurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerCurrencyID = value;
                    this.SendPropertyChanged("OwnerCurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Vendor counterpart of OwnerCurrencyID, set independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorCurrencyID", DbType="Int")]
        public System.Nullable<int> VendorCurrencyID
        {
            get
            {
                return this._VendorCurrencyID;
            }
            set
            {
                if ((this._VendorCurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._VendorCurrencyID = value;
                    this.SendPropertyChanged("VendorCurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Decimal(38,12) holds twelve fractional digits; the class does not apply this rate to any
        /// amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyRate", DbType="Decimal(38,12)")]
        public System.Nullable<decimal> CurrencyRate
        {
            get
            {
                return this._CurrencyRate;
            }
            set
            {
                if ((this._CurrencyRate != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyRate = value;
                    this.SendPropertyChanged("CurrencyRate");
                }
            }
        }
        
        /// <summary>
        /// DbType Date keeps only the calendar day in the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDate", DbType="Date")]
        public System.Nullable<System.DateTime> CurrencyDate
        {
            get
            {
                return this._CurrencyDate;
            }
            set
            {
                if ((this._CurrencyDate != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyDate = value;
                    this.SendPropertyChanged("CurrencyDate");
                }
            }
        }
        
        /// <summary>
        /// First of the Curr properties; it mirrors Revenue's type but is not computed from
        /// Revenue, CurrencyRate or any other property here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevenueCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> RevenueCurr
        {
            get
            {
                return this._RevenueCurr;
            }
            set
            {
                if ((this._RevenueCurr != value))
                {
                    this.SendPropertyChanging();
                    this._RevenueCurr = value;
                    this.SendPropertyChanged("RevenueCurr");
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(18,2) type as VouchNet.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNetCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> VouchNetCurr
        {
            get
            {
                return this._VouchNetCurr;
            }
            set
            {
                if ((this._VouchNetCurr != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNetCurr = value;
                    this.SendPropertyChanged("VouchNetCurr");
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(19,2) type as ShareAmt, one integer digit wider than most Curr amounts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShareAmtCurr", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> ShareAmtCurr
        {
            get
            {
                return this._ShareAmtCurr;
            }
            set
            {
                if ((this._ShareAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._ShareAmtCurr = value;
                    this.SendPropertyChanged("ShareAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Decimal(19,2), like TotalTimeAmt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTimeAmtCurr", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> TotalTimeAmtCurr
        {
            get
            {
                return this._TotalTimeAmtCurr;
            }
            set
            {
                if ((this._TotalTimeAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._TotalTimeAmtCurr = value;
                    this.SendPropertyChanged("TotalTimeAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Decimal(19,2), like CompTimeAmt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompTimeAmtCurr", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> CompTimeAmtCurr
        {
            get
            {
                return this._CompTimeAmtCurr;
            }
            set
            {
                if ((this._CompTimeAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._CompTimeAmtCurr = value;
                    this.SendPropertyChanged("CompTimeAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2), like CompMatAmt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMatAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMatAmtCurr
        {
            get
            {
                return this._CompMatAmtCurr;
            }
            set
            {
                if ((this._CompMatAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._CompMatAmtCurr = value;
                    this.SendPropertyChanged("CompMatAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Keeps nine fractional digits like CompShare, despite the Curr suffix.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompShareCurr", DbType="Decimal(18,9)")]
        public System.Nullable<decimal> CompShareCurr
        {
            get
            {
                return this._CompShareCurr;
            }
            set
            {
                if ((this._CompShareCurr != value))
                {
                    this.SendPropertyChanging();
                    this._CompShareCurr = value;
                    this.SendPropertyChanged("CompShareCurr");
                }
            }
        }
        
        /// <summary>
        /// Same type as CompShareAmt; set independently of CompShareCurr.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompShareAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompShareAmtCurr
        {
            get
            {
                return this._CompShareAmtCurr;
            }
            set
            {
                if ((this._CompShareAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._CompShareAmtCurr = value;
                    this.SendPropertyChanged("CompShareAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Same type as SettledCompAmt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettledCompAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> SettledCompAmtCurr
        {
            get
            {
                return this._SettledCompAmtCurr;
            }
            set
            {
                if ((this._SettledCompAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._SettledCompAmtCurr = value;
                    this.SendPropertyChanged("SettledCompAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Same type as CompCalcAmt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompCalcAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompCalcAmtCurr
        {
            get
            {
                return this._CompCalcAmtCurr;
            }
            set
            {
                if ((this._CompCalcAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._CompCalcAmtCurr = value;
                    this.SendPropertyChanged("CompCalcAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Like CompMinAmt, no ordering against CompMaxAmtCurr is enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMinAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMinAmtCurr
        {
            get
            {
                return this._CompMinAmtCurr;
            }
            set
            {
                if ((this._CompMinAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._CompMinAmtCurr = value;
                    this.SendPropertyChanged("CompMinAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Same type as CompMaxAmt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMaxAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMaxAmtCurr
        {
            get
            {
                return this._CompMaxAmtCurr;
            }
            set
            {
                if ((this._CompMaxAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._CompMaxAmtCurr = value;
                    this.SendPropertyChanged("CompMaxAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Last Curr amount, same type as PostCompAmt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCompAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PostCompAmtCurr
        {
            get
            {
                return this._PostCompAmtCurr;
            }
            set
            {
                if ((this._PostCompAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._PostCompAmtCurr = value;
                    this.SendPropertyChanged("PostCompAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column holds no nulls, unlike the voucher strings;
        /// the setter itself still accepts null, and a new instance starts with null here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorComp", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string VendorComp
        {
            get
            {
                return this._VendorComp;
            }
            set
            {
                if ((this._VendorComp != value))
                {
                    this.SendPropertyChanging();
                    this._VendorComp = value;
                    this.SendPropertyChanged("VendorComp");
                }
            }
        }
        
        /// <summary>
        /// Raised with the shared empty-name args before any mapped value changes; a LINQ to SQL
        /// data context can listen here to learn an entity is about to change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a mapped value changes, naming the property; bindings refresh from this.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected virtual, so a derived class can change how or whether the changing notice is
        /// raised; every setter calls this before writing its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null, so this check turns the notice into a
            // no-op instead of a NullReferenceException.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds new args for each call from the name passed in; each setter passes its own
        /// property name as a literal, which must be edited by hand if the property is renamed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Same no-subscriber guard as SendPropertyChanging; the field write has already
            // happened, so skipping the event does not undo it.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
