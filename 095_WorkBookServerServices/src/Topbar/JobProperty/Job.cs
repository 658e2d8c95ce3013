/*
 * Maps a row of the dbo.Job table to an object that LINQ to SQL tracks and a domain service can
 * expose. Each mapped property keeps its value in a same-named field with a leading underscore.
 * The setter acts only on a real change: it raises PropertyChanging before the write and
 * PropertyChanged with the property name after it, which is how a DataContext learns what to
 * update. Every column opts out of update checks, so updates find the row by JobID alone. Three
 * one-to-one associations keep both ends linked through the partner's Job property, and the nested
 * metadata class marks them for inclusion in serialized results.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Topbar.JobProperty {
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ServiceModel.DomainServices.Server;

	/// <summary>
	/// The Table attribute binds the class to dbo.Job for LINQ to SQL. MetadataTypeAttribute points
	/// at the nested JobMetadata class, whose attributes are read as if they sat on the matching
	/// properties here. That is how the associations receive IncludeAttribute even though Comp,
	/// CreateEmp and FinPostSpec below do not carry it themselves.
	/// </summary>
	[Table(Name="dbo.Job")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobMetadata))]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance is shared by every Job and every property, so PropertyChanging is always
		/// raised with an empty property name. A handler therefore learns only that some member is
		/// about to change, never which one. Because it is static, no allocation happens per setter
		/// call, unlike SendPropertyChanged, which builds new arguments each time.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;

		/// <summary>
		/// Backing field for the job name. A new instance holds null here although the column is
		/// NOT NULL, so a value must be assigned before insert.
		/// </summary>
		private string _JobNavn;
		
		/// <summary>
		/// A non-nullable int like this one has no null state to signal a missing value, so a new
		/// Job writes 0 to the NOT NULL column unless something is assigned.
		/// </summary>
		private int _ProjektID;
		
		private int _JobStatusID;
		
		/// <summary>
		/// Held as int although the column is SmallInt. A value such as 40000 fits this field but
		/// lies outside the column range of -32768 to 32767, so it only fails when the change is
		/// submitted.
		/// </summary>
		private int _JobTypeID;
		
		private string _Statusnote;
		
		private string _NextStepnote;
		
		/// <summary>
		/// Nullable&lt;DateTime&gt; fields map to nullable DateTime columns, and null is written as
		/// SQL NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _NextStepDato;
		
		private System.Nullable<System.DateTime> _LeveringsDato;
		
		/// <summary>
		/// Unlike the dates around it, this one is not nullable, so a new Job carries
		/// DateTime.MinValue (year 1) until assigned. SQL Server datetime starts in 1753, so an
		/// insert with the default value cannot be stored.
		/// </summary>
		private System.DateTime _AfslutningsDato;
		
		private int _JobAnsvarID;
		
		/// <summary>
		/// Also the local key of two associations. On its own it joins Comp through CompID, and
		/// together with _PostSpecId it joins FinPostSpec through CompId and PostSpecId.
		/// </summary>
		private int _SelID;
		
		private int _TeamID;

		private bool _Public;
		
		private string _JobRefKey;
		
		/// <summary>
		/// Non-nullable like _AfslutningsDato, so default(DateTime) sits here until a value is
		/// assigned, with the same 1753 lower bound on insert.
		/// </summary>
		private System.DateTime _CreateDate;
		
		private bool _DebitFlg;
		
		/// <summary>
		/// Stored as float to match the 4-byte Real column. The setter compares with !=, which is
		/// exact: setting 0.1f twice raises no events the second time. NaN never equals itself, so
		/// assigning NaN over NaN raises both events again.
		/// </summary>
		private float _CompletePhase;
		
		private bool _JobTaskActive;
		
		private bool _JobTaskUseAllDays;
		
		private int _JobRessAnsvarID;
		
		private int _TimeRegAllow;
		
		private string _JobBeskrivelse;
		
		private string _JobFolderDalratra;
		
		private bool _JobFolderArkiveret;
		
		private System.Nullable<int> _ProstatusID;
		
		private System.Nullable<int> _ProductID;
		
		private System.Nullable<System.DateTime> _JobStart;
		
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
		
		/// <summary>
		/// A bit flag; like every bool field here it starts false on a new Job.
		/// </summary>
		private bool _TemplateJob;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private bool _SuppTxtRequested;
		
		private System.Nullable<int> _JobFldPri;
		
		private System.Nullable<int> _JobFldPriTemplateId;
		
		private System.Nullable<int> _JobFldSec;
		
		private System.Nullable<int> _JobFldSecTemplateId;
		
		/// <summary>
		/// Read from a fixed-length nchar(10) column, which SQL Server pads with trailing spaces. A
		/// stored "AB" therefore comes back as "AB" followed by eight spaces, and assigning the
		/// unpadded "AB" then compares unequal and marks the row changed.
		/// </summary>
		private string _tFldID;
		
		private System.Nullable<int> _CompDepId;
		
		private int _ExpAccMtd;
		
		private System.Nullable<int> _ExpDefaultAccId;
		
		/// <summary>
		/// Local key of the CreateEmp association, matched against Emp.EmpId; when it is null, no
		/// Emp row can match.
		/// </summary>
		private System.Nullable<int> _CreateEmpId;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		private System.Nullable<int> _DebId;
		
		private System.Nullable<int> _ChkListId;
		
		private System.Nullable<int> _PostMethodTime;
		
		private System.Nullable<int> _PostMethodMat;
		
		private System.Nullable<int> _PostMethodExt;
		
		private System.Nullable<int> _HelpdeskStatusID;
		
		private bool _IsMediaJob;
		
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
		
		/// <summary>
		/// Second half of the composite key joining FinPostSpec, paired with _SelID. When it is
		/// null, no FinPostSpec row can match.
		/// </summary>
		private System.Nullable<int> _PostSpecId;
		
		private System.Nullable<System.DateTime> _TmpDate;
		
		private bool _VouchRegAllowed;
		
		private bool _MaterialRegAllowed;
		
		private System.Nullable<int> _CustGrpId;
		
		private System.Nullable<int> _CustSegmentId;
		
		private bool _RetainerJob;
		
		private string _ImportCd;
		
		private System.Nullable<int> _BonusType;
		
		private System.Nullable<int> _BonusResourceShareType;
		
		/// <summary>
		/// The column scale is four decimal places here, while the other decimal columns in this
		/// class use a scale of two. A value with more fraction digits than the scale does not come
		/// back from the database unchanged.
		/// </summary>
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
		
		private System.Nullable<int> _PricelistID;
		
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
		
		/// <summary>
		/// Holder for the related Comp. EntityRef is a struct, and in its default state it has
		/// neither loaded nor been assigned a value, which the Comp setter checks through
		/// HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<Comp> _Comp;
		
		/// <summary>
		/// Holder for the Emp reached through _CreateEmpId, with the same default-state rule as
		/// _Comp.
		/// </summary>
		private EntityRef<Emp> _CreateEmp;
		
		/// <summary>
		/// Holder for the FinPostSpec reached through the two-column key formed by _SelID and
		/// _PostSpecId.
		/// </summary>
		private EntityRef<FinPostSpec> _FinPostSpec;
		
		/// <summary>
		/// Puts each association holder into its default state, so every relation reports no loaded
		/// or assigned value until its setter first runs. The scalar fields keep their language
		/// defaults.
		/// </summary>
		public Job() {
			this._Comp = default(EntityRef<Comp>);
			this._CreateEmp = default(EntityRef<Emp>);
			this._FinPostSpec = default(EntityRef<FinPostSpec>);
		}
		
		/// <summary>
		/// Primary key, and the only column LINQ to SQL uses to locate this row on update or
		/// delete, since every column here opts out of update checks. LINQ to SQL refuses to submit
		/// a changed identity member of a tracked object, so treat this value as fixed once the Job
		/// is attached.
		/// </summary>
		[Column(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID {
			get {
				return this._JobID;
			}
			set {
				// Skips the events when nothing changed, so rewriting the current value does not
				// mark the entity as modified. The order matters: PropertyChanging fires while the
				// field still holds the old value, which lets a change tracker record the original
				// state before the write.
				if ((this._JobID != value)) {
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means the column rejects null. An empty string
		/// passes the mapping, and text longer than 255 characters exceeds the column.
		/// </summary>
		[Column(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn {
			get {
				return this._JobNavn;
			}
			set {
				// String != compares contents, not references, so assigning an equal copy raises
				// no events. Null and an empty string count as different values and do trigger a
				// change.
				if ((this._JobNavn != value)) {
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[Column(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProjektID {
			get {
				return this._ProjektID;
			}
			set {
				if ((this._ProjektID != value)) {
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		[Column(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobStatusID {
			get {
				return this._JobStatusID;
			}
			set {
				if ((this._JobStatusID != value)) {
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		/// <summary>
		/// Reading widens the SmallInt column into this int, so every stored value fits. Only
		/// writes can go out of range.
		/// </summary>
		[Column(Storage="_JobTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobTypeID {
			get {
				return this._JobTypeID;
			}
			set {
				if ((this._JobTypeID != value)) {
					this.SendPropertyChanging();
					this._JobTypeID = value;
					this.SendPropertyChanged("JobTypeID");
				}
			}
		}
		
		/// <summary>
		/// A nullable string like this one maps null straight to SQL NULL. The 2000-character limit
		/// belongs to the column and is not checked by the setter.
		/// </summary>
		[Column(Storage="_Statusnote", DbType="nvarchar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string Statusnote {
			get {
				return this._Statusnote;
			}
			set {
				if ((this._Statusnote != value)) {
					this.SendPropertyChanging();
					this._Statusnote = value;
					this.SendPropertyChanged("Statusnote");
				}
			}
		}
		
		[Column(Storage="_NextStepnote", DbType="nvarchar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string NextStepnote {
			get {
				return this._NextStepnote;
			}
			set {
				if ((this._NextStepnote != value)) {
					this.SendPropertyChanging();
					this._NextStepnote = value;
					this.SendPropertyChanged("NextStepnote");
				}
			}
		}
		
		[Column(Storage="_NextStepDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> NextStepDato {
			get {
				return this._NextStepDato;
			}
			set {
				// The lifted != on Nullable<DateTime> treats two nulls as equal and treats null
				// versus any date as different, so clearing an already empty date raises nothing.
				if ((this._NextStepDato != value)) {
					this.SendPropertyChanging();
					this._NextStepDato = value;
					this.SendPropertyChanged("NextStepDato");
				}
			}
		}
		
		[Column(Storage="_LeveringsDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LeveringsDato {
			get {
				return this._LeveringsDato;
			}
			set {
				if ((this._LeveringsDato != value)) {
					this.SendPropertyChanging();
					this._LeveringsDato = value;
					this.SendPropertyChanged("LeveringsDato");
				}
			}
		}
		
		/// <summary>
		/// Without a nullable wrapper, the type itself satisfies the NOT NULL rule, but the year-1
		/// default still has to be replaced before insert.
		/// </summary>
		[Column(Storage="_AfslutningsDato", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime AfslutningsDato {
			get {
				return this._AfslutningsDato;
			}
			set {
				// DateTime equality looks only at ticks and ignores Kind, so the same date with a
				// different time of day counts as a change, while a Utc and a Local value with
				// equal ticks do not.
				if ((this._AfslutningsDato != value)) {
					this.SendPropertyChanging();
					this._AfslutningsDato = value;
					this.SendPropertyChanged("AfslutningsDato");
				}
			}
		}
		
		[Column(Storage="_JobAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobAnsvarID {
			get {
				return this._JobAnsvarID;
			}
			set {
				if ((this._JobAnsvarID != value)) {
					this.SendPropertyChanging();
					this._JobAnsvarID = value;
					this.SendPropertyChanged("JobAnsvarID");
				}
			}
		}
		
		/// <summary>
		/// SelID feeds two associations, but this setter raises only SelID events and does not
		/// clear Comp or FinPostSpec, so a loaded partner can remain for the old key.
		/// </summary>
		[Column(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID {
			get {
				return this._SelID;
			}
			set {
				if ((this._SelID != value)) {
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		[Column(Storage="_TeamID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TeamID {
			get {
				return this._TeamID;
			}
			set {
				if ((this._TeamID != value)) {
					this.SendPropertyChanging();
					this._TeamID = value;
					this.SendPropertyChanged("TeamID");
				}
			}
		}
		
		/// <summary>
		/// The name is bracketed because PUBLIC is a reserved word in T-SQL; without the brackets
		/// the generated SQL would not parse. The property keeps the plain name Public.
		/// </summary>
		[Column(Name="[Public]", Storage="_Public", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Public {
			get {
				return this._Public;
			}
			set {
				if ((this._Public != value)) {
					this.SendPropertyChanging();
					this._Public = value;
					this.SendPropertyChanged("Public");
				}
			}
		}
		
		[Column(Storage="_JobRefKey", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string JobRefKey {
			get {
				return this._JobRefKey;
			}
			set {
				if ((this._JobRefKey != value)) {
					this.SendPropertyChanging();
					this._JobRefKey = value;
					this.SendPropertyChanged("JobRefKey");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable like AfslutningsDato, so it also needs a value before insert; nothing in
		/// this class fills it in.
		/// </summary>
		[Column(Storage="_CreateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreateDate {
			get {
				return this._CreateDate;
			}
			set {
				if ((this._CreateDate != value)) {
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so a new Job writes 0 for each of them unless
		/// set to true.
		/// </summary>
		[Column(Storage="_DebitFlg", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DebitFlg {
			get {
				return this._DebitFlg;
			}
			set {
				if ((this._DebitFlg != value)) {
					this.SendPropertyChanging();
					this._DebitFlg = value;
					this.SendPropertyChanged("DebitFlg");
				}
			}
		}
		
		[Column(Storage="_CompletePhase", DbType="Real NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public float CompletePhase {
			get {
				return this._CompletePhase;
			}
			set {
				// Float inequality is exact, so two values that print alike but differ in the last
				// bit still count as a change.
				if ((this._CompletePhase != value)) {
					this.SendPropertyChanging();
					this._CompletePhase = value;
					this.SendPropertyChanged("CompletePhase");
				}
			}
		}
		
		[Column(Storage="_JobTaskActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool JobTaskActive {
			get {
				return this._JobTaskActive;
			}
			set {
				if ((this._JobTaskActive != value)) {
					this.SendPropertyChanging();
					this._JobTaskActive = value;
					this.SendPropertyChanged("JobTaskActive");
				}
			}
		}
		
		[Column(Storage="_JobTaskUseAllDays", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool JobTaskUseAllDays {
			get {
				return this._JobTaskUseAllDays;
			}
			set {
				if ((this._JobTaskUseAllDays != value)) {
					this.SendPropertyChanging();
					this._JobTaskUseAllDays = value;
					this.SendPropertyChanged("JobTaskUseAllDays");
				}
			}
		}
		
		[Column(Storage="_JobRessAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobRessAnsvarID {
			get {
				return this._JobRessAnsvarID;
			}
			set {
				if ((this._JobRessAnsvarID != value)) {
					this.SendPropertyChanging();
					this._JobRessAnsvarID = value;
					this.SendPropertyChanged("JobRessAnsvarID");
				}
			}
		}
		
		/// <summary>
		/// Another int held for a SmallInt column. A value such as -40000 is accepted here but
		/// fails when submitted, because the column stops at -32768.
		/// </summary>
		[Column(Storage="_TimeRegAllow", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TimeRegAllow {
			get {
				return this._TimeRegAllow;
			}
			set {
				if ((this._TimeRegAllow != value)) {
					this.SendPropertyChanging();
					this._TimeRegAllow = value;
					this.SendPropertyChanged("TimeRegAllow");
				}
			}
		}
		
		/// <summary>
		/// NText is the legacy large-text type; the string may be of any length, and null is
		/// allowed.
		/// </summary>
		[Column(Storage="_JobBeskrivelse", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string JobBeskrivelse {
			get {
				return this._JobBeskrivelse;
			}
			set {
				if ((this._JobBeskrivelse != value)) {
					this.SendPropertyChanging();
					this._JobBeskrivelse = value;
					this.SendPropertyChanged("JobBeskrivelse");
				}
			}
		}
		
		/// <summary>
		/// nvarchar(200): text longer than 200 characters fits the property but not the column.
		/// </summary>
		[Column(Storage="_JobFolderDalratra", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string JobFolderDalratra {
			get {
				return this._JobFolderDalratra;
			}
			set {
				if ((this._JobFolderDalratra != value)) {
					this.SendPropertyChanging();
					this._JobFolderDalratra = value;
					this.SendPropertyChanged("JobFolderDalratra");
				}
			}
		}
		
		[Column(Storage="_JobFolderArkiveret", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool JobFolderArkiveret {
			get {
				return this._JobFolderArkiveret;
			}
			set {
				if ((this._JobFolderArkiveret != value)) {
					this.SendPropertyChanging();
					this._JobFolderArkiveret = value;
					this.SendPropertyChanged("JobFolderArkiveret");
				}
			}
		}
		
		/// <summary>
		/// Nullable int columns like this one are written as NULL when left unset, unlike the NOT
		/// NULL ints earlier in the class, which default to 0.
		/// </summary>
		[Column(Storage="_ProstatusID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProstatusID {
			get {
				return this._ProstatusID;
			}
			set {
				if ((this._ProstatusID != value)) {
					this.SendPropertyChanging();
					this._ProstatusID = value;
					this.SendPropertyChanged("ProstatusID");
				}
			}
		}
		
		[Column(Storage="_ProductID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProductID {
			get {
				return this._ProductID;
			}
			set {
				if ((this._ProductID != value)) {
					this.SendPropertyChanging();
					this._ProductID = value;
					this.SendPropertyChanged("ProductID");
				}
			}
		}
		
		[Column(Storage="_JobStart", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> JobStart {
			get {
				return this._JobStart;
			}
			set {
				if ((this._JobStart != value)) {
					this.SendPropertyChanging();
					this._JobStart = value;
					this.SendPropertyChanged("JobStart");
				}
			}
		}
		
		[Column(Storage="_RessDepID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessDepID {
			get {
				return this._RessDepID;
			}
			set {
				if ((this._RessDepID != value)) {
					this.SendPropertyChanging();
					this._RessDepID = value;
					this.SendPropertyChanged("RessDepID");
				}
			}
		}
		
		[Column(Storage="_KonID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> KonID {
			get {
				return this._KonID;
			}
			set {
				if ((this._KonID != value)) {
					this.SendPropertyChanging();
					this._KonID = value;
					this.SendPropertyChanged("KonID");
				}
			}
		}
		
		[Column(Storage="_ClientProductID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ClientProductID {
			get {
				return this._ClientProductID;
			}
			set {
				if ((this._ClientProductID != value)) {
					this.SendPropertyChanging();
					this._ClientProductID = value;
					this.SendPropertyChanged("ClientProductID");
				}
			}
		}
		
		[Column(Storage="_AdminOnly", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AdminOnly {
			get {
				return this._AdminOnly;
			}
			set {
				if ((this._AdminOnly != value)) {
					this.SendPropertyChanging();
					this._AdminOnly = value;
					this.SendPropertyChanged("AdminOnly");
				}
			}
		}
		
		[Column(Storage="_FinKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FinKey {
			get {
				return this._FinKey;
			}
			set {
				if ((this._FinKey != value)) {
					this.SendPropertyChanging();
					this._FinKey = value;
					this.SendPropertyChanged("FinKey");
				}
			}
		}
		
		/// <summary>
		/// One of the few NOT NULL ints among the later columns, so a new Job stores 0 here unless
		/// assigned.
		/// </summary>
		[Column(Storage="_JournNo", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JournNo {
			get {
				return this._JournNo;
			}
			set {
				if ((this._JournNo != value)) {
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 50 characters. A 51-character order number, for example, is
		/// accepted by the setter and only fails when the change reaches the database.
		/// </summary>
		[Column(Storage="_CustOrderNo", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string CustOrderNo {
			get {
				return this._CustOrderNo;
			}
			set {
				if ((this._CustOrderNo != value)) {
					this.SendPropertyChanging();
					this._CustOrderNo = value;
					this.SendPropertyChanged("CustOrderNo");
				}
			}
		}
		
		[Column(Storage="_CustAccountNo", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string CustAccountNo {
			get {
				return this._CustAccountNo;
			}
			set {
				if ((this._CustAccountNo != value)) {
					this.SendPropertyChanging();
					this._CustAccountNo = value;
					this.SendPropertyChanged("CustAccountNo");
				}
			}
		}
		
		/// <summary>
		/// The five Code columns share one shape: nullable, up to 100 characters, same change
		/// pattern. Each raises events under its own name, so bindings can tell them apart.
		/// </summary>
		[Column(Storage="_Code01", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code01 {
			get {
				return this._Code01;
			}
			set {
				if ((this._Code01 != value)) {
					this.SendPropertyChanging();
					this._Code01 = value;
					this.SendPropertyChanged("Code01");
				}
			}
		}
		
		[Column(Storage="_Code02", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code02 {
			get {
				return this._Code02;
			}
			set {
				if ((this._Code02 != value)) {
					this.SendPropertyChanging();
					this._Code02 = value;
					this.SendPropertyChanged("Code02");
				}
			}
		}
		
		[Column(Storage="_Code03", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code03 {
			get {
				return this._Code03;
			}
			set {
				if ((this._Code03 != value)) {
					this.SendPropertyChanging();
					this._Code03 = value;
					this.SendPropertyChanged("Code03");
				}
			}
		}
		
		[Column(Storage="_Code04", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code04 {
			get {
				return this._Code04;
			}
			set {
				if ((this._Code04 != value)) {
					this.SendPropertyChanging();
					this._Code04 = value;
					this.SendPropertyChanged("Code04");
				}
			}
		}
		
		[Column(Storage="_Code05", DbType="nvarchar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Code05 {
			get {
				return this._Code05;
			}
			set {
				if ((this._Code05 != value)) {
					this.SendPropertyChanging();
					this._Code05 = value;
					this.SendPropertyChanged("Code05");
				}
			}
		}
		
		[Column(Storage="_TemplateJob", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TemplateJob {
			get {
				return this._TemplateJob;
			}
			set {
				if ((this._TemplateJob != value)) {
					this.SendPropertyChanging();
					this._TemplateJob = value;
					this.SendPropertyChanged("TemplateJob");
				}
			}
		}
		
		[Column(Storage="_PostDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> PostDate {
			get {
				return this._PostDate;
			}
			set {
				if ((this._PostDate != value)) {
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[Column(Storage="_SuppTxtRequested", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SuppTxtRequested {
			get {
				return this._SuppTxtRequested;
			}
			set {
				if ((this._SuppTxtRequested != value)) {
					this.SendPropertyChanging();
					this._SuppTxtRequested = value;
					this.SendPropertyChanged("SuppTxtRequested");
				}
			}
		}
		
		/// <summary>
		/// JobFldPri and JobFldSec each have their own template id column, and this class keeps all
		/// four values independent of one another.
		/// </summary>
		[Column(Storage="_JobFldPri", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> JobFldPri {
			get {
				return this._JobFldPri;
			}
			set {
				if ((this._JobFldPri != value)) {
					this.SendPropertyChanging();
					this._JobFldPri = value;
					this.SendPropertyChanged("JobFldPri");
				}
			}
		}
		
		[Column(Storage="_JobFldPriTemplateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> JobFldPriTemplateId {
			get {
				return this._JobFldPriTemplateId;
			}
			set {
				if ((this._JobFldPriTemplateId != value)) {
					this.SendPropertyChanging();
					this._JobFldPriTemplateId = value;
					this.SendPropertyChanged("JobFldPriTemplateId");
				}
			}
		}
		
		[Column(Storage="_JobFldSec", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> JobFldSec {
			get {
				return this._JobFldSec;
			}
			set {
				if ((this._JobFldSec != value)) {
					this.SendPropertyChanging();
					this._JobFldSec = value;
					this.SendPropertyChanged("JobFldSec");
				}
			}
		}
		
		[Column(Storage="_JobFldSecTemplateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> JobFldSecTemplateId {
			get {
				return this._JobFldSecTemplateId;
			}
			set {
				if ((this._JobFldSecTemplateId != value)) {
					this.SendPropertyChanging();
					this._JobFldSecTemplateId = value;
					this.SendPropertyChanged("JobFldSecTemplateId");
				}
			}
		}
		
		/// <summary>
		/// The property keeps the lower-case leading letter of its name, and that same casing is
		/// what PropertyChanged reports, so bindings must use it exactly.
		/// </summary>
		[Column(Storage="_tFldID", DbType="nchar(10)", UpdateCheck=UpdateCheck.Never)]
		public string tFldID {
			get {
				return this._tFldID;
			}
			set {
				if ((this._tFldID != value)) {
					this.SendPropertyChanging();
					this._tFldID = value;
					this.SendPropertyChanged("tFldID");
				}
			}
		}
		
		[Column(Storage="_CompDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CompDepId {
			get {
				return this._CompDepId;
			}
			set {
				if ((this._CompDepId != value)) {
					this.SendPropertyChanging();
					this._CompDepId = value;
					this.SendPropertyChanged("CompDepId");
				}
			}
		}
		
		[Column(Storage="_ExpAccMtd", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ExpAccMtd {
			get {
				return this._ExpAccMtd;
			}
			set {
				if ((this._ExpAccMtd != value)) {
					this.SendPropertyChanging();
					this._ExpAccMtd = value;
					this.SendPropertyChanged("ExpAccMtd");
				}
			}
		}
		
		[Column(Storage="_ExpDefaultAccId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExpDefaultAccId {
			get {
				return this._ExpDefaultAccId;
			}
			set {
				if ((this._ExpDefaultAccId != value)) {
					this.SendPropertyChanging();
					this._ExpDefaultAccId = value;
					this.SendPropertyChanged("ExpDefaultAccId");
				}
			}
		}
		
		/// <summary>
		/// Changing this id neither reloads nor clears CreateEmp; the key and the association are
		/// updated independently by their own setters.
		/// </summary>
		[Column(Storage="_CreateEmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreateEmpId {
			get {
				return this._CreateEmpId;
			}
			set {
				if ((this._CreateEmpId != value)) {
					this.SendPropertyChanging();
					this._CreateEmpId = value;
					this.SendPropertyChanged("CreateEmpId");
				}
			}
		}
		
		[Column(Storage="_TmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TmpId {
			get {
				return this._TmpId;
			}
			set {
				if ((this._TmpId != value)) {
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[Column(Storage="_TmpCd", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
		public string TmpCd {
			get {
				return this._TmpCd;
			}
			set {
				if ((this._TmpCd != value)) {
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		
		[Column(Storage="_DebId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DebId {
			get {
				return this._DebId;
			}
			set {
				if ((this._DebId != value)) {
					this.SendPropertyChanging();
					this._DebId = value;
					this.SendPropertyChanged("DebId");
				}
			}
		}
		
		[Column(Storage="_ChkListId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ChkListId {
			get {
				return this._ChkListId;
			}
			set {
				if ((this._ChkListId != value)) {
					this.SendPropertyChanging();
					this._ChkListId = value;
					this.SendPropertyChanged("ChkListId");
				}
			}
		}
		
		/// <summary>
		/// PostMethodTime, PostMethodMat and PostMethodExt are three independent nullable ints;
		/// setting one raises events for that one only.
		/// </summary>
		[Column(Storage="_PostMethodTime", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PostMethodTime {
			get {
				return this._PostMethodTime;
			}
			set {
				if ((this._PostMethodTime != value)) {
					this.SendPropertyChanging();
					this._PostMethodTime = value;
					this.SendPropertyChanged("PostMethodTime");
				}
			}
		}
		
		[Column(Storage="_PostMethodMat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PostMethodMat {
			get {
				return this._PostMethodMat;
			}
			set {
				if ((this._PostMethodMat != value)) {
					this.SendPropertyChanging();
					this._PostMethodMat = value;
					this.SendPropertyChanged("PostMethodMat");
				}
			}
		}
		
		[Column(Storage="_PostMethodExt", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PostMethodExt {
			get {
				return this._PostMethodExt;
			}
			set {
				if ((this._PostMethodExt != value)) {
					this.SendPropertyChanging();
					this._PostMethodExt = value;
					this.SendPropertyChanged("PostMethodExt");
				}
			}
		}
		
		[Column(Storage="_HelpdeskStatusID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> HelpdeskStatusID {
			get {
				return this._HelpdeskStatusID;
			}
			set {
				if ((this._HelpdeskStatusID != value)) {
					this.SendPropertyChanging();
					this._HelpdeskStatusID = value;
					this.SendPropertyChanged("HelpdeskStatusID");
				}
			}
		}
		
		[Column(Storage="_IsMediaJob", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsMediaJob {
			get {
				return this._IsMediaJob;
			}
			set {
				if ((this._IsMediaJob != value)) {
					this.SendPropertyChanging();
					this._IsMediaJob = value;
					this.SendPropertyChanged("IsMediaJob");
				}
			}
		}
		
		[Column(Storage="_FlexTimeRegDisabled", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FlexTimeRegDisabled {
			get {
				return this._FlexTimeRegDisabled;
			}
			set {
				if ((this._FlexTimeRegDisabled != value)) {
					this.SendPropertyChanging();
					this._FlexTimeRegDisabled = value;
					this.SendPropertyChanged("FlexTimeRegDisabled");
				}
			}
		}
		
		/// <summary>
		/// Dim1 to Dim10 are ten parallel nullable int columns with identical handling. Only the
		/// event name differs, so each needs its own binding.
		/// </summary>
		[Column(Storage="_Dim1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim1 {
			get {
				return this._Dim1;
			}
			set {
				if ((this._Dim1 != value)) {
					this.SendPropertyChanging();
					this._Dim1 = value;
					this.SendPropertyChanged("Dim1");
				}
			}
		}
		
		[Column(Storage="_Dim2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim2 {
			get {
				return this._Dim2;
			}
			set {
				if ((this._Dim2 != value)) {
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
				}
			}
		}
		
		[Column(Storage="_Dim3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim3 {
			get {
				return this._Dim3;
			}
			set {
				if ((this._Dim3 != value)) {
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
				}
			}
		}
		
		[Column(Storage="_Dim4", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim4 {
			get {
				return this._Dim4;
			}
			set {
				if ((this._Dim4 != value)) {
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
				}
			}
		}
		
		[Column(Storage="_Dim5", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim5 {
			get {
				return this._Dim5;
			}
			set {
				if ((this._Dim5 != value)) {
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
				}
			}
		}
		
		[Column(Storage="_Dim6", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim6 {
			get {
				return this._Dim6;
			}
			set {
				if ((this._Dim6 != value)) {
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
				}
			}
		}
		
		[Column(Storage="_Dim7", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim7 {
			get {
				return this._Dim7;
			}
			set {
				if ((this._Dim7 != value)) {
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
				}
			}
		}
		
		[Column(Storage="_Dim8", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim8 {
			get {
				return this._Dim8;
			}
			set {
				if ((this._Dim8 != value)) {
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
				}
			}
		}
		
		[Column(Storage="_Dim9", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim9 {
			get {
				return this._Dim9;
			}
			set {
				if ((this._Dim9 != value)) {
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
				}
			}
		}
		
		[Column(Storage="_Dim10", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Dim10 {
			get {
				return this._Dim10;
			}
			set {
				if ((this._Dim10 != value)) {
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
				}
			}
		}
		
		[Column(Storage="_CountryId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CountryId {
			get {
				return this._CountryId;
			}
			set {
				if ((this._CountryId != value)) {
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		[Column(Storage="_DivisionId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DivisionId {
			get {
				return this._DivisionId;
			}
			set {
				if ((this._DivisionId != value)) {
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
				}
			}
		}
		
		[Column(Storage="_RegionId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RegionId {
			get {
				return this._RegionId;
			}
			set {
				if ((this._RegionId != value)) {
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
				}
			}
		}
		
		[Column(Storage="_PlatformId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PlatformId {
			get {
				return this._PlatformId;
			}
			set {
				if ((this._PlatformId != value)) {
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
				}
			}
		}
		
		[Column(Storage="_QualityLevelId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> QualityLevelId {
			get {
				return this._QualityLevelId;
			}
			set {
				if ((this._QualityLevelId != value)) {
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
				}
			}
		}
		
		[Column(Storage="_ExternalNum", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExternalNum {
			get {
				return this._ExternalNum;
			}
			set {
				if ((this._ExternalNum != value)) {
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}
		
		/// <summary>
		/// The DbType text appears here as NVarChar and elsewhere as lower-case nvarchar. SQL type
		/// names are case-insensitive, so the mapping is the same.
		/// </summary>
		[Column(Storage="_ExternalCd", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string ExternalCd {
			get {
				return this._ExternalCd;
			}
			set {
				if ((this._ExternalCd != value)) {
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		
		/// <summary>
		/// Changing PostSpecId leaves the loaded FinPostSpec reference as it was, since the key and
		/// the association are set independently.
		/// </summary>
		[Column(Storage="_PostSpecId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PostSpecId {
			get {
				return this._PostSpecId;
			}
			set {
				if ((this._PostSpecId != value)) {
					this.SendPropertyChanging();
					this._PostSpecId = value;
					this.SendPropertyChanged("PostSpecId");
				}
			}
		}
		
		[Column(Storage="_TmpDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> TmpDate {
			get {
				return this._TmpDate;
			}
			set {
				if ((this._TmpDate != value)) {
					this.SendPropertyChanging();
					this._TmpDate = value;
					this.SendPropertyChanged("TmpDate");
				}
			}
		}
		
		[Column(Storage="_VouchRegAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool VouchRegAllowed {
			get {
				return this._VouchRegAllowed;
			}
			set {
				if ((this._VouchRegAllowed != value)) {
					this.SendPropertyChanging();
					this._VouchRegAllowed = value;
					this.SendPropertyChanged("VouchRegAllowed");
				}
			}
		}
		
		[Column(Storage="_MaterialRegAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MaterialRegAllowed {
			get {
				return this._MaterialRegAllowed;
			}
			set {
				if ((this._MaterialRegAllowed != value)) {
					this.SendPropertyChanging();
					this._MaterialRegAllowed = value;
					this.SendPropertyChanged("MaterialRegAllowed");
				}
			}
		}
		
		[Column(Storage="_CustGrpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CustGrpId {
			get {
				return this._CustGrpId;
			}
			set {
				if ((this._CustGrpId != value)) {
					this.SendPropertyChanging();
					this._CustGrpId = value;
					this.SendPropertyChanged("CustGrpId");
				}
			}
		}
		
		[Column(Storage="_CustSegmentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CustSegmentId {
			get {
				return this._CustSegmentId;
			}
			set {
				if ((this._CustSegmentId != value)) {
					this.SendPropertyChanging();
					this._CustSegmentId = value;
					this.SendPropertyChanged("CustSegmentId");
				}
			}
		}
		
		[Column(Storage="_RetainerJob", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RetainerJob {
			get {
				return this._RetainerJob;
			}
			set {
				if ((this._RetainerJob != value)) {
					this.SendPropertyChanging();
					this._RetainerJob = value;
					this.SendPropertyChanged("RetainerJob");
				}
			}
		}
		
		[Column(Storage="_ImportCd", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ImportCd {
			get {
				return this._ImportCd;
			}
			set {
				if ((this._ImportCd != value)) {
					this.SendPropertyChanging();
					this._ImportCd = value;
					this.SendPropertyChanged("ImportCd");
				}
			}
		}
		
		[Column(Storage="_BonusType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusType {
			get {
				return this._BonusType;
			}
			set {
				if ((this._BonusType != value)) {
					this.SendPropertyChanging();
					this._BonusType = value;
					this.SendPropertyChanged("BonusType");
				}
			}
		}
		
		[Column(Storage="_BonusResourceShareType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusResourceShareType {
			get {
				return this._BonusResourceShareType;
			}
			set {
				if ((this._BonusResourceShareType != value)) {
					this.SendPropertyChanging();
					this._BonusResourceShareType = value;
					this.SendPropertyChanged("BonusResourceShareType");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,4) allows 14 digits before the point and 4 after, so 12345678901234.5678 is
		/// the widest value that uses every digit.
		/// </summary>
		[Column(Storage="_BonusAdminFeeMinimumAmount", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> BonusAdminFeeMinimumAmount {
			get {
				return this._BonusAdminFeeMinimumAmount;
			}
			set {
				// The lifted != on Nullable<decimal> compares numeric value, so 1.0m and 1.00m
				// count as equal and raise no events even though their scales differ.
				if ((this._BonusAdminFeeMinimumAmount != value)) {
					this.SendPropertyChanging();
					this._BonusAdminFeeMinimumAmount = value;
					this.SendPropertyChanged("BonusAdminFeeMinimumAmount");
				}
			}
		}
		
		[Column(Storage="_BonusExpenceDeductMethodExtExp", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusExpenceDeductMethodExtExp {
			get {
				return this._BonusExpenceDeductMethodExtExp;
			}
			set {
				if ((this._BonusExpenceDeductMethodExtExp != value)) {
					this.SendPropertyChanging();
					this._BonusExpenceDeductMethodExtExp = value;
					this.SendPropertyChanged("BonusExpenceDeductMethodExtExp");
				}
			}
		}
		
		[Column(Storage="_BonusExpenceDeductMethodMat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusExpenceDeductMethodMat {
			get {
				return this._BonusExpenceDeductMethodMat;
			}
			set {
				if ((this._BonusExpenceDeductMethodMat != value)) {
					this.SendPropertyChanging();
					this._BonusExpenceDeductMethodMat = value;
					this.SendPropertyChanged("BonusExpenceDeductMethodMat");
				}
			}
		}
		
		[Column(Storage="_BonusExpenceDeductMethodTime", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BonusExpenceDeductMethodTime {
			get {
				return this._BonusExpenceDeductMethodTime;
			}
			set {
				if ((this._BonusExpenceDeductMethodTime != value)) {
					this.SendPropertyChanging();
					this._BonusExpenceDeductMethodTime = value;
					this.SendPropertyChanged("BonusExpenceDeductMethodTime");
				}
			}
		}
		
		[Column(Storage="_BonusCalcTS", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> BonusCalcTS {
			get {
				return this._BonusCalcTS;
			}
			set {
				if ((this._BonusCalcTS != value)) {
					this.SendPropertyChanging();
					this._BonusCalcTS = value;
					this.SendPropertyChanged("BonusCalcTS");
				}
			}
		}
		
		/// <summary>
		/// The access-type columns are plain nullable ints, and nothing in this class restricts
		/// them to a set of values.
		/// </summary>
		[Column(Storage="_JobAccessType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> JobAccessType {
			get {
				return this._JobAccessType;
			}
			set {
				if ((this._JobAccessType != value)) {
					this.SendPropertyChanging();
					this._JobAccessType = value;
					this.SendPropertyChanged("JobAccessType");
				}
			}
		}
		
		/// <summary>
		/// SalesManagerEmpId and ProductionManagerEmpId are stored as ids only; unlike CreateEmpId,
		/// they have no association property in this class.
		/// </summary>
		[Column(Storage="_SalesManagerEmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SalesManagerEmpId {
			get {
				return this._SalesManagerEmpId;
			}
			set {
				if ((this._SalesManagerEmpId != value)) {
					this.SendPropertyChanging();
					this._SalesManagerEmpId = value;
					this.SendPropertyChanged("SalesManagerEmpId");
				}
			}
		}
		
		[Column(Storage="_ProductionManagerEmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProductionManagerEmpId {
			get {
				return this._ProductionManagerEmpId;
			}
			set {
				if ((this._ProductionManagerEmpId != value)) {
					this.SendPropertyChanging();
					this._ProductionManagerEmpId = value;
					this.SendPropertyChanged("ProductionManagerEmpId");
				}
			}
		}
		
		[Column(Storage="_EmployeeAccessType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EmployeeAccessType {
			get {
				return this._EmployeeAccessType;
			}
			set {
				if ((this._EmployeeAccessType != value)) {
					this.SendPropertyChanging();
					this._EmployeeAccessType = value;
					this.SendPropertyChanged("EmployeeAccessType");
				}
			}
		}
		
		[Column(Storage="_ExternalUserAccessType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExternalUserAccessType {
			get {
				return this._ExternalUserAccessType;
			}
			set {
				if ((this._ExternalUserAccessType != value)) {
					this.SendPropertyChanging();
					this._ExternalUserAccessType = value;
					this.SendPropertyChanged("ExternalUserAccessType");
				}
			}
		}
		
		[Column(Storage="_PricelistID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PricelistID {
			get {
				return this._PricelistID;
			}
			set {
				if ((this._PricelistID != value)) {
					this.SendPropertyChanging();
					this._PricelistID = value;
					this.SendPropertyChanged("PricelistID");
				}
			}
		}
		
		[Column(Storage="_ProfitCenterId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProfitCenterId {
			get {
				return this._ProfitCenterId;
			}
			set {
				if ((this._ProfitCenterId != value)) {
					this.SendPropertyChanging();
					this._ProfitCenterId = value;
					this.SendPropertyChanged("ProfitCenterId");
				}
			}
		}
		
		[Column(Storage="_PracticeAreaId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PracticeAreaId {
			get {
				return this._PracticeAreaId;
			}
			set {
				if ((this._PracticeAreaId != value)) {
					this.SendPropertyChanging();
					this._PracticeAreaId = value;
					this.SendPropertyChanged("PracticeAreaId");
				}
			}
		}
		
		[Column(Storage="_ConsultingCenterId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ConsultingCenterId {
			get {
				return this._ConsultingCenterId;
			}
			set {
				if ((this._ConsultingCenterId != value)) {
					this.SendPropertyChanging();
					this._ConsultingCenterId = value;
					this.SendPropertyChanged("ConsultingCenterId");
				}
			}
		}
		
		[Column(Storage="_TechnologyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TechnologyId {
			get {
				return this._TechnologyId;
			}
			set {
				if ((this._TechnologyId != value)) {
					this.SendPropertyChanging();
					this._TechnologyId = value;
					this.SendPropertyChanged("TechnologyId");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps 16 digits before the point and 2 after, so 10.125 has one fraction
		/// digit more than the column keeps.
		/// </summary>
		[Column(Storage="_MileageSaleOverride", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> MileageSaleOverride {
			get {
				return this._MileageSaleOverride;
			}
			set {
				if ((this._MileageSaleOverride != value)) {
					this.SendPropertyChanging();
					this._MileageSaleOverride = value;
					this.SendPropertyChanged("MileageSaleOverride");
				}
			}
		}
		
		[Column(Storage="_PipelineId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PipelineId {
			get {
				return this._PipelineId;
			}
			set {
				if ((this._PipelineId != value)) {
					this.SendPropertyChanging();
					this._PipelineId = value;
					this.SendPropertyChanged("PipelineId");
				}
			}
		}
		
		/// <summary>
		/// The allowance and entry flags below are plain bools, and this class does not link them
		/// to the related group ids such as SubsistenceAllowanceGrpId.
		/// </summary>
		[Column(Storage="_SubsistenceAllowanceAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SubsistenceAllowanceAllowed {
			get {
				return this._SubsistenceAllowanceAllowed;
			}
			set {
				if ((this._SubsistenceAllowanceAllowed != value)) {
					this.SendPropertyChanging();
					this._SubsistenceAllowanceAllowed = value;
					this.SendPropertyChanged("SubsistenceAllowanceAllowed");
				}
			}
		}
		
		[Column(Storage="_MileageEntryAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MileageEntryAllowed {
			get {
				return this._MileageEntryAllowed;
			}
			set {
				if ((this._MileageEntryAllowed != value)) {
					this.SendPropertyChanging();
					this._MileageEntryAllowed = value;
					this.SendPropertyChanged("MileageEntryAllowed");
				}
			}
		}
		
		[Column(Storage="_BillingExternalExpenseType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BillingExternalExpenseType {
			get {
				return this._BillingExternalExpenseType;
			}
			set {
				if ((this._BillingExternalExpenseType != value)) {
					this.SendPropertyChanging();
					this._BillingExternalExpenseType = value;
					this.SendPropertyChanged("BillingExternalExpenseType");
				}
			}
		}
		
		/// <summary>
		/// Each billing type and amount pair is stored as separate columns; the setter of one never
		/// adjusts the other.
		/// </summary>
		[Column(Storage="_BillingExternalExpenseUnitAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> BillingExternalExpenseUnitAmount {
			get {
				return this._BillingExternalExpenseUnitAmount;
			}
			set {
				if ((this._BillingExternalExpenseUnitAmount != value)) {
					this.SendPropertyChanging();
					this._BillingExternalExpenseUnitAmount = value;
					this.SendPropertyChanged("BillingExternalExpenseUnitAmount");
				}
			}
		}
		
		[Column(Storage="_BillingMileageType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BillingMileageType {
			get {
				return this._BillingMileageType;
			}
			set {
				if ((this._BillingMileageType != value)) {
					this.SendPropertyChanging();
					this._BillingMileageType = value;
					this.SendPropertyChanged("BillingMileageType");
				}
			}
		}
		
		[Column(Storage="_BillingMileageUnitAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> BillingMileageUnitAmount {
			get {
				return this._BillingMileageUnitAmount;
			}
			set {
				if ((this._BillingMileageUnitAmount != value)) {
					this.SendPropertyChanging();
					this._BillingMileageUnitAmount = value;
					this.SendPropertyChanged("BillingMileageUnitAmount");
				}
			}
		}
		
		[Column(Storage="_BillingTimeEntryTravelTimeType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BillingTimeEntryTravelTimeType {
			get {
				return this._BillingTimeEntryTravelTimeType;
			}
			set {
				if ((this._BillingTimeEntryTravelTimeType != value)) {
					this.SendPropertyChanging();
					this._BillingTimeEntryTravelTimeType = value;
					this.SendPropertyChanged("BillingTimeEntryTravelTimeType");
				}
			}
		}
		
		[Column(Storage="_BillingTimeEntryTravelTimeUnitAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> BillingTimeEntryTravelTimeUnitAmount {
			get {
				return this._BillingTimeEntryTravelTimeUnitAmount;
			}
			set {
				if ((this._BillingTimeEntryTravelTimeUnitAmount != value)) {
					this.SendPropertyChanging();
					this._BillingTimeEntryTravelTimeUnitAmount = value;
					this.SendPropertyChanged("BillingTimeEntryTravelTimeUnitAmount");
				}
			}
		}
		
		[Column(Storage="_DoMakeTalratorAdjustment", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DoMakeTalratorAdjustment {
			get {
				return this._DoMakeTalratorAdjustment;
			}
			set {
				if ((this._DoMakeTalratorAdjustment != value)) {
					this.SendPropertyChanging();
					this._DoMakeTalratorAdjustment = value;
					this.SendPropertyChanged("DoMakeTalratorAdjustment");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) holds large text without the 4000-character limit of sized nvarchar
		/// columns.
		/// </summary>
		[Column(Storage="_TimeEntryInstruction", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string TimeEntryInstruction {
			get {
				return this._TimeEntryInstruction;
			}
			set {
				if ((this._TimeEntryInstruction != value)) {
					this.SendPropertyChanging();
					this._TimeEntryInstruction = value;
					this.SendPropertyChanged("TimeEntryInstruction");
				}
			}
		}
		
		[Column(Storage="_PriceLookupDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> PriceLookupDate {
			get {
				return this._PriceLookupDate;
			}
			set {
				if ((this._PriceLookupDate != value)) {
					this.SendPropertyChanging();
					this._PriceLookupDate = value;
					this.SendPropertyChanged("PriceLookupDate");
				}
			}
		}
		
		[Column(Storage="_ExpenseEntryAllowed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ExpenseEntryAllowed {
			get {
				return this._ExpenseEntryAllowed;
			}
			set {
				if ((this._ExpenseEntryAllowed != value)) {
					this.SendPropertyChanging();
					this._ExpenseEntryAllowed = value;
					this.SendPropertyChanged("ExpenseEntryAllowed");
				}
			}
		}
		
		[Column(Storage="_SubsistenceAllowanceGrpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SubsistenceAllowanceGrpId {
			get {
				return this._SubsistenceAllowanceGrpId;
			}
			set {
				if ((this._SubsistenceAllowanceGrpId != value)) {
					this.SendPropertyChanging();
					this._SubsistenceAllowanceGrpId = value;
					this.SendPropertyChanged("SubsistenceAllowanceGrpId");
				}
			}
		}
		
		[Column(Storage="_MileageGrpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MileageGrpId {
			get {
				return this._MileageGrpId;
			}
			set {
				if ((this._MileageGrpId != value)) {
					this.SendPropertyChanging();
					this._MileageGrpId = value;
					this.SendPropertyChanged("MileageGrpId");
				}
			}
		}
		
		/// <summary>
		/// Last mapped column. A new dbo.Job column needs a field, a Column attribute naming that
		/// field as Storage, and a setter that raises both events; otherwise changes to it are not
		/// tracked.
		/// </summary>
		[Column(Storage="_MatGrpID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MatGrpID {
			get {
				return this._MatGrpID;
			}
			set {
				if ((this._MatGrpID != value)) {
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to the Comp whose CompID equals this job's SelID, and IsForeignKey=false
		/// marks this side as not holding the foreign key. The setter changes only object
		/// references, never SelID, so assigning a Comp with another CompID leaves the two out of
		/// step until SelID is set as well.
		/// </summary>
		[Association(Name="Job_Comp", Storage="_Comp", ThisKey="SelID", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
		public Comp Comp {
			get {
				return this._Comp.Entity;
			}
			set {
				Comp previousValue = this._Comp.Entity;
				// Proceeds when a different instance is given, or when the holder has never loaded
				// or been assigned anything. The second condition lets assigning null to a
				// never-set relation still go through and raise the events.
				if (((previousValue != value) 
							|| (this._Comp.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Detaches the old partner first: this side is cleared, then the partner's Job
					// is set to null, so the old Comp no longer points back at this job.
					if ((previousValue != null)) {
						this._Comp.Entity = null;
						previousValue.Job = null;
					}
					// Stores the new partner and then points its Job at this instance, so both
					// ends agree. Passing null leaves the relation empty once the old partner is
					// detached.
					this._Comp.Entity = value;
					if ((value != null)) {
						value.Job = this;
					}
					// Raised after both ends are updated, so a PropertyChanged handler already
					// sees the new pairing.
					this.SendPropertyChanged("Comp");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to the Emp whose EmpId matches CreateEmpId, maintained the same way as
		/// Comp: the old partner's Job is cleared, the new partner's Job is pointed here, and
		/// CreateEmpId itself is left untouched.
		/// </summary>
		[Association(Name="Job_Emp", Storage="_CreateEmp", ThisKey="CreateEmpId", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
		public Emp CreateEmp {
			get {
				return this._CreateEmp.Entity;
			}
			set {
				Emp previousValue = this._CreateEmp.Entity;
				if (((previousValue != value) 
							|| (this._CreateEmp.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._CreateEmp.Entity = null;
						// Within this setter, the old Emp is released before the new one is
						// stored, so the relation never holds two Emp partners at once.
						previousValue.Job = null;
					}
					this._CreateEmp.Entity = value;
					if ((value != null)) {
						value.Job = this;
					}
					this.SendPropertyChanged("CreateEmp");
				}
			}
		}
		
		/// <summary>
		/// Joined on two columns, SelID to CompId and PostSpecId to PostSpecId, paired in that
		/// order, so both keys must match a FinPostSpec row. Setting the association updates
		/// neither key.
		/// </summary>
		[Association(Name="Job_FinPostSpec", Storage="_FinPostSpec", ThisKey="SelID,PostSpecId", OtherKey="CompId,PostSpecId", IsUnique=true, IsForeignKey=false)]
		public FinPostSpec FinPostSpec {
			get {
				return this._FinPostSpec.Entity;
			}
			set {
				// Follows the same compare-then-swap sequence as Comp and CreateEmp: the previous
				// FinPostSpec has its Job cleared before the new one is linked.
				FinPostSpec previousValue = this._FinPostSpec.Entity;
				if (((previousValue != value) 
							|| (this._FinPostSpec.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._FinPostSpec.Entity = null;
						previousValue.Job = null;
					}
					this._FinPostSpec.Entity = value;
					if ((value != null)) {
						value.Job = this;
					}
					this.SendPropertyChanged("FinPostSpec");
				}
			}
		}

		/// <summary>
		/// Raised before each write, always with the shared empty-name arguments, so subscribers
		/// cannot tell which property is changing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each write with the changed property's name, including the association
		/// names Comp, CreateEmp and FinPostSpec.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can intercept notifications. The null check skips raising when
		/// nothing is subscribed, in which case setters still write their fields.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments on every call, carrying the property name that data binding
		/// uses to refresh the one affected value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Buddy class named by MetadataTypeAttribute on Job. Its properties exist only to carry
		/// attributes matched to Job's members by name, so each name here must stay identical to
		/// the Job property it decorates.
		/// </summary>
		internal sealed class JobMetadata {
			
			/// <summary>
			/// The private constructor keeps the class from being instantiated; it is only read for
			/// its attributes.
			/// </summary>
			private JobMetadata() {
			}
			
			/// <summary>
			/// IncludeAttribute lets the domain service serialize the related Comp together with
			/// the Job when the query has loaded it; without the attribute, only Job's own columns
			/// reach the client.
			/// </summary>
			[IncludeAttribute()]
			public Comp Comp { get; set; }
			
			/// <summary>
			/// Same for the creating Emp, reached through CreateEmpId.
			/// </summary>
			[IncludeAttribute()]
			public Emp CreateEmp { get; set; }
			
			/// <summary>
			/// Same for the FinPostSpec, reached through the SelID and PostSpecId pair.
			/// </summary>
			[IncludeAttribute()]
			public FinPostSpec FinPostSpec { get; set; }
		}
	}
}
#pragma warning restore 1591
