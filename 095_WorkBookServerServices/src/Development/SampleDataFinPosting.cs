/*
 * Maps one row of dbo.SampleDataFinPosting to a LINQ to SQL entity and exposes it to WCF RIA
 * Services, with a nested metadata class marking its three associated entities for inclusion. Each
 * mapped column has a private backing field named in its Column attribute's Storage, and LINQ to
 * SQL fills those fields directly when it loads a row, so loading raises no events. Code that
 * assigns a public property goes through a setter that does nothing when the value is equal and
 * otherwise raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. The job, currency and customer associations hold their entities in EntityRef
 * fields and set the back-reference on the entity they are given. ToString joins PostId and Txt
 * into a display string.
 */
namespace WorkBook.Server.Services.Development {
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// RIA Services reads the attributes on the nested metadata class's properties as if they were
    /// declared on the same-named properties of this entity, so the Include markers below apply to
    /// the three association properties at the end of the class.
    /// </summary>
    [MetadataTypeAttribute(typeof(SampleDataFinPosting.SampleDataFinPostingMetadata))]
    [Table(Name="dbo.SampleDataFinPosting")]
    public class SampleDataFinPosting : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Holds no data and is never instantiated; the property types must match the entity's
        /// association properties so RIA Services can pair them by name.
        /// </summary>
        internal sealed class SampleDataFinPostingMetadata
        {

            /// <summary>
            /// The private constructor keeps the class usable only as an attribute carrier through
            /// MetadataTypeAttribute.
            /// </summary>
            private SampleDataFinPostingMetadata()
            {
            }
            
            /// <summary>
            /// Include makes RIA Services serialize a loaded SampleDataJob together with the
            /// posting; without it the association is left out of the results sent to the client
            /// even when the server query has loaded it.
            /// </summary>
            [Include()]
            public SampleDataJob SampleDataJob { get; set; }
            
            /// <summary>
            /// Same inclusion for the customer; it only takes effect when the server query has
            /// actually loaded the SampleDataCust reference.
            /// </summary>
            [Include()]
            public SampleDataCust SampleDataCust { get; set; }
            
            /// <summary>
            /// Same inclusion for the currency, which is joined through the non-nullable
            /// CurrencyID, so every posting has a key to look up even when no currency row matches.
            /// </summary>
            [Include()]
            public SampleDataCurrency SampleDataCurrency { get; set; }
        }

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification, so listeners of that event cannot tell which property is about to change;
        /// PropertyChanged, by contrast, gets a fresh argument object carrying the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Stays 0 on a new entity until an insert completes; the database identity then supplies
        /// the real value.
        /// </summary>
        private int _PostId;

        private int _CompId;

        private int _AccId;

        /// <summary>
        /// Starts as null on a new entity although the mapped column is NOT NULL, so a value has to
        /// be set before the row can be inserted.
        /// </summary>
        private string _VouchNo;

        private int _JournNo;

        /// <summary>
        /// The three DateTime fields start at DateTime.MinValue on a new entity, which lies before
        /// the earliest value the SQL datetime type accepts, so they need real values before an
        /// insert.
        /// </summary>
        private System.DateTime _PostDate;

        private System.DateTime _VouchDate;

        private System.DateTime _RegDate;

        /// <summary>
        /// Like the other non-nullable int fields, this starts at 0 on a new entity and is written
        /// as 0 unless something sets it.
        /// </summary>
        private int _FinPeriodId;

        /// <summary>
        /// Amount and AmountCurr start at 0m; both map to NOT NULL columns, so an unset amount is
        /// stored as zero rather than rejected.
        /// </summary>
        private decimal _Amount;

        private decimal _AmountCurr;

        /// <summary>
        /// Txt may stay null; ToString treats null and empty the same way.
        /// </summary>
        private string _Txt;

        private int _RefType;

        private int _RefId;

        /// <summary>
        /// Every Nullable field from here on starts as null and maps to a column that allows NULL,
        /// so an unset value is written as NULL rather than 0.
        /// </summary>
        private System.Nullable<int> _RefSubType;

        private System.Nullable<int> _ArpVatId;

        private System.Nullable<int> _ActVatId;

        private System.Nullable<int> _OffsetAccId;

        private System.Nullable<int> _ConcCode;

        private System.Nullable<int> _PostFinId;

        /// <summary>
        /// bool fields start as false and map to NOT NULL bit columns, so an unset flag is stored
        /// as 0.
        /// </summary>
        private bool _IsIc;

        private System.Nullable<int> _PostSpecId;

        private System.Nullable<int> _PostMethodTime;

        /// <summary>
        /// The two description strings may stay null; their columns allow NULL.
        /// </summary>
        private string _RefTypeDescr;

        private string _RefSubTypeDescr;

        private System.Nullable<int> _JournEntryId;

        private System.Nullable<int> _AId;

        private System.Nullable<int> _DebtorId;

        private System.Nullable<int> _CreditorId;

        private System.Nullable<int> _Dim1;

        private System.Nullable<int> _Dim2;

        private System.Nullable<int> _Dim3;

        private System.Nullable<int> _Dim4;

        private System.Nullable<int> _Dim5;

        private System.Nullable<int> _Dim6;

        private System.Nullable<int> _Dim7;

        private System.Nullable<int> _Dim8;

        private System.Nullable<int> _Dim9;

        private System.Nullable<int> _Dim10;

        private System.Nullable<int> _JobId;

        private System.Nullable<int> _DivisionId;

        private System.Nullable<int> _DepId;

        private System.Nullable<int> _ProductId;

        private System.Nullable<int> _CustId;

        private System.Nullable<int> _ProjectId;

        private System.Nullable<int> _JobTypeId;

        private System.Nullable<int> _PlatformId;

        private System.Nullable<int> _EmpId;

        private System.Nullable<int> _EmpDepId;

        private System.Nullable<int> _JobRespEmpId;

