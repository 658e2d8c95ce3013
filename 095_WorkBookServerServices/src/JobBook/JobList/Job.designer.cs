#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobList
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Job.JobMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class Job : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		internal sealed class JobMetadata
		{
			
			private JobMetadata()
			{
			}

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Comp Comp { get; set; }
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public FinPostSpec FinPostSpec { get; set; }
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Emp CreateEmp { get; set; }
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public RessContact RessContact { get; set; }
		}
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _ProjektID;
		
		private int _JobStatusID;
		
		private int _JobTypeID;
		
		private string _Statusnote;
		
		private string _NextStepnote;
		
		private System.Nullable<System.DateTime> _NextStepDato;
		
		private System.Nullable<System.DateTime> _LeveringsDato;
		
		private System.DateTime _AfslutningsDato;
		
		private int _JobAnsvarID;
		
		private int _SelID;
		
		private int _TeamID;
		
		private bool _Public;
		
		private string _JobRefKey;
		
		private System.DateTime _CreateDate;
		
		private bool _DebitFlg;
		
		private float _CompletePhase;
		
		private bool _JobTaskActive;
		
		private bool _JobTaskUseAllDays;
		
		private int _JobRessAnsvarID;
		
		private int _TimeRegAllow;
		
		private string _JobBeskrivelse;
		
		private string _JobFolderDalratra;
		
		private System.Nullable<int> _ProstatusID;
		
		private System.Nullable<int> _ProductID;
		
		private System.DateTime _JobStart;
		
		private System.Nullable<int> _RessDepID;
		
		private System.Nullable<int> _KonID;
		
		private System.Nullable<int> _ClientProductID;
		
		private bool _AdminOnly;
		
		private System.Nullable<int> _FinKey;
		
		private int _JournNo;
		
		private string _CustOrderNo;
		
		private string _CustAccountNo;
		
		private string _Code01;
		
		private string _Code02;
		
		private string _Code03;
		
		private string _Code04;
		
		private string _Code05;
		
		private bool _TemplateJob;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private bool _SuppTxtRequested;
		
		private System.Nullable<int> _CompDepId;
		
		private int _ExpAccMtd;
		
		private System.Nullable<int> _ExpDefaultAccId;
		
		private System.Nullable<int> _CreateEmpId;
		
		private System.Nullable<int> _DebId;
		
		private System.Nullable<int> _ChkListId;
		
		private System.Nullable<int> _PostMethodTime;
		
		private System.Nullable<int> _PostMethodMat;
		
		private System.Nullable<int> _PostMethodExt;
		
		private System.Nullable<int> _HelpdeskStatusID;
		
		private bool _FlexTimeRegDisabled;
		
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
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _DivisionId;
		
		private System.Nullable<int> _RegionId;
		
		private System.Nullable<int> _PlatformId;
		
		private System.Nullable<int> _QualityLevelId;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		private System.Nullable<int> _PostSpecId;
		
		private bool _VouchRegAllowed;
		
		private bool _MaterialRegAllowed;
		
		private System.Nullable<int> _CustGrpId;
		
		private System.Nullable<int> _CustSegmentId;
		
		private bool _RetainerJob;
		
		private string _ImportCd;
		
		private System.Nullable<int> _BonusType;
		
		private System.Nullable<int> _BonusResourceShareType;
		
		private System.Nullable<decimal> _BonusAdminFeeMinimumAmount;
		
		private System.Nullable<int> _BonusExpenceDeductMethodExtExp;
		
		private System.Nullable<int> _BonusExpenceDeductMethodMat;
		
		private System.Nullable<int> _BonusExpenceDeductMethodTime;
		
		private System.Nullable<System.DateTime> _BonusCalcTS;
		
		private System.Nullable<int> _JobAccessType;
		
		private System.Nullable<int> _SalesManagerEmpId;
		
		private System.Nullable<int> _ProductionManagerEmpId;
		
		private System.Nullable<int> _EmployeeAccessType;
		
		private System.Nullable<int> _ExternalUserAccessType;
		
		private int _PricelistID;
		
		private System.Nullable<int> _ProfitCenterId;
		
		private System.Nullable<int> _PracticeAreaId;
		
		private System.Nullable<int> _ConsultingCenterId;
		
		private System.Nullable<int> _TechnologyId;
		
		private System.Nullable<decimal> _MileageSaleOverride;
		
		private System.Nullable<int> _PipelineId;
		
		private bool _SubsistenceAllowanceAllowed;
		
		private bool _MileageEntryAllowed;
		
		private System.Nullable<int> _BillingExternalExpenseType;
		
		private System.Nullable<decimal> _BillingExternalExpenseUnitAmount;
		
		private System.Nullable<int> _BillingMileageType;
		
		private System.Nullable<decimal> _BillingMileageUnitAmount;
		
		private System.Nullable<int> _BillingTimeEntryTravelTimeType;
		
		private System.Nullable<decimal> _BillingTimeEntryTravelTimeUnitAmount;
		
		private bool _DoMakeTalratorAdjustment;
		
		private string _TimeEntryInstruction;
		
		private System.Nullable<System.DateTime> _PriceLookupDate;
		
		private bool _ExpenseEntryAllowed;
		
		private System.Nullable<int> _SubsistenceAllowanceGrpId;
		
		private System.Nullable<int> _MileageGrpId;
		
		private System.Nullable<int> _MatGrpID;
		
		private System.Nullable<System.DateTime> _LastReview;
		
		private System.Nullable<int> _DeliveryDeptorId;
		
		private System.Nullable<int> _TicketCouponType;
		
		private EntityRef<Emp> _CreateEmp;
		
		private EntityRef<Comp> _Comp;
		
		private EntityRef<FinPostSpec> _FinPostSpec;
		
		private EntityRef<RessContact> _RessContact;

		private EntityRef<Pricelist> _Pricelist;

		private System.ComponentModel.PropertyChangingEventHandler propertyChangingHandler;

		private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		public Job()
		{
			this._CreateEmp = default(EntityRef<Emp>);
			this._Comp = default(EntityRef<Comp>);
			this._FinPostSpec = default(EntityRef<FinPostSpec>);
			this._RessContact = default(EntityRef<RessContact>);
			this._Pricelist = default(EntityRef<Pricelist>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobTypeID
		{
			get
			{
				return this._JobTypeID;
			}
			set
			{
				if ((this._JobTypeID != value))
				{
					this.SendPropertyChanging();
					this._JobTypeID = value;
					this.SendPropertyChanged("JobTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statusnote", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Statusnote
		{
			get
			{
				return this._Statusnote;
			}
			set
			{
				if ((this._Statusnote != value))
				{
					this.SendPropertyChanging();
					this._Statusnote = value;
					this.SendPropertyChanged("Statusnote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepnote", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string NextStepnote
		{
			get
			{
				return this._NextStepnote;
			}
			set
			{
				if ((this._NextStepnote != value))
				{
					this.SendPropertyChanging();
					this._NextStepnote = value;
					this.SendPropertyChanged("NextStepnote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> NextStepDato
		{
			get
			{
				return this._NextStepDato;
			}
			set
			{
				if ((this._NextStepDato != value))
				{
					this.SendPropertyChanging();
					this._NextStepDato = value;
					this.SendPropertyChanged("NextStepDato");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeveringsDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LeveringsDato
		{
			get
			{
				return this._LeveringsDato;
			}
			set
			{
				if ((this._LeveringsDato != value))
				{
					this.SendPropertyChanging();
					this._LeveringsDato = value;
					this.SendPropertyChanged("LeveringsDato");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfslutningsDato", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime AfslutningsDato
		{
			get
			{
				return this._AfslutningsDato;
			}
			set
			{
				if ((this._AfslutningsDato != value))
				{
					this.SendPropertyChanging();
					this._AfslutningsDato = value;
					this.SendPropertyChanged("AfslutningsDato");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobAnsvarID
		{
			get
			{
				return this._JobAnsvarID;
			}
			set
			{
				if ((this._JobAnsvarID != value))
				{
					this.SendPropertyChanging();
					this._JobAnsvarID = value;
					this.SendPropertyChanged("JobAnsvarID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TeamID
		{
			get
			{
				return this._TeamID;
			}
			set
			{
				if ((this._TeamID != value))
				{
					this.SendPropertyChanging();
					this._TeamID = value;
					this.SendPropertyChanged("TeamID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Public]", Storage="_Public", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Public
		{
			get
			{
				return this._Public;
			}
			set
			{
				if ((this._Public != value))
				{
					this.SendPropertyChanging();
					this._Public = value;
					this.SendPropertyChanged("Public");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRefKey", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string JobRefKey
		{
			get
			{
				return this._JobRefKey;
			}
			set
			{
				if ((this._JobRefKey != value))
				{
					this.SendPropertyChanging();
					this._JobRefKey = value;
					this.SendPropertyChanged("JobRefKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitFlg", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DebitFlg
		{
			get
			{
				return this._DebitFlg;
			}
			set
			{
				if ((this._DebitFlg != value))
				{
					this.SendPropertyChanging();
					this._DebitFlg = value;
					this.SendPropertyChanged("DebitFlg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public float CompletePhase
		{
			get
			{
				return this._CompletePhase;
			}
			set
			{
				if ((this._CompletePhase != value))
				{
					this.SendPropertyChanging();
					this._CompletePhase = value;
					this.SendPropertyChanged("CompletePhase");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTaskActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool JobTaskActive
		{
			get
			{
				return this._JobTaskActive;
			}
			set
			{
				if ((this._JobTaskActive != value))
				{
					this.SendPropertyChanging();
					this._JobTaskActive = value;
					this.SendPropertyChanged("JobTaskActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTaskUseAllDays", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool JobTaskUseAllDays
		{
			get
			{
				return this._JobTaskUseAllDays;
			}
			set
			{
				if ((this._JobTaskUseAllDays != value))
				{
					this.SendPropertyChanging();
					this._JobTaskUseAllDays = value;
					this.SendPropertyChanged("JobTaskUseAllDays");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRessAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobRessAnsvarID
		{
			get
			{
				return this._JobRessAnsvarID;
			}
			set
			{
				if ((this._JobRessAnsvarID != value))
				{
					this.SendPropertyChanging();
					this._JobRessAnsvarID = value;
					this.SendPropertyChanged("JobRessAnsvarID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegAllow", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TimeRegAllow
		{
			get
			{
				return this._TimeRegAllow;
			}
			set
			{
				if ((this._TimeRegAllow != value))
				{
					this.SendPropertyChanging();
					this._TimeRegAllow = value;
					this.SendPropertyChanged("TimeRegAllow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBeskrivelse", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string JobBeskrivelse
		{
			get
			{
				return this._JobBeskrivelse;
			}
			set
			{
				if ((this._JobBeskrivelse != value))
				{
					this.SendPropertyChanging();
					this._JobBeskrivelse = value;
					this.SendPropertyChanged("JobBeskrivelse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderDalratra", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string JobFolderDalratra
		{
			get
			{
				return this._JobFolderDalratra;
			}
			set
			{
				if ((this._JobFolderDalratra != value))
				{
					this.SendPropertyChanging();
					this._JobFolderDalratra = value;
					this.SendPropertyChanged("JobFolderDalratra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProstatusID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProstatusID
		{
			get
			{
				return this._ProstatusID;
			}
			set
			{
				if ((this._ProstatusID != value))
				{
					this.SendPropertyChanging();
					this._ProstatusID = value;
					this.SendPropertyChanged("ProstatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProductID
		{
			get
			{
				return this._ProductID;
			}
			set
			{
				if ((this._ProductID != value))
				{
					this.SendPropertyChanging();
					this._ProductID = value;
					this.SendPropertyChanged("ProductID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStart", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime JobStart
		{
			get
			{
				return this._JobStart;
			}
			set
			{
				if ((this._JobStart != value))
				{
					this.SendPropertyChanging();
					this._JobStart = value;
					this.SendPropertyChanged("JobStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessDepID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessDepID
		{
			get
			{
				return this._RessDepID;
			}
			set
			{
				if ((this._RessDepID != value))
				{
					this.SendPropertyChanging();
					this._RessDepID = value;
					this.SendPropertyChanged("RessDepID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> KonID
		{
			get
			{
				return this._KonID;
			}
			set
			{
				if ((this._KonID != value))
				{
					if (this._RessContact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._KonID = value;
					this.SendPropertyChanged("KonID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientProductID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ClientProductID
		{
			get
			{
				return this._ClientProductID;
			}
			set
			{
				if ((this._ClientProductID != value))
				{
					this.SendPropertyChanging();
					this._ClientProductID = value;
					this.SendPropertyChanged("ClientProductID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminOnly", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AdminOnly
		{
			get
			{
				return this._AdminOnly;
			}
			set
			{
				if ((this._AdminOnly != value))
				{
					this.SendPropertyChanging();
					this._AdminOnly = value;
					this.SendPropertyChanged("AdminOnly");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FinKey
		{
			get
			{
				return this._FinKey;
			}
			set
			{
				if ((this._FinKey != value))
				{
					this.SendPropertyChanging();
					this._FinKey = value;
					this.SendPropertyChanged("FinKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNo", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string CustOrderNo
		{
			get
			{
				return this._CustOrderNo;
			}
			set
			{
				if ((this._CustOrderNo != value))
				{
					this.SendPropertyChanging();
					this._CustOrderNo = value;
					this.SendPropertyChanged("CustOrderNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustAccountNo", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string CustAccountNo
		{
			get
			{
				return this._CustAccountNo;
			}
			set
			{
				if ((this._CustAccountNo != value))
				{
					this.SendPropertyChanging();
					this._CustAccountNo = value;
					this.SendPropertyChanged("CustAccountNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code01", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code01
		{
			get
			{
				return this._Code01;
			}
			set
			{
				if ((this._Code01 != value))
				{
					this.SendPropertyChanging();
					this._Code01 = value;
					this.SendPropertyChanged("Code01");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code02", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code02
		{
			get
			{
				return this._Code02;
			}
			set
			{
				if ((this._Code02 != value))
				{
					this.SendPropertyChanging();
					this._Code02 = value;
					this.SendPropertyChanged("Code02");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code03", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code03
		{
			get
			{
				return this._Code03;
			}
			set
			{
				if ((this._Code03 != value))
				{
					this.SendPropertyChanging();
					this._Code03 = value;
					this.SendPropertyChanged("Code03");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code04", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code04
		{
			get
			{
				return this._Code04;
			}
			set
			{
				if ((this._Code04 != value))
				{
					this.SendPropertyChanging();
					this._Code04 = value;
					this.SendPropertyChanged("Code04");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code05", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code05
		{
			get
			{
				return this._Code05;
			}
			set
			{
				if ((this._Code05 != value))
				{
					this.SendPropertyChanging();
					this._Code05 = value;
					this.SendPropertyChanged("Code05");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateJob", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TemplateJob
		{
			get
			{
				return this._TemplateJob;
			}
			set
			{
				if ((this._TemplateJob != value))
				{
					this.SendPropertyChanging();
					this._TemplateJob = value;
					this.SendPropertyChanged("TemplateJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> PostDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppTxtRequested", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SuppTxtRequested
		{
			get
			{
				return this._SuppTxtRequested;
			}
			set
			{
				if ((this._SuppTxtRequested != value))
				{
					this.SendPropertyChanging();
					this._SuppTxtRequested = value;
					this.SendPropertyChanged("SuppTxtRequested");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpAccMtd", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ExpAccMtd
		{
			get
			{
				return this._ExpAccMtd;
			}
			set
			{
				if ((this._ExpAccMtd != value))
				{
					this.SendPropertyChanging();
					this._ExpAccMtd = value;
					this.SendPropertyChanged("ExpAccMtd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpDefaultAccId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExpDefaultAccId
		{
			get
			{
				return this._ExpDefaultAccId;
			}
			set
			{
				if ((this._ExpDefaultAccId != value))
				{
					this.SendPropertyChanging();
					this._ExpDefaultAccId = value;
					this.SendPropertyChanged("ExpDefaultAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateEmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreateEmpId
		{
			get
			{
				return this._CreateEmpId;
			}
			set
			{
				if ((this._CreateEmpId != value))
				{
					this.SendPropertyChanging();
					this._CreateEmpId = value;
					this.SendPropertyChanged("CreateEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DebId
		{
			get
			{
				return this._DebId;
			}
			set
			{
				if ((this._DebId != value))
				{
					this.SendPropertyChanging();
					this._DebId = value;
					this.SendPropertyChanged("DebId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkListId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ChkListId
		{
			get
			{
				return this._ChkListId;
			}
			set
			{
				if ((this._ChkListId != value))
				{
					this.SendPropertyChanging();
					this._ChkListId = value;
					this.SendPropertyChanged("ChkListId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostMethodTime", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostMethodMat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PostMethodMat
		{
			get
			{
				return this._PostMethodMat;
			}
			set
			{
				if ((this._PostMethodMat != value))
				{
					this.SendPropertyChanging();
					this._PostMethodMat = value;
					this.SendPropertyChanged("PostMethodMat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostMethodExt", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PostMethodExt
		{
			get
			{
				return this._PostMethodExt;
			}
			set
			{
				if ((this._PostMethodExt != value))
				{
					this.SendPropertyChanging();
					this._PostMethodExt = value;
					this.SendPropertyChanged("PostMethodExt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HelpdeskStatusID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> HelpdeskStatusID
		{
			get
			{
				return this._HelpdeskStatusID;
			}
			set
			{
				if ((this._HelpdeskStatusID != value))
				{
					this.SendPropertyChanging();
					this._HelpdeskStatusID = value;
					this.SendPropertyChanged("HelpdeskStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexTimeRegDisabled", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FlexTimeRegDisabled
		{
			get
			{
				return this._FlexTimeRegDisabled;
			}
			set
			{
				if ((this._FlexTimeRegDisabled != value))
				{
					this.SendPropertyChanging();
					this._FlexTimeRegDisabled = value;
					this.SendPropertyChanged("FlexTimeRegDisabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostSpecId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool VouchRegAllowed
		{
			get
			{
				return this._VouchRegAllowed;
			}
			set
			{
				if ((this._VouchRegAllowed != value))
				{
					this.SendPropertyChanging();
					this._VouchRegAllowed = value;
					this.SendPropertyChanged("VouchRegAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialRegAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MaterialRegAllowed
		{
			get
			{
				return this._MaterialRegAllowed;
			}
			set
			{
				if ((this._MaterialRegAllowed != value))
				{
					this.SendPropertyChanging();
					this._MaterialRegAllowed = value;
					this.SendPropertyChanged("MaterialRegAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustGrpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustSegmentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetainerJob", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RetainerJob
		{
			get
			{
				return this._RetainerJob;
			}
			set
			{
				if ((this._RetainerJob != value))
				{
					this.SendPropertyChanging();
					this._RetainerJob = value;
					this.SendPropertyChanged("RetainerJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportCd", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ImportCd
		{
			get
			{
				return this._ImportCd;
			}
			set
			{
				if ((this._ImportCd != value))
				{
					this.SendPropertyChanging();
					this._ImportCd = value;
					this.SendPropertyChanged("ImportCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusType
		{
			get
			{
				return this._BonusType;
			}
			set
			{
				if ((this._BonusType != value))
				{
					this.SendPropertyChanging();
					this._BonusType = value;
					this.SendPropertyChanged("BonusType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusResourceShareType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusResourceShareType
		{
			get
			{
				return this._BonusResourceShareType;
			}
			set
			{
				if ((this._BonusResourceShareType != value))
				{
					this.SendPropertyChanging();
					this._BonusResourceShareType = value;
					this.SendPropertyChanged("BonusResourceShareType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusAdminFeeMinimumAmount", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> BonusAdminFeeMinimumAmount
		{
			get
			{
				return this._BonusAdminFeeMinimumAmount;
			}
			set
			{
				if ((this._BonusAdminFeeMinimumAmount != value))
				{
					this.SendPropertyChanging();
					this._BonusAdminFeeMinimumAmount = value;
					this.SendPropertyChanged("BonusAdminFeeMinimumAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusExpenceDeductMethodExtExp", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusExpenceDeductMethodExtExp
		{
			get
			{
				return this._BonusExpenceDeductMethodExtExp;
			}
			set
			{
				if ((this._BonusExpenceDeductMethodExtExp != value))
				{
					this.SendPropertyChanging();
					this._BonusExpenceDeductMethodExtExp = value;
					this.SendPropertyChanged("BonusExpenceDeductMethodExtExp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusExpenceDeductMethodMat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusExpenceDeductMethodMat
		{
			get
			{
				return this._BonusExpenceDeductMethodMat;
			}
			set
			{
				if ((this._BonusExpenceDeductMethodMat != value))
				{
					this.SendPropertyChanging();
					this._BonusExpenceDeductMethodMat = value;
					this.SendPropertyChanged("BonusExpenceDeductMethodMat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusExpenceDeductMethodTime", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusExpenceDeductMethodTime
		{
			get
			{
				return this._BonusExpenceDeductMethodTime;
			}
			set
			{
				if ((this._BonusExpenceDeductMethodTime != value))
				{
					this.SendPropertyChanging();
					this._BonusExpenceDeductMethodTime = value;
					this.SendPropertyChanged("BonusExpenceDeductMethodTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusCalcTS", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> BonusCalcTS
		{
			get
			{
				return this._BonusCalcTS;
			}
			set
			{
				if ((this._BonusCalcTS != value))
				{
					this.SendPropertyChanging();
					this._BonusCalcTS = value;
					this.SendPropertyChanged("BonusCalcTS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAccessType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> JobAccessType
		{
			get
			{
				return this._JobAccessType;
			}
			set
			{
				if ((this._JobAccessType != value))
				{
					this.SendPropertyChanging();
					this._JobAccessType = value;
					this.SendPropertyChanged("JobAccessType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesManagerEmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductionManagerEmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeAccessType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EmployeeAccessType
		{
			get
			{
				return this._EmployeeAccessType;
			}
			set
			{
				if ((this._EmployeeAccessType != value))
				{
					this.SendPropertyChanging();
					this._EmployeeAccessType = value;
					this.SendPropertyChanged("EmployeeAccessType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalUserAccessType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExternalUserAccessType
		{
			get
			{
				return this._ExternalUserAccessType;
			}
			set
			{
				if ((this._ExternalUserAccessType != value))
				{
					this.SendPropertyChanging();
					this._ExternalUserAccessType = value;
					this.SendPropertyChanged("ExternalUserAccessType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PricelistID
		{
			get
			{
				return this._PricelistID;
			}
			set
			{
				if ((this._PricelistID != value))
				{
					this.SendPropertyChanging();
					this._PricelistID = value;
					this.SendPropertyChanged("PricelistID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageSaleOverride", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> MileageSaleOverride
		{
			get
			{
				return this._MileageSaleOverride;
			}
			set
			{
				if ((this._MileageSaleOverride != value))
				{
					this.SendPropertyChanging();
					this._MileageSaleOverride = value;
					this.SendPropertyChanged("MileageSaleOverride");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PipelineId
		{
			get
			{
				return this._PipelineId;
			}
			set
			{
				if ((this._PipelineId != value))
				{
					this.SendPropertyChanging();
					this._PipelineId = value;
					this.SendPropertyChanged("PipelineId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SubsistenceAllowanceAllowed
		{
			get
			{
				return this._SubsistenceAllowanceAllowed;
			}
			set
			{
				if ((this._SubsistenceAllowanceAllowed != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceAllowed = value;
					this.SendPropertyChanged("SubsistenceAllowanceAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageEntryAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MileageEntryAllowed
		{
			get
			{
				return this._MileageEntryAllowed;
			}
			set
			{
				if ((this._MileageEntryAllowed != value))
				{
					this.SendPropertyChanging();
					this._MileageEntryAllowed = value;
					this.SendPropertyChanged("MileageEntryAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingExternalExpenseType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BillingExternalExpenseType
		{
			get
			{
				return this._BillingExternalExpenseType;
			}
			set
			{
				if ((this._BillingExternalExpenseType != value))
				{
					this.SendPropertyChanging();
					this._BillingExternalExpenseType = value;
					this.SendPropertyChanged("BillingExternalExpenseType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingExternalExpenseUnitAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> BillingExternalExpenseUnitAmount
		{
			get
			{
				return this._BillingExternalExpenseUnitAmount;
			}
			set
			{
				if ((this._BillingExternalExpenseUnitAmount != value))
				{
					this.SendPropertyChanging();
					this._BillingExternalExpenseUnitAmount = value;
					this.SendPropertyChanged("BillingExternalExpenseUnitAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingMileageType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BillingMileageType
		{
			get
			{
				return this._BillingMileageType;
			}
			set
			{
				if ((this._BillingMileageType != value))
				{
					this.SendPropertyChanging();
					this._BillingMileageType = value;
					this.SendPropertyChanged("BillingMileageType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingMileageUnitAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> BillingMileageUnitAmount
		{
			get
			{
				return this._BillingMileageUnitAmount;
			}
			set
			{
				if ((this._BillingMileageUnitAmount != value))
				{
					this.SendPropertyChanging();
					this._BillingMileageUnitAmount = value;
					this.SendPropertyChanged("BillingMileageUnitAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingTimeEntryTravelTimeType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BillingTimeEntryTravelTimeType
		{
			get
			{
				return this._BillingTimeEntryTravelTimeType;
			}
			set
			{
				if ((this._BillingTimeEntryTravelTimeType != value))
				{
					this.SendPropertyChanging();
					this._BillingTimeEntryTravelTimeType = value;
					this.SendPropertyChanged("BillingTimeEntryTravelTimeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingTimeEntryTravelTimeUnitAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> BillingTimeEntryTravelTimeUnitAmount
		{
			get
			{
				return this._BillingTimeEntryTravelTimeUnitAmount;
			}
			set
			{
				if ((this._BillingTimeEntryTravelTimeUnitAmount != value))
				{
					this.SendPropertyChanging();
					this._BillingTimeEntryTravelTimeUnitAmount = value;
					this.SendPropertyChanged("BillingTimeEntryTravelTimeUnitAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoMakeTalratorAdjustment", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DoMakeTalratorAdjustment
		{
			get
			{
				return this._DoMakeTalratorAdjustment;
			}
			set
			{
				if ((this._DoMakeTalratorAdjustment != value))
				{
					this.SendPropertyChanging();
					this._DoMakeTalratorAdjustment = value;
					this.SendPropertyChanged("DoMakeTalratorAdjustment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEntryInstruction", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string TimeEntryInstruction
		{
			get
			{
				return this._TimeEntryInstruction;
			}
			set
			{
				if ((this._TimeEntryInstruction != value))
				{
					this.SendPropertyChanging();
					this._TimeEntryInstruction = value;
					this.SendPropertyChanged("TimeEntryInstruction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceLookupDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> PriceLookupDate
		{
			get
			{
				return this._PriceLookupDate;
			}
			set
			{
				if ((this._PriceLookupDate != value))
				{
					this.SendPropertyChanging();
					this._PriceLookupDate = value;
					this.SendPropertyChanged("PriceLookupDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ExpenseEntryAllowed
		{
			get
			{
				return this._ExpenseEntryAllowed;
			}
			set
			{
				if ((this._ExpenseEntryAllowed != value))
				{
					this.SendPropertyChanging();
					this._ExpenseEntryAllowed = value;
					this.SendPropertyChanged("ExpenseEntryAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceGrpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SubsistenceAllowanceGrpId
		{
			get
			{
				return this._SubsistenceAllowanceGrpId;
			}
			set
			{
				if ((this._SubsistenceAllowanceGrpId != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceGrpId = value;
					this.SendPropertyChanged("SubsistenceAllowanceGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageGrpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MileageGrpId
		{
			get
			{
				return this._MileageGrpId;
			}
			set
			{
				if ((this._MileageGrpId != value))
				{
					this.SendPropertyChanging();
					this._MileageGrpId = value;
					this.SendPropertyChanged("MileageGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReview", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastReview
		{
			get
			{
				return this._LastReview;
			}
			set
			{
				if ((this._LastReview != value))
				{
					this.SendPropertyChanging();
					this._LastReview = value;
					this.SendPropertyChanged("LastReview");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDeptorId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DeliveryDeptorId
		{
			get
			{
				return this._DeliveryDeptorId;
			}
			set
			{
				if ((this._DeliveryDeptorId != value))
				{
					this.SendPropertyChanging();
					this._DeliveryDeptorId = value;
					this.SendPropertyChanged("DeliveryDeptorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCouponType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TicketCouponType
		{
			get
			{
				return this._TicketCouponType;
			}
			set
			{
				if ((this._TicketCouponType != value))
				{
					this.SendPropertyChanging();
					this._TicketCouponType = value;
					this.SendPropertyChanged("TicketCouponType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Emp", Storage="_CreateEmp", ThisKey="CreateEmpId", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
		public Emp CreateEmp
		{
			get
			{
				return this._CreateEmp.Entity;
			}
			set
			{
				Emp previousValue = this._CreateEmp.Entity;
				if (((previousValue != value) 
							|| (this._CreateEmp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CreateEmp.Entity = null;
						previousValue.Job = null;
					}
					this._CreateEmp.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("CreateEmp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Comp", Storage="_Comp", ThisKey="SelID", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
		public Comp Comp
		{
			get
			{
				return this._Comp.Entity;
			}
			set
			{
				Comp previousValue = this._Comp.Entity;
				if (((previousValue != value) 
							|| (this._Comp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Comp.Entity = null;
						previousValue.Job = null;
					}
					this._Comp.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("Comp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_FinPostSpec", Storage="_FinPostSpec", ThisKey="SelID,PostSpecId", OtherKey="CompId,PostSpecId", IsUnique=true, IsForeignKey=false)]
		public FinPostSpec FinPostSpec
		{
			get
			{
				return this._FinPostSpec.Entity;
			}
			set
			{
				FinPostSpec previousValue = this._FinPostSpec.Entity;
				if (((previousValue != value) 
							|| (this._FinPostSpec.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinPostSpec.Entity = null;
						previousValue.Job = null;
					}
					this._FinPostSpec.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("FinPostSpec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessContact_Job", Storage="_RessContact", ThisKey="KonID", OtherKey="RessID", IsForeignKey=true)]
		public RessContact RessContact
		{
			get
			{
				return this._RessContact.Entity;
			}
			set
			{
				RessContact previousValue = this._RessContact.Entity;
				if (((previousValue != value) 
							|| (this._RessContact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessContact.Entity = null;
						previousValue.Jobs.Remove(this);
					}
					this._RessContact.Entity = value;
					if ((value != null))
					{
						value.Jobs.Add(this);
						this._KonID = value.RessID;
					}
					else
					{
						this._KonID = default(Nullable<int>);
					}
					this.SendPropertyChanged("RessContact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Pricelist", Storage="_Pricelist", ThisKey="PricelistID", OtherKey="PriceListId", IsUnique=true, IsForeignKey=false)]
		public Pricelist Pricelist
		{
			get
			{
				return this._Pricelist.Entity;
			}
			set
			{
				Pricelist previousValue = this._Pricelist.Entity;
				if (((previousValue != value)
							|| (this._Pricelist.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Pricelist.Entity = null;
						previousValue.Job = null;
					}
					this._Pricelist.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("Pricelist");
				}
			}
		}

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				System.ComponentModel.PropertyChangingEventHandler previousHandler = this.propertyChangingHandler;
				System.ComponentModel.PropertyChangingEventHandler expectedHandler;
				do
				{
					expectedHandler = previousHandler;
					System.ComponentModel.PropertyChangingEventHandler handler2 = ((System.ComponentModel.PropertyChangingEventHandler)(System.Delegate.Combine(expectedHandler, value)));
					previousHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, handler2, expectedHandler);
				}
				while (!object.ReferenceEquals(previousHandler, expectedHandler));
			}
			remove
			{
				System.ComponentModel.PropertyChangingEventHandler previousHandler = this.propertyChangingHandler;
				System.ComponentModel.PropertyChangingEventHandler expectedHandler;
				do
				{
					expectedHandler = previousHandler;
					System.ComponentModel.PropertyChangingEventHandler handler2 = ((System.ComponentModel.PropertyChangingEventHandler)(System.Delegate.Remove(expectedHandler, value)));
					previousHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, handler2, expectedHandler);
				}
				while (!object.ReferenceEquals(previousHandler, expectedHandler));
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				System.ComponentModel.PropertyChangedEventHandler previousHandler = this.propertyChangedHandler;
				System.ComponentModel.PropertyChangedEventHandler expectedHandler;
				do
				{
					expectedHandler = previousHandler;
					System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(expectedHandler, value)));
					previousHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler2, expectedHandler);
				}
				while (!object.ReferenceEquals(previousHandler, expectedHandler));
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler previousHandler = this.propertyChangedHandler;
				System.ComponentModel.PropertyChangedEventHandler expectedHandler;
				do
				{
					expectedHandler = previousHandler;
					System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(expectedHandler, value)));
					previousHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler2, expectedHandler);
				}
				while (!object.ReferenceEquals(previousHandler, expectedHandler));
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.propertyChangingHandler != null))
			{
				this.propertyChangingHandler(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChangedHandler != null))
			{
				this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
