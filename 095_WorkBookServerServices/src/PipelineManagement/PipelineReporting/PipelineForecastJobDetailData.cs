/*
 * Maps rows of the dbo.ArpAccount table to a LINQ to SQL entity whose property names differ from
 * the column names; each Column attribute links a property to its column, for example ArpAccId,
 * ArpAccName, Address1 to Address3, City and M1 to M12. Every setter runs the same sequence: skip
 * if the value is unchanged, call a partial Changing hook with the new value, raise
 * PropertyChanging, store the field, raise PropertyChanged with the property name, then call a
 * partial Changed hook. The two events let a DataContext track edits and let bound views refresh.
 * The partial hooks let another part of the class add checks or side effects without editing these
 * setters. Every Column names its backing field in Storage, so rows loaded from the database fill
 * the fields directly and fire none of the hooks or events.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [Table(Name="dbo.ArpAccount")]
    public partial class PipelineForecastJobDetailData : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared args instance is reused for every PropertyChanging raise, so a set allocates
        /// nothing for it. It carries no property name, so a listener learns only that this object
        /// is about to change, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The mapping writes this field directly, both when a row is loaded and when the generated
        /// key is read back after an insert.
        /// </summary>
        private int _Id;

        private string _JobStatusDescription;

        private string _CompInital;

        private string _CustName;

        private string _Jobname;

        private string _ProjectManagerName;

        private System.Nullable<System.DateTime> _JobStartDate;

        private System.Nullable<System.DateTime> _JobEndDate;

        private System.Nullable<decimal> _PriceAmount;

        private System.Nullable<decimal> _TalratorAmount;

        /// <summary>
        /// The fields _M1 to _M12 back the properties Month1 to Month12. Field and property names
        /// differ, so the Storage setting in each Column attribute is the only link between them.
        /// </summary>
        private System.Nullable<decimal> _M1;

        private System.Nullable<decimal> _M2;

        private System.Nullable<decimal> _M3;

        private System.Nullable<decimal> _M4;

        private System.Nullable<decimal> _M5;

        private System.Nullable<decimal> _M6;

        private System.Nullable<decimal> _M7;

        private System.Nullable<decimal> _M8;

        private System.Nullable<decimal> _M9;

        private System.Nullable<decimal> _M10;

        private System.Nullable<decimal> _M11;

        private System.Nullable<decimal> _M12;

        private System.Nullable<decimal> _RestAmount;

        private System.Nullable<decimal> _RestAmountPerDay;

        /// <summary>
        /// This is the only nullable int field; its column is left out of concurrency checks (see
        /// the JobstatusId mapping).
        /// </summary>
        private System.Nullable<int> _JobstatusId;

        private string _JobId;

        #region Extensibility Method Definitions
        /// <summary>
        /// These partial methods have no body here. If no other part of the partial class
        /// implements one, calls to it do nothing and their arguments are not evaluated. A Changing
        /// hook receives the incoming value while the field still holds the old one. A Changed hook
        /// runs after the field is stored and PropertyChanged has been raised.
        /// </summary>
        partial void OnCreated();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnJobStatusDescriptionChanging(string value);
        partial void OnJobStatusDescriptionChanged();
        partial void OnCompInitalChanging(string value);
        partial void OnCompInitalChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnJobnameChanging(string value);
        partial void OnJobnameChanged();
        partial void OnProjectManagerNameChanging(string value);
        partial void OnProjectManagerNameChanged();
        partial void OnJobStartDateChanging(System.Nullable<System.DateTime> value);
        partial void OnJobStartDateChanged();
        partial void OnJobEndDateChanging(System.Nullable<System.DateTime> value);
        partial void OnJobEndDateChanged();
        partial void OnPriceAmountChanging(System.Nullable<decimal> value);
        partial void OnPriceAmountChanged();
        partial void OnTalratorAmountChanging(System.Nullable<decimal> value);
        partial void OnTalratorAmountChanged();
        partial void OnMonth1Changing(System.Nullable<decimal> value);
        partial void OnMonth1Changed();
        partial void OnMonth2Changing(System.Nullable<decimal> value);
        partial void OnMonth2Changed();
        partial void OnMonth3Changing(System.Nullable<decimal> value);
        partial void OnMonth3Changed();
        partial void OnMonth4Changing(System.Nullable<decimal> value);
        partial void OnMonth4Changed();
        partial void OnMonth5Changing(System.Nullable<decimal> value);
        partial void OnMonth5Changed();
        partial void OnMonth6Changing(System.Nullable<decimal> value);
        partial void OnMonth6Changed();
        partial void OnMonth7Changing(System.Nullable<decimal> value);
        partial void OnMonth7Changed();
        partial void OnMonth8Changing(System.Nullable<decimal> value);
        partial void OnMonth8Changed();
        partial void OnMonth9Changing(System.Nullable<decimal> value);
        partial void OnMonth9Changed();
        partial void OnMonth10Changing(System.Nullable<decimal> value);
        partial void OnMonth10Changed();
        partial void OnMonth11Changing(System.Nullable<decimal> value);
        partial void OnMonth11Changed();
        partial void OnMonth12Changing(System.Nullable<decimal> value);
        partial void OnMonth12Changed();
        partial void OnRestAmountChanging(System.Nullable<decimal> value);
        partial void OnRestAmountChanged();
        partial void OnRestAmountPerDayChanging(System.Nullable<decimal> value);
        partial void OnRestAmountPerDayChanged();
        partial void OnJobstatusIdChanging(System.Nullable<int> value);
        partial void OnJobstatusIdChanged();
        partial void OnJobIdChanging(string value);
        partial void OnJobIdChanged();
        #endregion

        /// <summary>
        /// LINQ to SQL builds entities through this parameterless constructor when it reads rows.
        /// OnCreated therefore runs for objects created in code and for loaded rows alike, in both
        /// cases before any field is filled.
        /// </summary>
        public PipelineForecastJobDetailData()
        {
            OnCreated();
        }


        /// <summary>
        /// Primary key backed by an identity column. Because IsDbGenerated is set, the value is
        /// left out of the INSERT, and AutoSync.OnInsert copies the generated key back into _Id
        /// afterwards. For example, a new object holding Id 0 receives the database-assigned number
        /// once SubmitChanges completes.
        /// </summary>
        [Column(Name = "ArpAccId", Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Comparing first means that assigning the current value raises no hook or event,
                // and the tracker does not see the entity as modified.
                if ((_Id != value))
                {
                    OnIdChanging(value);
                    // The Changing notification must come before the assignment. LINQ to SQL uses
                    // it to copy the original values the first time an attached entity changes;
                    // raised after the store, the old value would already be overwritten.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        /// <summary>
        /// The mapping marks ArpAccName as NOT NULL with CanBeNull false, but this setter accepts
        /// null. Only the database constraint rejects a null when the row is saved.
        /// </summary>
        [Column(Name = "ArpAccName", Storage = "_JobStatusDescription", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string JobStatusDescription
        {
            get
            {
                return this._JobStatusDescription;
            }
            set
            {
                // For strings, != compares content, so assigning an equal string from another
                // instance counts as no change. Going from null to any non-null string, or back,
                // counts as a change.
                if ((_JobStatusDescription != value))
                {
                    OnJobStatusDescriptionChanging(value);
                    this.SendPropertyChanging();
                    this._JobStatusDescription = value;
                    this.SendPropertyChanged("JobStatusDescription");
                    this.OnJobStatusDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// CompInital, CustName and Jobname map to the nullable nvarchar(255) columns Address1,
        /// Address2 and Address3. Nothing here shortens longer text; a value over 255 characters
        /// fails when the row is saved.
        /// </summary>
        [Column(Name = "Address1", Storage = "_CompInital", DbType = "nvarchar(255)")]
        public string CompInital
        {
            get
            {
                return this._CompInital;
            }
            set
            {
                if ((_CompInital != value))
                {
                    OnCompInitalChanging(value);
                    this.SendPropertyChanging();
                    this._CompInital = value;
                    this.SendPropertyChanged("CompInital");
                    this.OnCompInitalChanged();
                }
            }
        }

        [Column(Name = "Address2", Storage = "_CustName", DbType = "nvarchar(255)")]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((_CustName != value))
                {
                    OnCustNameChanging(value);
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        [Column(Name = "Address3", Storage = "_Jobname", DbType = "nvarchar(255)")]
        public string Jobname
        {
            get
            {
                return this._Jobname;
            }
            set
            {
                if ((_Jobname != value))
                {
                    OnJobnameChanging(value);
                    this.SendPropertyChanging();
                    this._Jobname = value;
                    this.SendPropertyChanged("Jobname");
                    this.OnJobnameChanged();
                }
            }
        }

        /// <summary>
        /// ProjectManagerName maps to City, which allows 200 characters rather than the 255 of the
        /// neighbouring text columns.
        /// </summary>
        [Column(Name = "City", Storage = "_ProjectManagerName", DbType = "nvarchar(200)")]
        public string ProjectManagerName
        {
            get
            {
                return this._ProjectManagerName;
            }
            set
            {
                if ((_ProjectManagerName != value))
                {
                    OnProjectManagerNameChanging(value);
                    this.SendPropertyChanging();
                    this._ProjectManagerName = value;
                    this.SendPropertyChanged("ProjectManagerName");
                    this.OnProjectManagerNameChanged();
                }
            }
        }

        /// <summary>
        /// JobStartDate maps to LastExportDate, and JobEndDate maps to UpdateDate. The SQL datetime
        /// type starts in 1753, so an earlier value such as DateTime.MinValue is rejected on save
        /// even though this property accepts it.
        /// </summary>
        [Column(Name = "LastExportDate", Storage = "_JobStartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> JobStartDate
        {
            get
            {
                return this._JobStartDate;
            }
            set
            {
                // The lifted != on nullable values treats null and null as equal, so clearing an
                // already-null date fires nothing. Null compared with any date counts as a change.
                if ((_JobStartDate != value))
                {
                    OnJobStartDateChanging(value);
                    this.SendPropertyChanging();
                    this._JobStartDate = value;
                    this.SendPropertyChanged("JobStartDate");
                    this.OnJobStartDateChanged();
                }
            }
        }

        [Column(Name = "UpdateDate", Storage = "_JobEndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                if ((_JobEndDate != value))
                {
                    OnJobEndDateChanging(value);
                    this.SendPropertyChanging();
                    this._JobEndDate = value;
                    this.SendPropertyChanged("JobEndDate");
                    this.OnJobEndDateChanged();
                }
            }
        }

        /// <summary>
        /// PriceAmount maps to HrsCostPrice with scale 2. SQL Server rounds extra digits on save,
        /// so 10.555 is stored as 10.56. The in-memory object keeps 10.555 until it is reloaded.
        /// </summary>
        [Column(Name = "HrsCostPrice", Storage = "_PriceAmount", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> PriceAmount
        {
            get
            {
                return this._PriceAmount;
            }
            set
            {
                if ((_PriceAmount != value))
                {
                    OnPriceAmountChanging(value);
                    this.SendPropertyChanging();
                    this._PriceAmount = value;
                    this.SendPropertyChanged("PriceAmount");
                    this.OnPriceAmountChanged();
                }
            }
        }

        /// <summary>
        /// TalratorAmount maps to ReminderChargeAmount and uses the same scale 2 rounding as
        /// PriceAmount.
        /// </summary>
        [Column(Name = "ReminderChargeAmount", Storage = "_TalratorAmount", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> TalratorAmount
        {
            get
            {
                return this._TalratorAmount;
            }
            set
            {
                if ((_TalratorAmount != value))
                {
                    OnTalratorAmountChanging(value);
                    this.SendPropertyChanging();
                    this._TalratorAmount = value;
                    this.SendPropertyChanged("TalratorAmount");
                    this.OnTalratorAmountChanged();
                }
            }
        }

        /// <summary>
        /// The twelve monthly columns use scale 1, not 2. On save, 12.34 is stored as 12.3 and
        /// 12.35 as 12.4. The properties are named MonthN while the columns and fields are named
        /// MN, so the hooks and event names use MonthN.
        /// </summary>
        [Column(Name = "M1", Storage = "_M1", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month1
        {
            get
            {
                return this._M1;
            }
            set
            {
                if ((_M1 != value))
                {
                    OnMonth1Changing(value);
                    this.SendPropertyChanging();
                    this._M1 = value;
                    // The event carries the property name Month1, not the column name M1, so
                    // listeners must match on property names.
                    this.SendPropertyChanged("Month1");
                    this.OnMonth1Changed();
                }
            }
        }

        [Column(Name = "M2", Storage = "_M2", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month2
        {
            get
            {
                return this._M2;
            }
            set
            {
                if ((_M2 != value))
                {
                    OnMonth2Changing(value);
                    this.SendPropertyChanging();
                    this._M2 = value;
                    this.SendPropertyChanged("Month2");
                    this.OnMonth2Changed();
                }
            }
        }

        [Column(Name = "M3", Storage = "_M3", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month3
        {
            get
            {
                return this._M3;
            }
            set
            {
                if ((_M3 != value))
                {
                    OnMonth3Changing(value);
                    this.SendPropertyChanging();
                    this._M3 = value;
                    this.SendPropertyChanged("Month3");
                    this.OnMonth3Changed();
                }
            }
        }

        [Column(Name = "M4", Storage = "_M4", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month4
        {
            get
            {
                return this._M4;
            }
            set
            {
                if ((_M4 != value))
                {
                    OnMonth4Changing(value);
                    this.SendPropertyChanging();
                    this._M4 = value;
                    this.SendPropertyChanged("Month4");
                    this.OnMonth4Changed();
                }
            }
        }

        [Column(Name = "M5", Storage = "_M5", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month5
        {
            get
            {
                return this._M5;
            }
            set
            {
                if ((_M5 != value))
                {
                    OnMonth5Changing(value);
                    this.SendPropertyChanging();
                    this._M5 = value;
                    this.SendPropertyChanged("Month5");
                    this.OnMonth5Changed();
                }
            }
        }

        [Column(Name = "M6", Storage = "_M6", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month6
        {
            get
            {
                return this._M6;
            }
            set
            {
                if ((_M6 != value))
                {
                    OnMonth6Changing(value);
                    this.SendPropertyChanging();
                    this._M6 = value;
                    this.SendPropertyChanged("Month6");
                    this.OnMonth6Changed();
                }
            }
        }

        /// <summary>
        /// Month7 to Month12 repeat the same pattern; only the index in the field, column, hook and
        /// event name changes.
        /// </summary>
        [Column(Name = "M7", Storage = "_M7", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month7
        {
            get
            {
                return this._M7;
            }
            set
            {
                if ((_M7 != value))
                {
                    OnMonth7Changing(value);
                    this.SendPropertyChanging();
                    this._M7 = value;
                    this.SendPropertyChanged("Month7");
                    this.OnMonth7Changed();
                }
            }
        }

        [Column(Name = "M8", Storage = "_M8", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month8
        {
            get
            {
                return this._M8;
            }
            set
            {
                if ((_M8 != value))
                {
                    OnMonth8Changing(value);
                    this.SendPropertyChanging();
                    this._M8 = value;
                    this.SendPropertyChanged("Month8");
                    this.OnMonth8Changed();
                }
            }
        }

        [Column(Name = "M9", Storage = "_M9", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month9
        {
            get
            {
                return this._M9;
            }
            set
            {
                if ((_M9 != value))
                {
                    OnMonth9Changing(value);
                    this.SendPropertyChanging();
                    this._M9 = value;
                    this.SendPropertyChanged("Month9");
                    this.OnMonth9Changed();
                }
            }
        }

        [Column(Name = "M10", Storage = "_M10", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month10
        {
            get
            {
                return this._M10;
            }
            set
            {
                if ((_M10 != value))
                {
                    OnMonth10Changing(value);
                    this.SendPropertyChanging();
                    this._M10 = value;
                    this.SendPropertyChanged("Month10");
                    this.OnMonth10Changed();
                }
            }
        }

        [Column(Name = "M11", Storage = "_M11", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month11
        {
            get
            {
                return this._M11;
            }
            set
            {
                if ((_M11 != value))
                {
                    OnMonth11Changing(value);
                    this.SendPropertyChanging();
                    this._M11 = value;
                    this.SendPropertyChanged("Month11");
                    this.OnMonth11Changed();
                }
            }
        }

        [Column(Name = "M12", Storage = "_M12", DbType = "Decimal(18,1)")]
        public System.Nullable<decimal> Month12
        {
            get
            {
                return this._M12;
            }
            set
            {
                if ((_M12 != value))
                {
                    OnMonth12Changing(value);
                    this.SendPropertyChanging();
                    this._M12 = value;
                    this.SendPropertyChanged("Month12");
                    this.OnMonth12Changed();
                }
            }
        }

        /// <summary>
        /// RestAmount maps to VatRefAmt and RestAmountPerDay maps to AmtVat. Both are stored
        /// independently, and nothing in this class derives one from the other.
        /// </summary>
        [Column(Name = "VatRefAmt", Storage = "_RestAmount", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> RestAmount
        {
            get
            {
                return this._RestAmount;
            }
            set
            {
                // Setting a nullable decimal to an equal value at a different scale, such as 5.0
                // after 5.00, compares equal and raises nothing.
                if ((_RestAmount != value))
                {
                    OnRestAmountChanging(value);
                    this.SendPropertyChanging();
                    this._RestAmount = value;
                    this.SendPropertyChanged("RestAmount");
                    this.OnRestAmountChanged();
                }
            }
        }

        [Column(Name = "AmtVat", Storage = "_RestAmountPerDay", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> RestAmountPerDay
        {
            get
            {
                return this._RestAmountPerDay;
            }
            set
            {
                if ((_RestAmountPerDay != value))
                {
                    OnRestAmountPerDayChanging(value);
                    this.SendPropertyChanging();
                    this._RestAmountPerDay = value;
                    this.SendPropertyChanged("RestAmountPerDay");
                    this.OnRestAmountPerDayChanged();
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves ProstatusID out of the WHERE clause that LINQ to SQL builds for
        /// optimistic concurrency. A change to this column by another writer alone therefore causes
        /// no conflict on update or delete. The other columns set no UpdateCheck, and no member is
        /// marked as a version, so they keep the default check.
        /// </summary>
        [Column(Name = "ProstatusID", Storage = "_JobstatusId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> JobstatusId
        {
            get
            {
                return this._JobstatusId;
            }
            set
            {
                if ((_JobstatusId != value))
                {
                    OnJobstatusIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobstatusId = value;
                    this.SendPropertyChanged("JobstatusId");
                    this.OnJobstatusIdChanged();
                }
            }
        }

        /// <summary>
        /// JobId maps to ArpAccNo, nvarchar(50) NOT NULL. It is not the key (Id is), so changing it
        /// updates that column rather than the row's identity. As with ArpAccName, a null here is
        /// rejected only by the database on save.
        /// </summary>
        [Column(Name = "ArpAccNo", Storage = "_JobId", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((_JobId != value))
                {
                    OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        /// <summary>
        /// Raised before each real change, always with the shared, nameless args. LINQ to SQL
        /// listens to it once the entity is attached to a DataContext.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each real change with the property name, so data binding can refresh just
        /// that member.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived class can add behaviour. The null check covers an object that
        /// nothing has subscribed to yet, such as a freshly created instance.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the Changing path, each call allocates new args so that the specific property
        /// name reaches listeners.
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
#pragma warning restore 1591