        private System.Nullable<int> _JobCustRespEmpId;

        private System.Nullable<int> _TeamId;

        private System.Nullable<int> _CountryId;

        private System.Nullable<int> _RegionId;

        private System.Nullable<int> _QualityLevelId;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        private System.Nullable<int> _DbBuildNo;

        private System.Nullable<int> _DbPatchNo;

        private System.Nullable<int> _TmpId;

        private string _TmpCd;

        private System.Nullable<int> _DimId1;

        private System.Nullable<int> _DimId2;

        private System.Nullable<int> _DimId3;

        private System.Nullable<int> _DimId4;

        private System.Nullable<int> _DimId5;

        private System.Nullable<int> _DimId6;

        private System.Nullable<int> _DimId7;

        /// <summary>
        /// _DimId9 is declared before _DimId8; the mapping goes by the Storage name in each Column
        /// attribute, so declaration order has no effect on which column fills which field.
        /// </summary>
        private System.Nullable<int> _DimId9;

        private System.Nullable<int> _DimId8;

        private System.Nullable<int> _CustGrpId;

        private System.Nullable<int> _CustSegmentId;

        /// <summary>
        /// Nullable decimal, so an absent amount stays null and is kept apart from a real 0m.
        /// </summary>
        private System.Nullable<decimal> _VatRefAmt;

        private System.Nullable<int> _VatRefId;

        /// <summary>
        /// Distinct from _CustGrpId above; each backs its own property and therefore its own
        /// column, and nothing in this class keeps the two in step.
        /// </summary>
        private System.Nullable<int> _CustGroupID;

        private System.Nullable<int> _VatRefPostId;

        private System.Nullable<int> _VatRefPostId2;

        private bool _IsVatPosting;

        private bool _IsJobClosed;

        /// <summary>
        /// Uses a wider decimal scale than the amount fields; see the VatPct column mapping.
        /// </summary>
        private System.Nullable<decimal> _VatPct;

        private System.Nullable<int> _GoodsOrServices;

        private System.Nullable<int> _SalesManagerEmpId;

        private System.Nullable<int> _ProductionManagerEmpId;

        private System.Nullable<int> _RespEmpId;

        private System.Nullable<int> _ProfitCenterId;

        private System.Nullable<int> _PracticeAreaId;

        private System.Nullable<int> _ConsultingCenterId;

        private System.Nullable<int> _TechnologyId;

        /// <summary>
        /// Non-nullable because it is the local key for the SampleDataCurrency association; a new
        /// entity starts with 0 here.
        /// </summary>
        private int _CurrencyID;

        private System.Nullable<int> _SortID;

        private int _StatusId;

        /// <summary>
        /// The three EntityRef fields hold the associated entities; each starts with no loaded or
        /// assigned value, and LINQ to SQL can attach a deferred loader to them when it
        /// materializes the row.
        /// </summary>
        private EntityRef<SampleDataJob> _SampleDataJob;

        private EntityRef<SampleDataCurrency> _SampleDataCurrency;

        private EntityRef<SampleDataCust> _SampleDataCust;

        /// <summary>
        /// Leaves each association reference with no loaded or assigned value, so the first
        /// assignment through an association setter passes its HasLoadedOrAssignedValue check and
        /// raises events even when null is assigned.
        /// </summary>
        public SampleDataFinPosting()
        {
            this._SampleDataJob = default(EntityRef<SampleDataJob>);
            this._SampleDataCurrency = default(EntityRef<SampleDataCurrency>);
            this._SampleDataCust = default(EntityRef<SampleDataCust>);
        }

        /// <summary>
        /// IsDbGenerated keeps PostId out of the INSERT, and AutoSync.OnInsert reads the identity
        /// value back into _PostId after the insert; IsPrimaryKey makes it the key LINQ to SQL uses
        /// for identity tracking of loaded postings.
        /// </summary>
        [Column(Storage="_PostId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                // The equality guard makes repeated assignment of the same value silent: no change
                // events fire and a DataContext does not mark the entity modified from this
                // setter.
                if ((this._PostId != value))
                {
                    // Raised before the field is written so a listener can still read the old
                    // value; LINQ to SQL uses this moment to snapshot original values.
                    this.SendPropertyChanging();
                    this._PostId = value;
                    // Raised only after the field holds the new value, so a handler reading PostId
                    // sees the updated number.
                    this.SendPropertyChanged("PostId");
                }
            }
        }

        /// <summary>
        /// Mapped as NOT NULL int; the setter accepts any int, including 0 and negatives, without
        /// checking.
        /// </summary>
        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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
        /// Same setter pattern as CompId; no range or existence check is made on the account value.
        /// </summary>
        [Column(Storage="_AccId", DbType="Int NOT NULL")]
        public int AccId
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

