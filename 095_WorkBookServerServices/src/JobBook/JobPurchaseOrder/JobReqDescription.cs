/*
 * Maps one row of the dbo.JobReqDescription table to an object that LINQ to SQL can load, track
 * and save. Each public property reads and writes a private backing field, and the column
 * attribute names that field as its Storage. Every setter uses the same three steps. It skips the
 * write when the new value equals the old one. Otherwise it raises PropertyChanging, assigns the
 * field and then raises PropertyChanged with the property's name. A DataContext that tracks the
 * entity uses these events to notice edits, so all writes should go through the setters.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    /// <summary>
    /// No ColumnAttribute in the class gives a Name, so each column name defaults to the property
    /// name. Because every column sets Storage, LINQ to SQL reads and writes the private field
    /// directly when it loads a row. Loading a row therefore raises no change events and does not
    /// mark the entity as modified.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobReqDescription")]
    public class JobReqDescription : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One instance with an empty property name is shared by every PropertyChanging
        /// notification, so raising that event never allocates. A listener cannot tell from these
        /// arguments which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields hold the column values. A new instance starts with the language defaults
        /// until a setter or materialization fills them: 0 for int and decimal, false for bool,
        /// null for strings and nullables.
        /// </summary>
        private int _ReqId;
        private int _JobId;
        /// <summary>
        /// Nullable&lt;T&gt; fields pair with columns that may hold NULL. A null here is written as
        /// NULL and read back as null.
        /// </summary>
        private System.Nullable<int> _JobStmtId;
        private int _JobTypeId;
        private int _ReqStat;
        /// <summary>
        /// Until it is assigned, this non-nullable date holds DateTime.MinValue. That value is sent
        /// as-is if the entity is inserted without setting ReqDate.
        /// </summary>
        private System.DateTime _ReqDate;
        private int _CurrId;
        private System.Nullable<System.DateTime> _CurrDate;
        private System.Nullable<decimal> _CurrRate;
        private System.Nullable<System.DateTime> _DeliveryDate;
        /// <summary>
        /// String fields start as null. Their columns keep the default CanBeNull of true, except
        /// ReqStateDesc.
        /// </summary>
        private string _DeliveryTime;
        private string _DeliveryNoteTxt;
        private int _AId;
        private System.Nullable<int> _TaskId;
        private System.Nullable<int> _FinApprId;
        private bool _HideOnReport;
        private System.Nullable<int> _ManApprId;
        private decimal _PriceFct;
        private string _RecpAdrLabel;
        private string _RecpContact;
        private decimal _ReqCost;
        private decimal _ReqCostCurr;
        private decimal _ReqSale;
        private string _ReqTitle;
        private int _RespEmpId;
        private System.Nullable<int> _VendResId;
        private string _VendAdrLabel;
        private string _VendContact;
        private System.Nullable<int> _CompDepId;
        private string _SenderCompName;
        private string _SenderEmpName;
        private string _BillToAddress;
        private bool _BillToAddressShow;
        private bool _DummyOption1;
        private System.Nullable<int> _TmpId;
        private string _TmpCd;
        private System.Nullable<int> _ChangeId;
        private System.Nullable<System.DateTime> _ChangeDate;
        private System.Nullable<int> _CreateId;
        private System.Nullable<System.DateTime> _CreateDate;
        private System.Nullable<int> _PricelistID;
        /// <summary>
        /// This field starts as null even though its column is mapped with CanBeNull = false. Set
        /// it before the entity is submitted.
        /// </summary>
        private string _ReqStateDesc;

        /// <summary>
        /// The constructor does no work, so every field keeps its default and no change events fire
        /// during construction.
        /// </summary>
        public JobReqDescription()
        {
        }

        /// <summary>
        /// This is the primary key, and the database generates it. With AutoSync.OnInsert, the
        /// generated value is read back after an insert and stored in _ReqId. Code should not need
        /// to assign this property for a new row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqId", AutoSync = AutoSync.OnInsert, IsPrimaryKey = true, IsDbGenerated = true)]
        public int ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {
                // This guard makes the setter a no-op when the value is unchanged. Reassigning the
                // same number raises neither event, so it does not mark the entity as modified.
                if ((this._ReqId != value))
                {
                    // PropertyChanging must fire before the field is overwritten. A tracking
                    // DataContext can then capture the original value while it is still in the
                    // field. Moving this call after the assignment would lose that original value.
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    // The name passed here must match the property name exactly. Listeners such as
                    // bindings use it to decide which value to refresh.
                    this.SendPropertyChanged("ReqId");
                }
            }
        }

        /// <summary>
        /// This is a plain int column with no UpdateCheck setting, so it keeps the default
        /// UpdateCheck.Always. Its original value takes part in the optimistic concurrency check
        /// when the row is updated or deleted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobStmtId")]
        public System.Nullable<int> JobStmtId
        {
            get
            {
                return this._JobStmtId;
            }
            set
            {
                // For nullable ints, != is the lifted comparison. Null against null counts as
                // equal and raises nothing. Null against 5, or 5 against 7, counts as different
                // and raises both events.
                if ((this._JobStmtId != value))
                {
                    this.SendPropertyChanging();
                    this._JobStmtId = value;
                    this.SendPropertyChanged("JobStmtId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobTypeId")]
        public int JobTypeId
        {
            get
            {
                return this._JobTypeId;
            }
            set
            {
                // The same guard and event order as ReqId apply to every setter below. Only the
                // field and the name string change.
                if ((this._JobTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._JobTypeId = value;
                    this.SendPropertyChanged("JobTypeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqStat")]
        public int ReqStat
        {
            get
            {
                return this._ReqStat;
            }
            set
            {
                if ((this._ReqStat != value))
                {
                    this.SendPropertyChanging();
                    this._ReqStat = value;
                    this.SendPropertyChanged("ReqStat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqDate")]
        public System.DateTime ReqDate
        {
            get
            {
                return this._ReqDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Two values with equal
                // ticks, one Local and one Unspecified, count as equal here, so the Kind is not
                // updated.
                if ((this._ReqDate != value))
                {
                    this.SendPropertyChanging();
                    this._ReqDate = value;
                    this.SendPropertyChanged("ReqDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrId")]
        public int CurrId
        {
            get
            {
                return this._CurrId;
            }
            set
            {
                if ((this._CurrId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrId = value;
                    this.SendPropertyChanged("CurrId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrDate")]
        public System.Nullable<System.DateTime> CurrDate
        {
            get
            {
                return this._CurrDate;
            }
            set
            {
                // Both null and equal dates are skipped. A change from null to a date, or from a
                // date to null, raises both events.
                if ((this._CurrDate != value))
                {
                    this.SendPropertyChanging();
                    this._CurrDate = value;
                    this.SendPropertyChanged("CurrDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrRate")]
        public System.Nullable<decimal> CurrRate
        {
            get
            {
                return this._CurrRate;
            }
            set
            {
                // Decimal equality ignores scale, so a change from 1.0m to 1.00m is treated as no
                // change. The stored scale stays as it was.
                if ((this._CurrRate != value))
                {
                    this.SendPropertyChanging();
                    this._CurrRate = value;
                    this.SendPropertyChanged("CurrRate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryDate")]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this._DeliveryDate;
            }
            set
            {
                // A nullable date stores NULL in the column when set to null. The guard treats
                // null-to-null as no change.
                if ((this._DeliveryDate != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryDate = value;
                    this.SendPropertyChanged("DeliveryDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryTime")]
        public string DeliveryTime
        {
            get
            {
                return this._DeliveryTime;
            }
            set
            {
                // String != compares characters, not references. A different instance with the
                // same text is skipped, but changing null to an empty string counts as a change.
                if ((this._DeliveryTime != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryTime = value;
                    this.SendPropertyChanged("DeliveryTime");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the concurrency check. Another user's edit
        /// to only this column does not cause a conflict when this row is updated or deleted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryNoteTxt", UpdateCheck = UpdateCheck.Never)]
        public string DeliveryNoteTxt
        {
            get
            {
                return this._DeliveryNoteTxt;
            }
            set
            {
                // An edit to this property is still tracked and written on update, even though its
                // column is not checked for concurrency.
                if ((this._DeliveryNoteTxt != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryNoteTxt = value;
                    this.SendPropertyChanged("DeliveryNoteTxt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AId")]
        public int AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                // AId follows the same int pattern as JobId. It holds 0 until assigned.
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId")]
        public System.Nullable<int> TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FinApprId")]
        public System.Nullable<int> FinApprId
        {
            get
            {
                return this._FinApprId;
            }
            set
            {
                if ((this._FinApprId != value))
                {
                    this.SendPropertyChanging();
                    this._FinApprId = value;
                    this.SendPropertyChanged("FinApprId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HideOnReport")]
        public bool HideOnReport
        {
            get
            {
                return this._HideOnReport;
            }
            set
            {
                // For bool fields the guard means setting true when the field is already true
                // raises no event.
                if ((this._HideOnReport != value))
                {
                    this.SendPropertyChanging();
                    this._HideOnReport = value;
                    this.SendPropertyChanged("HideOnReport");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ManApprId")]
        public System.Nullable<int> ManApprId
        {
            get
            {
                return this._ManApprId;
            }
            set
            {
                if ((this._ManApprId != value))
                {
                    this.SendPropertyChanging();
                    this._ManApprId = value;
                    this.SendPropertyChanged("ManApprId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceFct")]
        public decimal PriceFct
        {
            get
            {
                return this._PriceFct;
            }
            set
            {
                // The setter stores the decimal exactly as given. Because equality ignores
                // trailing zeros, a change in scale alone is not saved.
                if ((this._PriceFct != value))
                {
                    this.SendPropertyChanging();
                    this._PriceFct = value;
                    this.SendPropertyChanged("PriceFct");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecpAdrLabel")]
        public string RecpAdrLabel
        {
            get
            {
                return this._RecpAdrLabel;
            }
            set
            {
                if ((this._RecpAdrLabel != value))
                {
                    this.SendPropertyChanging();
                    this._RecpAdrLabel = value;
                    this.SendPropertyChanged("RecpAdrLabel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecpContact")]
        public string RecpContact
        {
            get
            {
                return this._RecpContact;
            }
            set
            {
                if ((this._RecpContact != value))
                {
                    this.SendPropertyChanging();
                    this._RecpContact = value;
                    this.SendPropertyChanged("RecpContact");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqCost")]
        public decimal ReqCost
        {
            get
            {
                return this._ReqCost;
            }
            set
            {
                // The three decimal amounts below are independent columns, and no setter derives
                // one from another. Each must be assigned on its own.
                if ((this._ReqCost != value))
                {
                    this.SendPropertyChanging();
                    this._ReqCost = value;
                    this.SendPropertyChanged("ReqCost");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqCostCurr")]
        public decimal ReqCostCurr
        {
            get
            {
                return this._ReqCostCurr;
            }
            set
            {
                // Changing ReqCost does not update this value, and the reverse is also true.
                // Callers must keep the two in step themselves.
                if ((this._ReqCostCurr != value))
                {
                    this.SendPropertyChanging();
                    this._ReqCostCurr = value;
                    this.SendPropertyChanged("ReqCostCurr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqSale")]
        public decimal ReqSale
        {
            get
            {
                return this._ReqSale;
            }
            set
            {
                // Like the other amounts, this value starts at 0 for a new instance until it is
                // set.
                if ((this._ReqSale != value))
                {
                    this.SendPropertyChanging();
                    this._ReqSale = value;
                    this.SendPropertyChanged("ReqSale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqTitle")]
        public string ReqTitle
        {
            get
            {
                return this._ReqTitle;
            }
            set
            {
                if ((this._ReqTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ReqTitle = value;
                    this.SendPropertyChanged("ReqTitle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RespEmpId")]
        public int RespEmpId
        {
            get
            {
                return this._RespEmpId;
            }
            set
            {
                if ((this._RespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpId = value;
                    this.SendPropertyChanged("RespEmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VendResId")]
        public System.Nullable<int> VendResId
        {
            get
            {
                return this._VendResId;
            }
            set
            {
                // A nullable int column follows the lifted comparison described for JobStmtId.
                if ((this._VendResId != value))
                {
                    this.SendPropertyChanging();
                    this._VendResId = value;
                    this.SendPropertyChanged("VendResId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VendAdrLabel")]
        public string VendAdrLabel
        {
            get
            {
                return this._VendAdrLabel;
            }
            set
            {
                if ((this._VendAdrLabel != value))
                {
                    this.SendPropertyChanging();
                    this._VendAdrLabel = value;
                    this.SendPropertyChanged("VendAdrLabel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VendContact")]
        public string VendContact
        {
            get
            {
                return this._VendContact;
            }
            set
            {
                if ((this._VendContact != value))
                {
                    this.SendPropertyChanging();
                    this._VendContact = value;
                    this.SendPropertyChanged("VendContact");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompDepId")]
        public System.Nullable<int> CompDepId
        {
            get
            {
                return this._CompDepId;
            }
            set
            {
                if ((this._CompDepId != value))
                {
                    this.SendPropertyChanging();
                    this._CompDepId = value;
                    this.SendPropertyChanged("CompDepId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SenderCompName")]
        public string SenderCompName
        {
            get
            {
                return this._SenderCompName;
            }
            set
            {
                // Plain text columns compare by content, so repeated assignment of equal text
                // raises nothing.
                if ((this._SenderCompName != value))
                {
                    this.SendPropertyChanging();
                    this._SenderCompName = value;
                    this.SendPropertyChanged("SenderCompName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SenderEmpName")]
        public string SenderEmpName
        {
            get
            {
                return this._SenderEmpName;
            }
            set
            {
                if ((this._SenderEmpName != value))
                {
                    this.SendPropertyChanging();
                    this._SenderEmpName = value;
                    this.SendPropertyChanged("SenderEmpName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillToAddress")]
        public string BillToAddress
        {
            get
            {
                return this._BillToAddress;
            }
            set
            {
                if ((this._BillToAddress != value))
                {
                    this.SendPropertyChanging();
                    this._BillToAddress = value;
                    this.SendPropertyChanged("BillToAddress");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillToAddressShow")]
        public bool BillToAddressShow
        {
            get
            {
                return this._BillToAddressShow;
            }
            set
            {
                // This bool column starts as false on a new instance.
                if ((this._BillToAddressShow != value))
                {
                    this.SendPropertyChanging();
                    this._BillToAddressShow = value;
                    this.SendPropertyChanged("BillToAddressShow");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DummyOption1")]
        public bool DummyOption1
        {
            get
            {
                return this._DummyOption1;
            }
            set
            {
                // DummyOption1 is an ordinary bool column with the same change handling as
                // HideOnReport.
                if ((this._DummyOption1 != value))
                {
                    this.SendPropertyChanging();
                    this._DummyOption1 = value;
                    this.SendPropertyChanged("DummyOption1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpId")]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpCd")]
        public string TmpCd
        {
            get
            {
                return this._TmpCd;
            }
            set
            {
                // TmpCd is a string column that may be null, with the same content comparison as
                // the other strings.
                if ((this._TmpCd != value))
                {
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeId")]
        public System.Nullable<int> ChangeId
        {
            get
            {
                return this._ChangeId;
            }
            set
            {
                if ((this._ChangeId != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeId = value;
                    this.SendPropertyChanged("ChangeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate")]
        public System.Nullable<System.DateTime> ChangeDate
        {
            get
            {
                return this._ChangeDate;
            }
            set
            {
                // These change and create columns are set only when a caller assigns them. Nothing
                // in this class fills them in automatically.
                if ((this._ChangeDate != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged("ChangeDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreateId")]
        public System.Nullable<int> CreateId
        {
            get
            {
                return this._CreateId;
            }
            set
            {
                if ((this._CreateId != value))
                {
                    this.SendPropertyChanging();
                    this._CreateId = value;
                    this.SendPropertyChanged("CreateId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreateDate")]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                // A null here is stored as NULL, and the guard treats null-to-null as unchanged.
                if ((this._CreateDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PricelistID")]
        public System.Nullable<int> PricelistID
        {
            get
            {
                return this._PricelistID;
            }
            set
            {
                // PricelistID is a nullable int column that follows the same lifted comparison as
                // the other nullable ids.
                if ((this._PricelistID != value))
                {
                    this.SendPropertyChanging();
                    this._PricelistID = value;
                    this.SendPropertyChanged("PricelistID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares the column as not nullable in the mapping. A null value here
        /// does not match that declaration, so the property should hold text before an insert or
        /// update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqStateDesc", CanBeNull = false)]
        public string ReqStateDesc
        {
            get
            {
                return this._ReqStateDesc;
            }
            set
            {
                // Setting null when the field is already null raises nothing, so the field can
                // stay null on a new instance unless it is assigned.
                if ((this._ReqStateDesc != value))
                {
                    this.SendPropertyChanging();
                    this._ReqStateDesc = value;
                    this.SendPropertyChanged("ReqStateDesc");
                }

            }
        }

        /// <summary>
        /// A tracking DataContext can subscribe here so it learns of an edit before it happens.
        /// Every raise passes the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// This event is raised after each real change, with the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// It is protected virtual, so a subclass can override it to add behaviour to every setter
        /// at once. An override should still raise the event, or tracking by listeners stops
        /// working.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the method does nothing, so an untracked instance can be edited
            // freely.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Every setter calls this after assigning its field. The string passed in is the literal
        /// property name written in that setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing notification, this creates new arguments on each call
                // because each one carries a property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
