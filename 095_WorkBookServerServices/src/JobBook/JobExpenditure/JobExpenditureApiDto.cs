/*
 * Maps rows of a database table for job requisitions onto LINQ to SQL entity objects, plus a
 * second two-column class holding a cost total and a sale total. Every property setter follows the
 * same path: it compares the new value with the backing field and returns early when they are
 * equal. Otherwise it calls a partial "Changing" hook and raises PropertyChanging. It then stores
 * the value, raises PropertyChanged with the property's name and calls a partial "Changed" hook.
 * Because each Column attribute names its private field as Storage, LINQ to SQL fills objects
 * through the fields and not through these setters.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    #region Server Data Service

    [Table(Name = "dbo.JobReqList")]
	public partial class JobReqList : INotifyPropertyChanging, INotifyPropertyChanged
	{

        #region Summary
        /// <summary>
        /// ReqId is the only primary-key column of JobReqList, so LINQ to SQL uses it to tell rows
        /// apart when it tracks identity and builds updates. Storage points at _ReqId, so rows
        /// loaded from the database are written straight into the field, and loading raises no
        /// events or hooks.
        /// </summary>
        [Column(Storage = "_ReqId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {
                // Equal values end the setter here, so assigning the same number twice, for
                // example 42 then 42, raises no events and the row is not marked as changed.
                if ((this._ReqId != value))
                {
                    // The order matters: the Changing hook and the PropertyChanging event run
                    // while _ReqId still holds the old value. A subscriber such as the LINQ to SQL
                    // change tracker can therefore copy the original state before it is
                    // overwritten.
                    this.OnReqIdChanging(value);
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    this.SendPropertyChanged("ReqId");
                    this.OnReqIdChanged();
                }
            }
        }

        /// <summary>
        /// The DbType has no NOT NULL and CanBeNull keeps its default, so both null and an empty
        /// title are valid here.
        /// </summary>
        [Column(Storage = "_ReqTitle", DbType = "nvarchar(255)")]
        public string ReqTitle
        {
            get
            {
                return this._ReqTitle;
            }
            set
            {
                // String != compares contents ordinally, so changing "abc" to "ABC" counts as a
                // change. Going from null to "" also counts as a change.
                if ((this._ReqTitle != value))
                {
                    this.OnReqTitleChanging(value);
                    this.SendPropertyChanging();
                    this._ReqTitle = value;
                    this.SendPropertyChanged("ReqTitle");
                    this.OnReqTitleChanged();
                }
            }
        }

        /// <summary>
        /// ReqDate is a non-nullable value type. A newly constructed object holds default(DateTime)
        /// until something assigns it, and that default is earlier than the lowest date an SQL
        /// Server datetime column accepts, so callers must set it before inserting.
        /// </summary>
        [Column(Storage = "_ReqDate", DbType = "DateTime NOT NULL")]
        public System.DateTime ReqDate
        {
            get
            {
                return this._ReqDate;
            }
            set
            {
                // DateTime equality compares ticks only, so two values with the same ticks but a
                // different Kind (local versus UTC) count as equal, and the setter ignores the
                // assignment.
                if ((this._ReqDate != value))
                {
                    this.OnReqDateChanging(value);
                    this.SendPropertyChanging();
                    this._ReqDate = value;
                    this.SendPropertyChanged("ReqDate");
                    this.OnReqDateChanged();
                }
            }
        }

        /// <summary>
        /// CustId, JobId, CompID and the other int NOT NULL columns start at 0 on a new object.
        /// Nothing here checks that the id refers to an existing row.
        /// </summary>
        [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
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
                    this.OnCustIdChanging(value);
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares the column non-nullable to the mapping, but the property type
        /// still accepts null, and this setter stores a null like any other value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // A null assigned over an existing name is unequal under string !=, so it passes
                // this check and goes through the full notification path.
                if ((this._CustName != value))
                {
                    this.OnCustNameChanging(value);
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        /// <summary>
        /// JobId is an ordinary column, not a key, so two requisition rows may carry the same
        /// JobId.
        /// </summary>
        [Column(Storage = "_JobId", DbType = "Int NOT NULL")]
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
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        /// <summary>
        /// JobName is stored alongside JobId with no link between them. Setting one never updates
        /// the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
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
                    this.OnJobNameChanging(value);
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }

        /// <summary>
        /// CompID follows the same setter pattern as the other int columns, with no range check.
        /// </summary>
        [Column(Storage = "_CompID", DbType = "Int NOT NULL")]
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
                    this.OnCompIDChanging(value);
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }

        /// <summary>
        /// JobStatusID and JobStatusDescr are independent columns. Assigning a new status id leaves
        /// the description as it was.
        /// </summary>
        [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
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
                    this.OnJobStatusIDChanging(value);
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(1000) limits the stored text length on the database side. The setter accepts
        /// strings of any length.
        /// </summary>
        [Column(Storage = "_JobStatusDescr", DbType = "NVarChar(1000)")]
        public string JobStatusDescr
        {
            get
            {
                return this._JobStatusDescr;
            }
            set
            {
                if ((this._JobStatusDescr != value))
                {
                    this.OnJobStatusDescrChanging(value);
                    this.SendPropertyChanging();
                    this._JobStatusDescr = value;
                    this.SendPropertyChanged("JobStatusDescr");
                    this.OnJobStatusDescrChanged();
                }
            }
        }

        /// <summary>
        /// JobProjectManagerResourceId is NOT NULL, so a job without a manager still has to carry
        /// some int here, 0 on a new object.
        /// </summary>
        [Column(Storage = "_JobProjectManagerResourceId", DbType = "Int NOT NULL")]
        public int JobProjectManagerResourceId
        {
            get
            {
                return this._JobProjectManagerResourceId;
            }
            set
            {
                if ((this._JobProjectManagerResourceId != value))
                {
                    this.OnJobProjectManagerResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobProjectManagerResourceId = value;
                    this.SendPropertyChanged("JobProjectManagerResourceId");
                    this.OnJobProjectManagerResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// The manager name column allows null even though its id column does not.
        /// </summary>
        [Column(Storage = "_JobProjectManagerName", DbType = "NVarChar(255)")]
        public string JobProjectManagerName
        {
            get
            {
                return this._JobProjectManagerName;
            }
            set
            {
                if ((this._JobProjectManagerName != value))
                {
                    this.OnJobProjectManagerNameChanging(value);
                    this.SendPropertyChanging();
                    this._JobProjectManagerName = value;
                    this.SendPropertyChanged("JobProjectManagerName");
                    this.OnJobProjectManagerNameChanged();
                }
            }
        }

        /// <summary>
        /// RespEmpId, RespEmpName and RespEmpInitail describe one person in three separate columns,
        /// each set on its own.
        /// </summary>
        [Column(Storage = "_RespEmpId", DbType = "Int NOT NULL")]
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
                    this.OnRespEmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._RespEmpId = value;
                    this.SendPropertyChanged("RespEmpId");
                    this.OnRespEmpIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RespEmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string RespEmpName
        {
            get
            {
                return this._RespEmpName;
            }
            set
            {
                if ((this._RespEmpName != value))
                {
                    this.OnRespEmpNameChanging(value);
                    this.SendPropertyChanging();
                    this._RespEmpName = value;
                    this.SendPropertyChanged("RespEmpName");
                    this.OnRespEmpNameChanged();
                }
            }
        }

        /// <summary>
        /// The property and field keep the spelling RespEmpInitail, and the partial hooks
        /// OnRespEmpInitailChanging and OnRespEmpInitailChanged use the same name, so renaming one
        /// without the others breaks the pairing.
        /// </summary>
        [Column(Storage = "_RespEmpInitail", DbType = "NVarChar(50)")]
        public string RespEmpInitail
        {
            get
            {
                return this._RespEmpInitail;
            }
            set
            {
                if ((this._RespEmpInitail != value))
                {
                    this.OnRespEmpInitailChanging(value);
                    this.SendPropertyChanging();
                    this._RespEmpInitail = value;
                    this.SendPropertyChanged("RespEmpInitail");
                    this.OnRespEmpInitailChanged();
                }
            }
        }

        /// <summary>
        /// ReqStat is a plain int. Its text lives separately in ReqStatDescription, and nothing
        /// here keeps the two in step.
        /// </summary>
        [Column(Storage = "_ReqStat", DbType = "Int NOT NULL")]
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
                    this.OnReqStatChanging(value);
                    this.SendPropertyChanging();
                    this._ReqStat = value;
                    this.SendPropertyChanged("ReqStat");
                    this.OnReqStatChanged();
                }
            }
        }

        [Column(Storage = "_ReqStatDescription", DbType = "NVarChar(1000)")]
        public string ReqStatDescription
        {
            get
            {
                return this._ReqStatDescription;
            }
            set
            {
                if ((this._ReqStatDescription != value))
                {
                    this.OnReqStatDescriptionChanging(value);
                    this.SendPropertyChanging();
                    this._ReqStatDescription = value;
                    this.SendPropertyChanged("ReqStatDescription");
                    this.OnReqStatDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// VendorName may be null, and VendorId may be null too, so a requisition can exist with no
        /// vendor at all.
        /// </summary>
        [Column(Storage = "_VendorName", DbType = "NVarChar(255)")]
        public string VendorName
        {
            get
            {
                return this._VendorName;
            }
            set
            {
                if ((this._VendorName != value))
                {
                    this.OnVendorNameChanging(value);
                    this.SendPropertyChanging();
                    this._VendorName = value;
                    this.SendPropertyChanged("VendorName");
                    this.OnVendorNameChanged();
                }
            }
        }

        /// <summary>
        /// VendorId is the only nullable int column in the class, mapped from DbType "Int" without
        /// NOT NULL.
        /// </summary>
        [Column(Storage = "_VendorId", DbType = "Int")]
        public System.Nullable<int> VendorId
        {
            get
            {
                return this._VendorId;
            }
            set
            {
                // Lifted != on Nullable<int> treats null and null as equal and null versus 5 as
                // unequal, so clearing an already-empty VendorId raises nothing, while clearing 5
                // does.
                if ((this._VendorId != value))
                {
                    this.OnVendorIdChanging(value);
                    this.SendPropertyChanging();
                    this._VendorId = value;
                    this.SendPropertyChanged("VendorId");
                    this.OnVendorIdChanged();
                }
            }
        }

        /// <summary>
        /// DeliveryDate is nullable, so a null means no delivery date rather than the DateTime
        /// default that ReqDate would hold.
        /// </summary>
        [Column(Storage = "_DeliveryDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this._DeliveryDate;
            }
            set
            {
                // Nullable DateTime comparison again compares ticks only when both have values,
                // and treats null versus any date as a change.
                if ((this._DeliveryDate != value))
                {
                    this.OnDeliveryDateChanging(value);
                    this.SendPropertyChanging();
                    this._DeliveryDate = value;
                    this.SendPropertyChanged("DeliveryDate");
                    this.OnDeliveryDateChanged();
                }
            }
        }

        /// <summary>
        /// NChar(10) is fixed length, so a shorter code comes back from the database padded with
        /// spaces to ten characters. Assigning the unpadded code afterwards then fails the equality
        /// check and counts as a change.
        /// </summary>
        [Column(Storage = "_JobCurrencyCode", DbType = "NChar(10)")]
        public string JobCurrencyCode
        {
            get
            {
                return this._JobCurrencyCode;
            }
            set
            {
                if ((this._JobCurrencyCode != value))
                {
                    this.OnJobCurrencyCodeChanging(value);
                    this.SendPropertyChanging();
                    this._JobCurrencyCode = value;
                    this.SendPropertyChanged("JobCurrencyCode");
                    this.OnJobCurrencyCodeChanged();
                }
            }
        }

        /// <summary>
        /// SQL money keeps four decimal places, so digits beyond the fourth in a decimal assigned
        /// here do not survive a save and reload.
        /// </summary>
        [Column(Storage = "_ReqCost", DbType = "Money NOT NULL")]
        public decimal ReqCost
        {
            get
            {
                return this._ReqCost;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 10.5m with 10.50m is
                // treated as no change and raises no events.
                if ((this._ReqCost != value))
                {
                    this.OnReqCostChanging(value);
                    this.SendPropertyChanging();
                    this._ReqCost = value;
                    this.SendPropertyChanged("ReqCost");
                    this.OnReqCostChanged();
                }
            }
        }

        /// <summary>
        /// ReqSale is money NOT NULL like ReqCost and starts at 0 on a new object.
        /// </summary>
        [Column(Storage = "_ReqSale", DbType = "Money NOT NULL")]
        public decimal ReqSale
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

        /// <summary>
        /// ReqCurrencyCode is also NChar(10) and pads the same way as JobCurrencyCode, so comparing
        /// the two codes directly works only when both are padded or both are trimmed.
        /// </summary>
        [Column(Storage = "_ReqCurrencyCode", DbType = "NChar(10)")]
        public string ReqCurrencyCode
        {
            get
            {
                return this._ReqCurrencyCode;
            }
            set
            {
                if ((this._ReqCurrencyCode != value))
                {
                    this.OnReqCurrencyCodeChanging(value);
                    this.SendPropertyChanging();
                    this._ReqCurrencyCode = value;
                    this.SendPropertyChanged("ReqCurrencyCode");
                    this.OnReqCurrencyCodeChanged();
                }
            }
        }

        /// <summary>
        /// ReqCostCurr is non-nullable money, while the matching sale value below is a nullable
        /// Decimal(38,6). So the cost always has a value, but the sale may be absent and may carry
        /// six decimal places.
        /// </summary>
        [Column(Storage = "_ReqCostCurr", DbType = "Money NOT NULL")]
        public decimal ReqCostCurr
        {
            get
            {
                return this._ReqCostCurr;
            }
            set
            {
                if ((this._ReqCostCurr != value))
                {
                    this.OnReqCostCurrChanging(value);
                    this.SendPropertyChanging();
                    this._ReqCostCurr = value;
                    this.SendPropertyChanged("ReqCostCurr");
                    this.OnReqCostCurrChanged();
                }
            }
        }

        [Column(Storage = "_ReqSaleCurr", DbType = "Decimal(38,6)")]
        public System.Nullable<decimal> ReqSaleCurr
        {
            get
            {
                return this._ReqSaleCurr;
            }
            set
            {
                // A null ReqSaleCurr compared with 0m is unequal, so setting 0 over null is
                // treated as a change.
                if ((this._ReqSaleCurr != value))
                {
                    this.OnReqSaleCurrChanging(value);
                    this.SendPropertyChanging();
                    this._ReqSaleCurr = value;
                    this.SendPropertyChanged("ReqSaleCurr");
                    this.OnReqSaleCurrChanged();
                }
            }
        }

        /// <summary>
        /// AccruedVouchNo and SettleVouchNo are free-text columns of up to 100 characters, and
        /// either may be null.
        /// </summary>
        [Column(Storage = "_AccruedVouchNo", DbType = "NVarChar(100)")]
        public string AccruedVouchNo
        {
            get
            {
                return this._AccruedVouchNo;
            }
            set
            {
                if ((this._AccruedVouchNo != value))
                {
                    this.OnAccruedVouchNoChanging(value);
                    this.SendPropertyChanging();
                    this._AccruedVouchNo = value;
                    this.SendPropertyChanged("AccruedVouchNo");
                    this.OnAccruedVouchNoChanged();
                }
            }
        }

        [Column(Storage = "_SettleVouchNo", DbType = "NVarChar(100)")]
        public string SettleVouchNo
        {
            get
            {
                return this._SettleVouchNo;
            }
            set
            {
                if ((this._SettleVouchNo != value))
                {
                    this.OnSettleVouchNoChanging(value);
                    this.SendPropertyChanging();
                    this._SettleVouchNo = value;
                    this.SendPropertyChanged("SettleVouchNo");
                    this.OnSettleVouchNoChanged();
                }
            }
        }


        #endregion

        /// <summary>
        /// One shared args object with an empty property name is reused for every PropertyChanging
        /// event, so raising it allocates nothing. Subscribers learn that some property is about to
        /// change, but not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// These fields are the Storage targets named in the Column attributes. LINQ to SQL reads
        /// and writes them directly, so code that assigns a field instead of the property skips
        /// change tracking.
        /// </summary>
        private int _ReqId;
        
        private string _ReqTitle;
        
        private System.DateTime _ReqDate;
        
        private int _CustId;
        
        private string _CustName;
        
        private int _JobId;
        
        private string _JobName;
        
        private int _CompID;
        
        private int _JobStatusID;
        
        private string _JobStatusDescr;
        
        private int _JobProjectManagerResourceId;
        
        private string _JobProjectManagerName;
        
        private int _RespEmpId;
        
        private string _RespEmpName;
        
        private string _RespEmpInitail;
        
        private int _ReqStat;
        
        private string _ReqStatDescription;
        
        private string _VendorName;
        
        private System.Nullable<int> _VendorId;
        
        private System.Nullable<System.DateTime> _DeliveryDate;
        
        private string _JobCurrencyCode;
        
        private decimal _ReqCost;
        
        private decimal _ReqSale;
        
        private string _ReqCurrencyCode;
        
        private decimal _ReqCostCurr;
        
        private System.Nullable<decimal> _ReqSaleCurr;
        
        private string _AccruedVouchNo;
        
        private string _SettleVouchNo;

        /// <summary>
        /// LINQ to SQL creates entities through this parameterless constructor, so OnCreated runs
        /// both for objects made in code and for rows materialized from queries.
        /// </summary>
        public JobReqList()
		{        
			OnCreated();
		}
        
        /// <summary>
        /// Subscribers receive the shared empty-name args before any field changes, which lets them
        /// capture the old state.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by every setter after its Changing hook and before the store. With no subscribers
        /// it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, this builds new args for each call so that subscribers
        /// receive the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hook with no body in this part of the class. If no other part implements it, the
        /// constructor call does nothing.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value while the field still holds the old one.
        /// Each Changed hook runs after the store and both events, and takes no arguments.
        /// </summary>
        partial void OnReqIdChanging(int value);
        partial void OnReqIdChanged();
        partial void OnReqTitleChanging(string value);
        partial void OnReqTitleChanged();
        partial void OnReqDateChanging(System.DateTime value);
        partial void OnReqDateChanged();
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnCompIDChanging(int value);
        partial void OnCompIDChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        partial void OnJobStatusDescrChanging(string value);
        partial void OnJobStatusDescrChanged();
        partial void OnJobProjectManagerResourceIdChanging(int value);
        partial void OnJobProjectManagerResourceIdChanged();
        partial void OnJobProjectManagerNameChanging(string value);
        partial void OnJobProjectManagerNameChanged();
        partial void OnRespEmpIdChanging(int value);
        partial void OnRespEmpIdChanged();
        partial void OnRespEmpNameChanging(string value);
        partial void OnRespEmpNameChanged();
        partial void OnRespEmpInitailChanging(string value);
        partial void OnRespEmpInitailChanged();
        partial void OnReqStatChanging(int value);
        partial void OnReqStatChanged();
        partial void OnReqStatDescriptionChanging(string value);
        partial void OnReqStatDescriptionChanged();
        partial void OnVendorNameChanging(string value);
        partial void OnVendorNameChanged();
        /// <summary>
        /// The nullable hooks receive the Nullable value as is, so an implementation must handle
        /// null.
        /// </summary>
        partial void OnVendorIdChanging(System.Nullable<int> value);
        partial void OnVendorIdChanged();
        partial void OnDeliveryDateChanging(System.Nullable<System.DateTime> value);
        partial void OnDeliveryDateChanged();
        partial void OnJobCurrencyCodeChanging(string value);
        partial void OnJobCurrencyCodeChanged();
        partial void OnReqCostChanging(decimal value);
        partial void OnReqCostChanged();
        partial void OnReqSaleChanging(decimal value);
        partial void OnReqSaleChanged();
        partial void OnReqCurrencyCodeChanging(string value);
        partial void OnReqCurrencyCodeChanged();
        partial void OnReqCostCurrChanging(decimal value);
        partial void OnReqCostCurrChanged();
        /// <summary>
        /// ReqSaleCurr's hook takes a nullable decimal, unlike the plain decimal hooks of ReqCost,
        /// ReqSale and ReqCostCurr.
        /// </summary>
        partial void OnReqSaleCurrChanging(System.Nullable<decimal> value);
        partial void OnReqSaleCurrChanged();
        partial void OnAccruedVouchNoChanging(string value);
        partial void OnAccruedVouchNoChanged();
        partial void OnSettleVouchNoChanging(string value);
        partial void OnSettleVouchNoChanged();
        #endregion
	}

    [Table(Name = "")]
    public partial class JobReqListSum : INotifyPropertyChanging, INotifyPropertyChanged
    {

        #region Summary
        /// <summary>
        /// CostSum and SaleSum are both marked as primary-key columns, so together they form the
        /// identity of a JobReqListSum row. Neither attribute gives a DbType, so the mapping works
        /// from the CLR decimal type.
        /// </summary>
        [Column(Storage = "_CostSum", IsPrimaryKey = true)]
        public decimal CostSum
        {
            get
            {
                return this._CostSum;
            }
            set
            {
                // This setter has no partial Changing or Changed hooks. It only compares, raises
                // PropertyChanging, stores and raises PropertyChanged.
                if ((this._CostSum != value))
                {
                    this.SendPropertyChanging();
                    this._CostSum = value;
                    this.SendPropertyChanged("CostSum");
                }
            }
        }

        /// <summary>
        /// SaleSum mirrors CostSum exactly. Two results with equal totals share the same key
        /// values.
        /// </summary>
        [Column(Storage = "_SaleSum", IsPrimaryKey = true)]
        public decimal SaleSum
        {
            get
            {
                return this._SaleSum;
            }
            set
            {
                // Decimal equality ignores scale here too, so 0m and 0.00m count as the same
                // total.
                if ((this._SaleSum != value))
                {
                    this.SendPropertyChanging();
                    this._SaleSum = value;
                    this.SendPropertyChanged("SaleSum");
                }
            }
        }


        #endregion

        /// <summary>
        /// A separate static args instance of the same kind used by JobReqList. Each class raises
        /// PropertyChanging with its own shared empty-name args.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// As with JobReqList, Storage names these fields, so values filled in by LINQ to SQL
        /// bypass the setters and their events.
        /// </summary>
        private decimal _CostSum;

        private decimal _SaleSum;

        /// <summary>
        /// The constructor does nothing, and this class declares no OnCreated hook, so there is no
        /// point to run code when an object is created.
        /// </summary>
        public JobReqListSum()
        {
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same contract as in JobReqList: this runs before a field is overwritten, and it does
        /// nothing when no one is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the changed property's name, "CostSum" or "SaleSum", in fresh args on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion
}