        /// <summary>
        /// CanBeNull=false together with NOT NULL tells LINQ to SQL the column never holds null;
        /// values longer than 50 characters do not fit the nvarchar(50) column.
        /// </summary>
        [Column(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String inequality here is ordinal and by content: assigning a different string
                // instance with the same characters raises nothing, while changing only letter
                // case, such as "A1" to "a1", counts as a change.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// NOT NULL int; like the other int columns, 0 is a valid stored value and is what a new
        /// entity holds.
        /// </summary>
        [Column(Storage="_JournNo", DbType="Int NOT NULL")]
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

        /// <summary>
        /// The setter stores the value as given; nothing converts time zones or strips the time
        /// part before it is written to the datetime column.
        /// </summary>
        [Column(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so assigning the same instant with a
                // different DateTimeKind is treated as no change and the old Kind is kept.
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// Same tick-based change check as PostDate; VouchDate and PostDate are independent and
        /// nothing here keeps them in any order.
        /// </summary>
        [Column(Storage="_VouchDate", DbType="DateTime NOT NULL")]
        public System.DateTime VouchDate
        {
            get
            {
                return this._VouchDate;
            }
            set
            {
                if ((this._VouchDate != value))
                {
                    this.SendPropertyChanging();
                    this._VouchDate = value;
                    this.SendPropertyChanged("VouchDate");
                }
            }
        }

        /// <summary>
        /// Also required by the column; a new entity left unset carries DateTime.MinValue here.
        /// </summary>
        [Column(Storage="_RegDate", DbType="DateTime NOT NULL")]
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

        /// <summary>
        /// NOT NULL int; the setter takes any value without checking it against anything.
        /// </summary>
        [Column(Storage="_FinPeriodId", DbType="Int NOT NULL")]
        public int FinPeriodId
        {
            get
            {
                return this._FinPeriodId;
            }
            set
            {
                if ((this._FinPeriodId != value))
                {
                    this.SendPropertyChanging();
                    this._FinPeriodId = value;
                    this.SendPropertyChanged("FinPeriodId");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) keeps two decimal places and sixteen integer digits, so a value such as
        /// 10.005m cannot be stored at that scale exactly.
        /// </summary>
        [Column(Storage="_Amount", DbType="Decimal(18,2) NOT NULL")]
        public decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal equality ignores trailing zeros: going from 5.0m to 5.00m counts as
                // equal, so no events fire and the field keeps its old scale.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// A second NOT NULL amount with the same precision; the setter does not derive it from
        /// Amount or any rate, so the two are set independently.
        /// </summary>
        [Column(Storage="_AmountCurr", DbType="Decimal(18,2) NOT NULL")]
        public decimal AmountCurr
        {
            get
            {
                return this._AmountCurr;
            }
            set
            {
                if ((this._AmountCurr != value))
                {
                    this.SendPropertyChanging();
                    this._AmountCurr = value;
                    this.SendPropertyChanged("AmountCurr");
                }
            }
        }

        /// <summary>
        /// nvarchar(255) without CanBeNull, so null is allowed here, unlike VouchNo.
        /// </summary>
        [Column(Storage="_Txt", DbType="nvarchar(255)")]
        public string Txt
        {
            get
            {
                return this._Txt;
            }
            set
            {
                // Assigning null over null is equal and silent, but going from null to an empty
                // string counts as a change and raises both events.
                if ((this._Txt != value))
                {
                    this.SendPropertyChanging();
                    this._Txt = value;
                    this.SendPropertyChanged("Txt");
                }
            }
        }

        /// <summary>
        /// RefType and RefId are both NOT NULL ints, so a new entity stores 0 for each unless they
        /// are set.
        /// </summary>
        [Column(Storage="_RefType", DbType="Int NOT NULL")]
        public int RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [Column(Storage="_RefId", DbType="Int NOT NULL")]
        public int RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }

        /// <summary>
        /// The first nullable int column; setting it to null writes NULL rather than 0.
        /// </summary>
        [Column(Storage="_RefSubType", DbType="Int")]
        public System.Nullable<int> RefSubType
        {
            get
            {
                return this._RefSubType;
            }
            set
            {
                // Lifted inequality: null against null is equal, so nothing fires; null against 3
                // is unequal and fires; 3 against 3 is equal and silent.
                if ((this._RefSubType != value))
                {
                    this.SendPropertyChanging();
                    this._RefSubType = value;
                    this.SendPropertyChanged("RefSubType");
                }
            }
        }

        /// <summary>
        /// Same nullable pattern; ArpVatId and ActVatId are separate columns and nothing here
        /// relates one to the other.
        /// </summary>
        [Column(Storage="_ArpVatId", DbType="Int")]
        public System.Nullable<int> ArpVatId
        {
            get
            {
                return this._ArpVatId;
            }
            set
            {
                if ((this._ArpVatId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpVatId = value;
                    this.SendPropertyChanged("ArpVatId");
                }
            }
        }

        [Column(Storage="_ActVatId", DbType="Int")]
        public System.Nullable<int> ActVatId
        {
            get
            {
                return this._ActVatId;
            }
            set
            {
                if ((this._ActVatId != value))
                {
                    this.SendPropertyChanging();
                    this._ActVatId = value;
                    this.SendPropertyChanged("ActVatId");
                }
            }
        }

        /// <summary>
        /// Nullable int, so a posting may have no value here; the setter does not compare it with
        /// AccId.
        /// </summary>
        [Column(Storage="_OffsetAccId", DbType="Int")]
        public System.Nullable<int> OffsetAccId
        {
            get
            {
                return this._OffsetAccId;
            }
            set
            {
                if ((this._OffsetAccId != value))
                {
                    this.SendPropertyChanging();
                    this._OffsetAccId = value;
                    this.SendPropertyChanged("OffsetAccId");
                }
            }
        }

        [Column(Storage="_ConcCode", DbType="Int")]
        public System.Nullable<int> ConcCode
        {
            get
            {
                return this._ConcCode;
            }
            set
            {
                if ((this._ConcCode != value))
                {
                    this.SendPropertyChanging();
                    this._ConcCode = value;
                    this.SendPropertyChanged("ConcCode");
                }
            }
        }

        /// <summary>
        /// Nullable int column with the same equal-value guard as the rest.
        /// </summary>
        [Column(Storage="_PostFinId", DbType="Int")]
        public System.Nullable<int> PostFinId
        {
            get
            {
                return this._PostFinId;
            }
            set
            {
                if ((this._PostFinId != value))
                {
                    this.SendPropertyChanging();
                    this._PostFinId = value;
                    this.SendPropertyChanged("PostFinId");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL, so the flag is always either true or false in storage; the guard skips
        /// assigning the current value again.
        /// </summary>
        [Column(Storage="_IsIc", DbType="Bit NOT NULL")]
        public bool IsIc
        {
            get
            {
                return this._IsIc;
            }
            set
            {
                if ((this._IsIc != value))
                {
                    this.SendPropertyChanging();
                    this._IsIc = value;
                    this.SendPropertyChanged("IsIc");
                }
            }
        }

        /// <summary>
        /// Nullable int; its lifted comparison treats null and 0 as different values.
        /// </summary>
        [Column(Storage="_PostSpecId", DbType="Int")]
        public System.Nullable<int> PostSpecId
        {
            get
            {
                return this._PostSpecId;
            }
            set
            {
                if ((this._PostSpecId != value))
                {
                    this.SendPropertyChanging();
                    this._PostSpecId = value;
                    this.SendPropertyChanged("PostSpecId");
                }
            }
        }

        /// <summary>
        /// Nullable int; no range is checked before storing.
        /// </summary>
        [Column(Storage="_PostMethodTime", DbType="Int")]
        public System.Nullable<int> PostMethodTime
        {
            get
            {
                return this._PostMethodTime;
            }
            set
            {
                if ((this._PostMethodTime != value))
                {
                    this.SendPropertyChanging();
                    this._PostMethodTime = value;
                    this.SendPropertyChanged("PostMethodTime");
                }
            }
        }

        /// <summary>
        /// Nullable nvarchar(255), stored as given; nothing here fills it from RefType.
        /// </summary>
        [Column(Storage="_RefTypeDescr", DbType="nvarchar(255)")]
        public string RefTypeDescr
        {
            get
            {
                return this._RefTypeDescr;
            }
            set
            {
                if ((this._RefTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RefTypeDescr = value;
                    this.SendPropertyChanged("RefTypeDescr");
                }
            }
        }

        /// <summary>
        /// Also nullable nvarchar(255), set independently of RefSubType.
        /// </summary>
        [Column(Storage="_RefSubTypeDescr", DbType="nvarchar(255)")]
        public string RefSubTypeDescr
        {
            get
            {
                return this._RefSubTypeDescr;
            }
            set
            {
                if ((this._RefSubTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RefSubTypeDescr = value;
                    this.SendPropertyChanged("RefSubTypeDescr");
                }
            }
        }

        /// <summary>
        /// Nullable int; the setter keeps no link to JournNo.
        /// </summary>
        [Column(Storage="_JournEntryId", DbType="Int")]
        public System.Nullable<int> JournEntryId
        {
            get
            {
                return this._JournEntryId;
            }
            set
            {
                if ((this._JournEntryId != value))
                {
                    this.SendPropertyChanging();
                    this._JournEntryId = value;
                    this.SendPropertyChanged("JournEntryId");
                }
            }
        }

        /// <summary>
        /// Nullable int mapped to a column of the same name.
        /// </summary>
        [Column(Storage="_AId", DbType="Int")]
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
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        /// <summary>
        /// DebtorId and CreditorId are separate nullable columns; nothing here prevents both from
        /// holding values at once.
        /// </summary>
        [Column(Storage="_DebtorId", DbType="Int")]
        public System.Nullable<int> DebtorId
        {
            get
            {
                return this._DebtorId;
            }
            set
            {
                if ((this._DebtorId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorId = value;
                    this.SendPropertyChanged("DebtorId");
                }
            }
        }

        [Column(Storage="_CreditorId", DbType="Int")]
        public System.Nullable<int> CreditorId
        {
            get
            {
                return this._CreditorId;
            }
            set
            {
                if ((this._CreditorId != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorId = value;
                    this.SendPropertyChanged("CreditorId");
                }
            }
        }

        /// <summary>
        /// Dim1 to Dim10 are ten independent nullable int columns, each with its own guard and
        /// change events.
        /// </summary>
        [Column(Storage="_Dim1", DbType="Int")]
        public System.Nullable<int> Dim1
        {
            get
            {
                return this._Dim1;
            }
            set
            {
                if ((this._Dim1 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim1 = value;
                    this.SendPropertyChanged("Dim1");
                }
            }
        }

        [Column(Storage="_Dim2", DbType="Int")]
        public System.Nullable<int> Dim2
        {
            get
            {
                return this._Dim2;
            }
            set
            {
                if ((this._Dim2 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim2 = value;
                    this.SendPropertyChanged("Dim2");
                }
            }
        }

        [Column(Storage="_Dim3", DbType="Int")]
        public System.Nullable<int> Dim3
        {
            get
            {
                return this._Dim3;
            }
            set
            {
                if ((this._Dim3 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim3 = value;
                    this.SendPropertyChanged("Dim3");
                }
            }
        }

        [Column(Storage="_Dim4", DbType="Int")]
        public System.Nullable<int> Dim4
        {
            get
            {
                return this._Dim4;
            }
            set
            {
                if ((this._Dim4 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim4 = value;
                    this.SendPropertyChanged("Dim4");
                }
            }
        }

        [Column(Storage="_Dim5", DbType="Int")]
        public System.Nullable<int> Dim5
        {
            get
            {
                return this._Dim5;
            }
            set
            {
                if ((this._Dim5 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim5 = value;
                    this.SendPropertyChanged("Dim5");
                }
            }
        }

        [Column(Storage="_Dim6", DbType="Int")]
        public System.Nullable<int> Dim6
        {
            get
            {
                return this._Dim6;
            }
            set
            {
                if ((this._Dim6 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim6 = value;
                    this.SendPropertyChanged("Dim6");
                }
            }
        }

        [Column(Storage="_Dim7", DbType="Int")]
        public System.Nullable<int> Dim7
        {
            get
            {
                return this._Dim7;
            }
            set
            {
                if ((this._Dim7 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim7 = value;
                    this.SendPropertyChanged("Dim7");
                }
            }
        }

        [Column(Storage="_Dim8", DbType="Int")]
        public System.Nullable<int> Dim8
        {
            get
            {
                return this._Dim8;
            }
            set
            {
                if ((this._Dim8 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim8 = value;
                    this.SendPropertyChanged("Dim8");
                }
            }
        }

        [Column(Storage="_Dim9", DbType="Int")]
        public System.Nullable<int> Dim9
        {
            get
            {
                return this._Dim9;
            }
            set
            {
                if ((this._Dim9 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim9 = value;
                    this.SendPropertyChanged("Dim9");
                }
            }
        }

        /// <summary>
        /// Last of the ten numbered nullable columns; the DimId columns further down are separate
        /// fields and are not tied to these.
        /// </summary>
        [Column(Storage="_Dim10", DbType="Int")]
        public System.Nullable<int> Dim10
        {
            get
            {
                return this._Dim10;
            }
            set
            {
                if ((this._Dim10 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim10 = value;
                    this.SendPropertyChanged("Dim10");
                }
            }
        }

        /// <summary>
        /// Local key for the SampleDataJob association; changing JobId does not touch an already
        /// loaded SampleDataJob, and assigning SampleDataJob does not write JobId.
        /// </summary>
        [Column(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // A change from 5 to null counts as a change and fires both events, which is how a
                // job value is cleared.
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Nullable int; a posting can exist with no division value.
        /// </summary>
        [Column(Storage="_DivisionId", DbType="Int")]
        public System.Nullable<int> DivisionId
        {
            get
            {
                return this._DivisionId;
            }
            set
            {
                if ((this._DivisionId != value))
                {
                    this.SendPropertyChanging();
                    this._DivisionId = value;
                    this.SendPropertyChanged("DivisionId");
                }
            }
        }

        [Column(Storage="_DepId", DbType="Int")]
        public System.Nullable<int> DepId
        {
            get
            {
                return this._DepId;
            }
            set
            {
                if ((this._DepId != value))
                {
                    this.SendPropertyChanging();
                    this._DepId = value;
                    this.SendPropertyChanged("DepId");
                }
            }
        }

        [Column(Storage="_ProductId", DbType="Int")]
        public System.Nullable<int> ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                if ((this._ProductId != value))
                {
                    this.SendPropertyChanging();
                    this._ProductId = value;
                    this.SendPropertyChanged("ProductId");
                }
            }
        }

        /// <summary>
        /// Local key for the SampleDataCust association; the customer reference and this key are
        /// assigned separately.
        /// </summary>
        [Column(Storage="_CustId", DbType="Int")]
        public System.Nullable<int> CustId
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

        [Column(Storage="_ProjectId", DbType="Int")]
        public System.Nullable<int> ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectId = value;
                    this.SendPropertyChanged("ProjectId");
                }
            }
        }

        [Column(Storage="_JobTypeId", DbType="Int")]
        public System.Nullable<int> JobTypeId
        {
            get
            {
                return this._JobTypeId;
            }
            set
            {
                if ((this._JobTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._JobTypeId = value;
                    this.SendPropertyChanged("JobTypeId");
                }
            }
        }

        [Column(Storage="_PlatformId", DbType="Int")]
        public System.Nullable<int> PlatformId
        {
            get
            {
                return this._PlatformId;
            }
            set
            {
                if ((this._PlatformId != value))
                {
                    this.SendPropertyChanging();
                    this._PlatformId = value;
                    this.SendPropertyChanged("PlatformId");
                }
            }
        }

        /// <summary>
        /// Several employee columns follow; each is an unrelated nullable int, and no setter copies
        /// one into another.
        /// </summary>
        [Column(Storage="_EmpId", DbType="Int")]
        public System.Nullable<int> EmpId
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

        [Column(Storage="_EmpDepId", DbType="Int")]
        public System.Nullable<int> EmpDepId
        {
            get
            {
                return this._EmpDepId;
            }
            set
            {
                if ((this._EmpDepId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpDepId = value;
                    this.SendPropertyChanged("EmpDepId");
                }
            }
        }

        [Column(Storage="_JobRespEmpId", DbType="Int")]
        public System.Nullable<int> JobRespEmpId
        {
            get
            {
                return this._JobRespEmpId;
            }
            set
            {
                if ((this._JobRespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._JobRespEmpId = value;
                    this.SendPropertyChanged("JobRespEmpId");
                }
            }
        }

        [Column(Storage="_JobCustRespEmpId", DbType="Int")]
        public System.Nullable<int> JobCustRespEmpId
        {
            get
            {
                return this._JobCustRespEmpId;
            }
            set
            {
                if ((this._JobCustRespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._JobCustRespEmpId = value;
                    this.SendPropertyChanged("JobCustRespEmpId");
                }
            }
        }

        [Column(Storage="_TeamId", DbType="Int")]
        public System.Nullable<int> TeamId
        {
            get
            {
                return this._TeamId;
            }
            set
            {
                if ((this._TeamId != value))
                {
                    this.SendPropertyChanging();
                    this._TeamId = value;
                    this.SendPropertyChanged("TeamId");
                }
            }
        }

        [Column(Storage="_CountryId", DbType="Int")]
        public System.Nullable<int> CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        [Column(Storage="_RegionId", DbType="Int")]
        public System.Nullable<int> RegionId
        {
            get
            {
                return this._RegionId;
            }
            set
            {
                if ((this._RegionId != value))
                {
                    this.SendPropertyChanging();
                    this._RegionId = value;
                    this.SendPropertyChanged("RegionId");
                }
            }
        }

        [Column(Storage="_QualityLevelId", DbType="Int")]
        public System.Nullable<int> QualityLevelId
        {
            get
            {
                return this._QualityLevelId;
            }
            set
            {
                if ((this._QualityLevelId != value))
                {
                    this.SendPropertyChanging();
                    this._QualityLevelId = value;
                    this.SendPropertyChanged("QualityLevelId");
                }
            }
        }

        /// <summary>
        /// Nullable int, stored with the same guard as the other nullable ints.
        /// </summary>
        [Column(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId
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
        /// Nullable DateTime, so unlike PostDate it can stay empty and is written as NULL on a new
        /// entity.
        /// </summary>
        [Column(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // Nullable DateTime comparison first checks HasValue, then compares ticks, so null
                // to a value fires events while the same instant with another Kind does not.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [Column(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType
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
        /// DbBuildNo and DbPatchNo are two independent nullable ints.
        /// </summary>
        [Column(Storage="_DbBuildNo", DbType="Int")]
        public System.Nullable<int> DbBuildNo
        {
            get
            {
                return this._DbBuildNo;
            }
            set
            {
                if ((this._DbBuildNo != value))
                {
                    this.SendPropertyChanging();
                    this._DbBuildNo = value;
                    this.SendPropertyChanged("DbBuildNo");
                }
            }
        }

        [Column(Storage="_DbPatchNo", DbType="Int")]
        public System.Nullable<int> DbPatchNo
        {
            get
            {
                return this._DbPatchNo;
            }
            set
            {
                if ((this._DbPatchNo != value))
                {
                    this.SendPropertyChanging();
                    this._DbPatchNo = value;
                    this.SendPropertyChanged("DbPatchNo");
                }
            }
        }

        /// <summary>
        /// TmpId and TmpCd are separate columns; nothing here keeps them in step.
        /// </summary>
        [Column(Storage="_TmpId", DbType="Int")]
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

        /// <summary>
        /// Nullable NVarChar(50); values longer than 50 characters do not fit the column.
        /// </summary>
        [Column(Storage="_TmpCd", DbType="NVarChar(50)")]
        public string TmpCd
        {
            get
            {
                return this._TmpCd;
            }
            set
            {
                if ((this._TmpCd != value))
                {
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                }
            }
        }

        /// <summary>
        /// DimId1 to DimId9 are nullable int columns set independently of Dim1 to Dim10.
        /// </summary>
        [Column(Storage="_DimId1", DbType="Int")]
        public System.Nullable<int> DimId1
        {
            get
            {
                return this._DimId1;
            }
            set
            {
                if ((this._DimId1 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId1 = value;
                    this.SendPropertyChanged("DimId1");
                }
            }
        }

        [Column(Storage="_DimId2", DbType="Int")]
        public System.Nullable<int> DimId2
        {
            get
            {
                return this._DimId2;
            }
            set
            {
                if ((this._DimId2 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId2 = value;
                    this.SendPropertyChanged("DimId2");
                }
            }
        }

        [Column(Storage="_DimId3", DbType="Int")]
        public System.Nullable<int> DimId3
        {
            get
            {
                return this._DimId3;
            }
            set
            {
                if ((this._DimId3 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId3 = value;
                    this.SendPropertyChanged("DimId3");
                }
            }
        }

        [Column(Storage="_DimId4", DbType="Int")]
        public System.Nullable<int> DimId4
        {
            get
            {
                return this._DimId4;
            }
            set
            {
                if ((this._DimId4 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId4 = value;
                    this.SendPropertyChanged("DimId4");
                }
            }
        }

        [Column(Storage="_DimId5", DbType="Int")]
        public System.Nullable<int> DimId5
        {
            get
            {
                return this._DimId5;
            }
            set
            {
                if ((this._DimId5 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId5 = value;
                    this.SendPropertyChanged("DimId5");
                }
            }
        }

        [Column(Storage="_DimId6", DbType="Int")]
        public System.Nullable<int> DimId6
        {
            get
            {
                return this._DimId6;
            }
            set
            {
                if ((this._DimId6 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId6 = value;
                    this.SendPropertyChanged("DimId6");
                }
            }
        }

        [Column(Storage="_DimId7", DbType="Int")]
        public System.Nullable<int> DimId7
        {
            get
            {
                return this._DimId7;
            }
            set
            {
                if ((this._DimId7 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId7 = value;
                    this.SendPropertyChanged("DimId7");
                }
            }
        }

        /// <summary>
        /// Declared ahead of DimId8; since mapping uses the Storage name, this order does not
        /// affect which column fills which property.
        /// </summary>
        [Column(Storage="_DimId9", DbType="Int")]
        public System.Nullable<int> DimId9
        {
            get
            {
                return this._DimId9;
            }
            set
            {
                if ((this._DimId9 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId9 = value;
                    this.SendPropertyChanged("DimId9");
                }
            }
        }

        [Column(Storage="_DimId8", DbType="Int")]
        public System.Nullable<int> DimId8
        {
            get
            {
                return this._DimId8;
            }
            set
            {
                if ((this._DimId8 != value))
                {
                    this.SendPropertyChanging();
                    this._DimId8 = value;
                    this.SendPropertyChanged("DimId8");
                }
            }
        }

        /// <summary>
        /// CustGrpId and CustGroupID below map to two different columns, one per property name, and
        /// each setter touches only its own field.
        /// </summary>
        [Column(Storage="_CustGrpId", DbType="Int")]
        public System.Nullable<int> CustGrpId
        {
            get
            {
                return this._CustGrpId;
            }
            set
            {
                if ((this._CustGrpId != value))
                {
                    this.SendPropertyChanging();
                    this._CustGrpId = value;
                    this.SendPropertyChanged("CustGrpId");
                }
            }
        }

        [Column(Storage="_CustSegmentId", DbType="Int")]
        public System.Nullable<int> CustSegmentId
        {
            get
            {
                return this._CustSegmentId;
            }
            set
            {
                if ((this._CustSegmentId != value))
                {
                    this.SendPropertyChanging();
                    this._CustSegmentId = value;
                    this.SendPropertyChanged("CustSegmentId");
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(18,2), so two decimal places are kept and null means no amount rather
        /// than zero.
        /// </summary>
        [Column(Storage="_VatRefAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> VatRefAmt
        {
            get
            {
                return this._VatRefAmt;
            }
            set
            {
                if ((this._VatRefAmt != value))
                {
                    this.SendPropertyChanging();
                    this._VatRefAmt = value;
                    this.SendPropertyChanged("VatRefAmt");
                }
            }
        }

        /// <summary>
        /// Nullable int; VatRefId, VatRefPostId and VatRefPostId2 are each set on their own.
        /// </summary>
        [Column(Storage="_VatRefId", DbType="Int")]
        public System.Nullable<int> VatRefId
        {
            get
            {
                return this._VatRefId;
            }
            set
            {
                if ((this._VatRefId != value))
                {
                    this.SendPropertyChanging();
                    this._VatRefId = value;
                    this.SendPropertyChanged("VatRefId");
                }
            }
        }

        /// <summary>
        /// Separate column from CustGrpId; a change here raises "CustGroupID" only.
        /// </summary>
        [Column(Storage="_CustGroupID", DbType="Int")]
        public System.Nullable<int> CustGroupID
        {
            get
            {
                return this._CustGroupID;
            }
            set
            {
                if ((this._CustGroupID != value))
                {
                    this.SendPropertyChanging();
                    this._CustGroupID = value;
                    this.SendPropertyChanged("CustGroupID");
                }
            }
        }

        [Column(Storage="_VatRefPostId", DbType="Int")]
        public System.Nullable<int> VatRefPostId
        {
            get
            {
                return this._VatRefPostId;
            }
            set
            {
                if ((this._VatRefPostId != value))
                {
                    this.SendPropertyChanging();
                    this._VatRefPostId = value;
                    this.SendPropertyChanged("VatRefPostId");
                }
            }
        }

        [Column(Storage="_VatRefPostId2", DbType="Int")]
        public System.Nullable<int> VatRefPostId2
        {
            get
            {
                return this._VatRefPostId2;
            }
            set
            {
                if ((this._VatRefPostId2 != value))
                {
                    this.SendPropertyChanging();
                    this._VatRefPostId2 = value;
                    this.SendPropertyChanged("VatRefPostId2");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL; nothing in the setter ties this flag to whether any VAT field is filled.
        /// </summary>
        [Column(Storage="_IsVatPosting", DbType="Bit NOT NULL")]
        public bool IsVatPosting
        {
            get
            {
                return this._IsVatPosting;
            }
            set
            {
                if ((this._IsVatPosting != value))
                {
                    this.SendPropertyChanging();
                    this._IsVatPosting = value;
                    this.SendPropertyChanged("IsVatPosting");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL, stored as given; no job data is consulted when it is set.
        /// </summary>
        [Column(Storage="_IsJobClosed", DbType="Bit NOT NULL")]
        public bool IsJobClosed
        {
            get
            {
                return this._IsJobClosed;
            }
            set
            {
                if ((this._IsJobClosed != value))
                {
                    this.SendPropertyChanging();
                    this._IsJobClosed = value;
                    this.SendPropertyChanged("IsJobClosed");
                }
            }
        }

        /// <summary>
        /// Decimal(19,10) keeps ten decimal places and nine integer digits, a finer scale than the
        /// two used by the amount columns.
        /// </summary>
        [Column(Storage="_VatPct", DbType="Decimal(19,10)")]
        public System.Nullable<decimal> VatPct
        {
            get
            {
                return this._VatPct;
            }
            set
            {
                if ((this._VatPct != value))
                {
                    this.SendPropertyChanging();
                    this._VatPct = value;
                    this.SendPropertyChanged("VatPct");
                }
            }
        }

        /// <summary>
        /// Nullable int; the setter does not limit it to any set of values.
        /// </summary>
        [Column(Storage="_GoodsOrServices", DbType="Int")]
        public System.Nullable<int> GoodsOrServices
        {
            get
            {
                return this._GoodsOrServices;
            }
            set
            {
                if ((this._GoodsOrServices != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsOrServices = value;
                    this.SendPropertyChanged("GoodsOrServices");
                }
            }
        }

        [Column(Storage="_SalesManagerEmpId", DbType="Int")]
        public System.Nullable<int> SalesManagerEmpId
        {
            get
            {
                return this._SalesManagerEmpId;
            }
            set
            {
                if ((this._SalesManagerEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._SalesManagerEmpId = value;
                    this.SendPropertyChanged("SalesManagerEmpId");
                }
            }
        }

        [Column(Storage="_ProductionManagerEmpId", DbType="Int")]
        public System.Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._ProductionManagerEmpId;
            }
            set
            {
                if ((this._ProductionManagerEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ProductionManagerEmpId = value;
                    this.SendPropertyChanged("ProductionManagerEmpId");
                }
            }
        }

        [Column(Storage="_RespEmpId", DbType="Int")]
        public System.Nullable<int> RespEmpId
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

        [Column(Storage="_ProfitCenterId", DbType="Int")]
        public System.Nullable<int> ProfitCenterId
        {
            get
            {
                return this._ProfitCenterId;
            }
            set
            {
                if ((this._ProfitCenterId != value))
                {
                    this.SendPropertyChanging();
                    this._ProfitCenterId = value;
                    this.SendPropertyChanged("ProfitCenterId");
                }
            }
        }

        [Column(Storage="_PracticeAreaId", DbType="Int")]
        public System.Nullable<int> PracticeAreaId
        {
            get
            {
                return this._PracticeAreaId;
            }
            set
            {
                if ((this._PracticeAreaId != value))
                {
                    this.SendPropertyChanging();
                    this._PracticeAreaId = value;
                    this.SendPropertyChanged("PracticeAreaId");
                }
            }
        }

        [Column(Storage="_ConsultingCenterId", DbType="Int")]
        public System.Nullable<int> ConsultingCenterId
        {
            get
            {
                return this._ConsultingCenterId;
            }
            set
            {
                if ((this._ConsultingCenterId != value))
                {
                    this.SendPropertyChanging();
                    this._ConsultingCenterId = value;
                    this.SendPropertyChanged("ConsultingCenterId");
                }
            }
        }

        [Column(Storage="_TechnologyId", DbType="Int")]
        public System.Nullable<int> TechnologyId
        {
            get
            {
                return this._TechnologyId;
            }
            set
            {
                if ((this._TechnologyId != value))
                {
                    this.SendPropertyChanging();
                    this._TechnologyId = value;
                    this.SendPropertyChanged("TechnologyId");
                }
            }
        }

        /// <summary>
        /// NOT NULL key for the currency association; setting it does not reload or replace
        /// SampleDataCurrency.
        /// </summary>
        [Column(Storage="_CurrencyID", DbType="Int NOT NULL")]
        public int CurrencyID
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
        /// Nullable int stored as given; nothing in this class sorts by it.
        /// </summary>
        [Column(Storage="_SortID", DbType="Int")]
        public System.Nullable<int> SortID
        {
            get
            {
                return this._SortID;
            }
            set
            {
                if ((this._SortID != value))
                {
                    this.SendPropertyChanging();
                    this._SortID = value;
                    this.SendPropertyChanged("SortID");
                }
            }
        }

        /// <summary>
        /// NOT NULL int, so a new entity stores 0 unless a status is set.
        /// </summary>
        [Column(Storage="_StatusId", DbType="INT NOT NULL")]
        public int StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                if ((this._StatusId != value))
                {
                    this.SendPropertyChanging();
                    this._StatusId = value;
                    this.SendPropertyChanged("StatusId");
                }
            }
        }

        /// <summary>
        /// Joins this entity's JobId to the job's JobID; IsUnique says at most one job matches, and
        /// IsForeignKey=false declares that this side does not hold the foreign key.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="SampleDataFinPosting_SampleDataJob", Storage="_SampleDataJob", ThisKey="JobId", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
        public SampleDataJob SampleDataJob
        {
            get
            {
                // If LINQ to SQL attached a deferred loader and nothing is loaded yet, reading
                // Entity runs that load; otherwise it returns the assigned job or null.
                return this._SampleDataJob.Entity;
            }
            set
            {
                // Reading Entity here can itself trigger the deferred load, so the previous job is
                // known before it is detached.
                SampleDataJob previousValue = this._SampleDataJob.Entity;
                // Skips work only when the same job is assigned again after a value was loaded or
                // assigned; on a new entity even assigning null goes through once.
                if (((previousValue != value) 
                            || (this._SampleDataJob.HasLoadedOrAssignedValue == false)))
                {
                    // Raised before the reference changes so a change tracker records the state
                    // while the old job is still attached.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared first, so when the old job's back-reference is set
                        // to null this entity no longer points at it.
                        this._SampleDataJob.Entity = null;
                        previousValue.SampleDataFinPosting = null;
                    }
                    // Assigning Entity marks the reference as assigned, so a later identical
                    // assignment is skipped by the guard.
                    this._SampleDataJob.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference on the new job to this posting; JobId is not
                        // written here.
                        value.SampleDataFinPosting = this;
                    }
                    this.SendPropertyChanged("SampleDataJob");
                }
            }
        }

        /// <summary>
        /// Joins CurrencyID here to CurrencyID on the currency, with at most one match.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="SampleDataFinPosting_SampleDataCurrency", Storage="_SampleDataCurrency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
        public SampleDataCurrency SampleDataCurrency
        {
            get
            {
                return this._SampleDataCurrency.Entity;
            }
            set
            {
                // As with the job, reading Entity may load the current currency first.
                SampleDataCurrency previousValue = this._SampleDataCurrency.Entity;
                if (((previousValue != value) 
                            || (this._SampleDataCurrency.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clears this side before clearing the old currency's back-reference, the
                        // same order as for the job.
                        this._SampleDataCurrency.Entity = null;
                        previousValue.SampleDataFinPosting = null;
                    }
                    this._SampleDataCurrency.Entity = value;
                    if ((value != null))
                    {
                        // The currency's back-reference is set to this posting, but CurrencyID
                        // keeps whatever value it had.
                        value.SampleDataFinPosting = this;
                    }
                    this.SendPropertyChanged("SampleDataCurrency");
                }
            }
        }

        /// <summary>
        /// Joins CustId here to CustId on the customer, with at most one match.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="SampleDataFinPosting_SampleDataCust", Storage="_SampleDataCust", ThisKey="CustId", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
        public SampleDataCust SampleDataCust
        {
            get
            {
                return this._SampleDataCust.Entity;
            }
            set
            {
                SampleDataCust previousValue = this._SampleDataCust.Entity;
                // Assigning the customer already held after it was loaded does nothing; assigning
                // a different customer or null detaches the old one.
                if (((previousValue != value) 
                            || (this._SampleDataCust.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._SampleDataCust.Entity = null;
                        // The old customer's back-reference is cleared only after this side has
                        // let go of it.
                        previousValue.SampleDataFinPosting = null;
                    }
                    this._SampleDataCust.Entity = value;
                    if ((value != null))
                    {
                        // The new customer gets this posting as its back-reference; CustId is left
                        // unchanged.
                        value.SampleDataFinPosting = this;
                    }
                    this.SendPropertyChanged("SampleDataCust");
                }
            }
        }

        /// <summary>
        /// Every setter raises this with the shared empty-name arguments, so handlers learn only
        /// that some property is about to change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised with the exact property name, including "SampleDataJob", "SampleDataCurrency" and
        /// "SampleDataCust" for the association setters.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can change how or whether the pre-change notice is sent;
        /// every setter calls it before writing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Reuses the static empty-name arguments, so no object is allocated per change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is written, with the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new argument object is created per call because each carries a different
                // property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Example: PostId 42 with Txt "Rent" gives "42 - Rent"; with Txt null or "" it gives "42 -
        /// No Text"; a new, unsaved posting shows 0 as its PostId.
        /// </summary>
        public override string ToString()
        {
            string text = "No Text";
            // Only null and empty are replaced; whitespace such as " " is kept, giving "42 -  ".
            if (!string.IsNullOrEmpty(this.Txt)) {
                text = this.Txt.ToString();
            }
            return this.PostId.ToString() + " - " + text;
        }

    }
}
