/*
 * Defines the client-side entity types for the customer settings setup area: resource profile
 * types, project and department rows, resource profiles with their subjects and type links,
 * subsistence allowance groups, job types and teams. Each class derives from the RIA Services
 * Entity base, keeps its data in private fields and exposes it through data-contract properties.
 * The setters route every change through validation and change notifications, so the entity
 * container can track edits and send original values back with updates. GetIdentity returns the
 * key the container uses to tell instances apart. Warning 1591 (missing XML doc comments) is
 * switched off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;
	using System.Windows;

	/// <summary>
	/// Resource profile type keyed by ResTypeId; ResType is a required name of at most 500
	/// characters.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class ResourceProfileType : Entity
	{
		
		private string _resType;

		private int _resTypeId;

		public ResourceProfileType()
		{
		}

		/// <summary>
		/// Editable(false, AllowInitialValue=true) lets the key be set while the entity is new, but
		/// later edits through the setter are refused. RoundtripOriginal with ConcurrencyCheck
		/// sends the original value back with updates for concurrency checks.
		/// </summary>
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int ResTypeId
		{
			get
			{
				return this._resTypeId;
			}
			set
			{
				// Setting the same value again returns here, so no validation, notification or
				// change tracking runs.
				if ((this._resTypeId != value))
				{
					// Key setters validate and then raise only a plain property-changed
					// notification, without the data-member changing/changed pair the other
					// setters use.
					this.ValidateProperty("ResTypeId", value);
					this._resTypeId = value;
					this.RaisePropertyChanged("ResTypeId");
				}
			}
		}
		
		[DataMember()]
		[Required()]
		[StringLength(500)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string ResType
		{
			get
			{
				return this._resType;
			}
			set
			{
				// String comparison with != compares by value, so assigning an equal string is a
				// no-op.
				if ((this._resType != value))
				{
					// The changing notice comes before validation and the write, so the base class
					// can capture the original value before the field is replaced.
					this.RaiseDataMemberChanging("ResType");
					this.ValidateProperty("ResType", value);
					this._resType = value;
					this.RaiseDataMemberChanged("ResType");
				}
			}
		}

		/// <summary>
		/// The identity is the same field the key property exposes, so two instances with equal
		/// ResTypeId count as the same entity in one entity set.
		/// </summary>
		public override object GetIdentity()
		{
			return this._resTypeId;
		}
	}

	/// <summary>
	/// Project row keyed by ProjektID, with a required ProjektNavn of at most 255 characters, a
	/// boolean ProjektStatus and a RessID value.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class RessProjekter : Entity
	{
		
		private int _projektID;
		
		private string _projektNavn;
		
		private bool _projektStatus;

		private int _ressID;

		public RessProjekter()
		{
		}

		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int ProjektID
		{
			get
			{
				return this._projektID;
			}
			set
			{
				if ((this._projektID != value))
				{
					this.ValidateProperty("ProjektID", value);
					this._projektID = value;
					this.RaisePropertyChanged("ProjektID");
				}
			}
		}
		
		[DataMember()]
		[Required()]
		[StringLength(255)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string ProjektNavn
		{
			get
			{
				return this._projektNavn;
			}
			set
			{
				if ((this._projektNavn != value))
				{
					this.RaiseDataMemberChanging("ProjektNavn");
					this.ValidateProperty("ProjektNavn", value);
					this._projektNavn = value;
					this.RaiseDataMemberChanged("ProjektNavn");
				}
			}
		}
		
		/// <summary>
		/// A bool has no Required attribute, so false is a valid value and is treated like any
		/// other tracked change.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public bool ProjektStatus
		{
			get
			{
				return this._projektStatus;
			}
			set
			{
				if ((this._projektStatus != value))
				{
					this.RaiseDataMemberChanging("ProjektStatus");
					this.ValidateProperty("ProjektStatus", value);
					this._projektStatus = value;
					this.RaiseDataMemberChanged("ProjektStatus");
				}
			}
		}

		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int RessID
		{
			get
			{
				return this._ressID;
			}
			set
			{
				if ((this._ressID != value))
				{
					this.RaiseDataMemberChanging("RessID");
					this.ValidateProperty("RessID", value);
					this._ressID = value;
					this.RaiseDataMemberChanged("RessID");
				}
			}
		}

		/// <summary>
		/// Identity is ProjektID alone; RessID takes no part in it.
		/// </summary>
		public override object GetIdentity()
		{
			return this._projektID;
		}
	}

	/// <summary>
	/// Department row whose AfdID key is assigned by the database, paired with a required AfdNavn
	/// and a SelID value.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class RessSelAfd : Entity
	{

		private int _afdID;

		private string _afdNavn;

		private int _selID;

		public RessSelAfd()
		{
		}

		/// <summary>
		/// DatabaseGenerated(Identity) marks AfdID as store-assigned, so a new instance keeps its
		/// default 0 until the value comes back from the server.
		/// </summary>
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int AfdID
		{
			get
			{
				return this._afdID;
			}
			set
			{
				if ((this._afdID != value))
				{
					this.ValidateProperty("AfdID", value);
					this._afdID = value;
					this.RaisePropertyChanged("AfdID");
				}
			}
		}
		
		[DataMember()]
		[Required()]
		[StringLength(255)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string AfdNavn
		{
			get
			{
				return this._afdNavn;
			}
			set
			{
				if ((this._afdNavn != value))
				{
					this.RaiseDataMemberChanging("AfdNavn");
					this.ValidateProperty("AfdNavn", value);
					this._afdNavn = value;
					this.RaiseDataMemberChanged("AfdNavn");
				}
			}
		}

		/// <summary>
		/// SelID is an ordinary tracked member, not part of the identity.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int SelID
		{
			get
			{
				return this._selID;
			}
			set
			{
				if ((this._selID != value))
				{
					this.RaiseDataMemberChanging("SelID");
					this.ValidateProperty("SelID", value);
					this._selID = value;
					this.RaiseDataMemberChanged("SelID");
				}
			}
		}

		public override object GetIdentity()
		{
			return this._afdID;
		}
	}

	/// <summary>
	/// Resource profile keyed by a database-generated ProfileId; every other member is optional,
	/// either a nullable int or a length-limited string with no Required attribute.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class SetupResProfile : Entity
	{
		
		private int _profileId;
		
		/// <summary>
		/// Nullable&lt;int&gt; allows "no value", and the setters compare with != using lifted
		/// semantics, so null to null is a no-op while null to 0 counts as a change.
		/// </summary>
		private Nullable<int> _profileNum;
		
		private string _title;
		
		private string _tmpCd;
		
		private Nullable<int> _tmpId;
		
		private Nullable<int> _webControlType;

		public SetupResProfile()
		{
		}

		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ProfileId
		{
			get
			{
				return this._profileId;
			}
			set
			{
				if ((this._profileId != value))
				{
					this.ValidateProperty("ProfileId", value);
					this._profileId = value;
					this.RaisePropertyChanged("ProfileId");
				}
			}
		}
		
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> ProfileNum
		{
			get
			{
				return this._profileNum;
			}
			set
			{
				if ((this._profileNum != value))
				{
					this.RaiseDataMemberChanging("ProfileNum");
					this.ValidateProperty("ProfileNum", value);
					this._profileNum = value;
					this.RaiseDataMemberChanged("ProfileNum");
				}
			}
		}
		
		/// <summary>
		/// Title has a length limit of 200 but no Required attribute, so null is accepted here,
		/// unlike the required Title in SetupResProfileSub.
		/// </summary>
		[DataMember()]
		[StringLength(200)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.RaiseDataMemberChanging("Title");
					this.ValidateProperty("Title", value);
					this._title = value;
					this.RaiseDataMemberChanged("Title");
				}
			}
		}
		
		[DataMember()]
		[StringLength(50)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string TmpCd
		{
			get
			{
				return this._tmpCd;
			}
			set
			{
				if ((this._tmpCd != value))
				{
					this.RaiseDataMemberChanging("TmpCd");
					this.ValidateProperty("TmpCd", value);
					this._tmpCd = value;
					this.RaiseDataMemberChanged("TmpCd");
				}
			}
		}
		
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> TmpId
		{
			get
			{
				return this._tmpId;
			}
			set
			{
				if ((this._tmpId != value))
				{
					this.RaiseDataMemberChanging("TmpId");
					this.ValidateProperty("TmpId", value);
					this._tmpId = value;
					this.RaiseDataMemberChanged("TmpId");
				}
			}
		}
		
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> WebControlType
		{
			get
			{
				return this._webControlType;
			}
			set
			{
				if ((this._webControlType != value))
				{
					this.RaiseDataMemberChanging("WebControlType");
					this.ValidateProperty("WebControlType", value);
					this._webControlType = value;
					this.RaiseDataMemberChanged("WebControlType");
				}
			}
		}

		/// <summary>
		/// Identity is the generated ProfileId, so every unsaved new profile reports 0 until the
		/// server assigns the real value.
		/// </summary>
		public override object GetIdentity()
		{
			return this._profileId;
		}
	}

	/// <summary>
	/// Subject entry keyed by its own database-generated SubjectId, carrying a ProfileId value, an
	/// active flag, an optional SubjectNum and a required Title.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class SetupResProfileSub : Entity
	{
		
		private bool _isActive;
		
		private int _profileId;

		private int _subjectId;

		private Nullable<int> _subjectNum;

		private string _title;

		public SetupResProfileSub()
		{
		}
		
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public bool IsActive
		{
			get
			{
				return this._isActive;
			}
			set
			{
				if ((this._isActive != value))
				{
					this.RaiseDataMemberChanging("IsActive");
					this.ValidateProperty("IsActive", value);
					this._isActive = value;
					this.RaiseDataMemberChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// Here ProfileId is an ordinary tracked member with the full changing/changed pair, not a
		/// key as in SetupResProfile, so it can be changed after the entity is attached.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int ProfileId
		{
			get
			{
				return this._profileId;
			}
			set
			{
				if ((this._profileId != value))
				{
					this.RaiseDataMemberChanging("ProfileId");
					this.ValidateProperty("ProfileId", value);
					this._profileId = value;
					this.RaiseDataMemberChanged("ProfileId");
				}
			}
		}

		/// <summary>
		/// SubjectId is the only key member, so several subjects can share one ProfileId.
		/// </summary>
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SubjectId
		{
			get
			{
				return this._subjectId;
			}
			set
			{
				if ((this._subjectId != value))
				{
					this.ValidateProperty("SubjectId", value);
					this._subjectId = value;
					this.RaisePropertyChanged("SubjectId");
				}
			}
		}

		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public Nullable<int> SubjectNum
		{
			get
			{
				return this._subjectNum;
			}
			set
			{
				if ((this._subjectNum != value))
				{
					this.RaiseDataMemberChanging("SubjectNum");
					this.ValidateProperty("SubjectNum", value);
					this._subjectNum = value;
					this.RaiseDataMemberChanged("SubjectNum");
				}
			}
		}

		[DataMember()]
		[Required()]
		[StringLength(255)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.RaiseDataMemberChanging("Title");
					this.ValidateProperty("Title", value);
					this._title = value;
					this.RaiseDataMemberChanged("Title");
				}
			}
		}

		/// <summary>
		/// Identity is SubjectId alone; ProfileId and SubjectNum do not affect it.
		/// </summary>
		public override object GetIdentity()
		{
			return this._subjectId;
		}
	}

	/// <summary>
	/// Link row between a profile and a resource type, keyed by the pair ProfileId and ResTypeId
	/// rather than by RecId.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class SetupResProfileTypeRef : Entity
	{
		
		private int _profileId;
		
		private int _recId;

		private int _resTypeId;

		public SetupResProfileTypeRef()
		{
		}
		
		/// <summary>
		/// ProfileId is one half of the composite key and is locked after its initial value, like
		/// ResTypeId below.
		/// </summary>
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int ProfileId
		{
			get
			{
				return this._profileId;
			}
			set
			{
				if ((this._profileId != value))
				{
					this.ValidateProperty("ProfileId", value);
					this._profileId = value;
					this.RaisePropertyChanged("ProfileId");
				}
			}
		}
		
		/// <summary>
		/// DatabaseGenerated(Computed) marks RecId as calculated by the store. It is tracked and
		/// round-tripped but has no Key attribute, so it plays no part in identity.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Computed)]
		public int RecId
		{
			get
			{
				return this._recId;
			}
			set
			{
				if ((this._recId != value))
				{
					this.RaiseDataMemberChanging("RecId");
					this.ValidateProperty("RecId", value);
					this._recId = value;
					this.RaiseDataMemberChanged("RecId");
				}
			}
		}

		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int ResTypeId
		{
			get
			{
				return this._resTypeId;
			}
			set
			{
				if ((this._resTypeId != value))
				{
					this.ValidateProperty("ResTypeId", value);
					this._resTypeId = value;
					this.RaisePropertyChanged("ResTypeId");
				}
			}
		}

		/// <summary>
		/// EntityKey.Create combines both key fields. For example, ProfileId 3 with ResTypeId 7
		/// gives key (3, 7), so two instances with that pair are the same entity even if their
		/// RecId values differ.
		/// </summary>
		public override object GetIdentity()
		{
			return EntityKey.Create(this._profileId, this._resTypeId);
		}
	}

	/// <summary>
	/// Subsistence allowance group keyed by a database-generated ID, with a required name and a
	/// CurrencyID that links it to a Currency entity through an association.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class SubsistenceAllowanceGrp : Entity
	{
		
		/// <summary>
		/// Created lazily by the Currencies getter on first use; stays null until then.
		/// </summary>
		private EntityRef<Currency> _currencies;
		
		private int _currencyID;
		
		private int _subsistenceAllowanceGrpID;

		private string _subsistenceAllowanceGrpName;

		public SubsistenceAllowanceGrp()
		{
		}

		/// <summary>
		/// The association pairs this entity's CurrencyID with CurrencyID on Currency, and the
		/// EntityRef resolves the related instance through FilterCurrencies.
		/// </summary>
		[Association("SubsistenceAllowanceGrp_Currency", "CurrencyID", "CurrencyID")]
		public Currency Currencies
		{
			get
			{
				// The EntityRef is built on first access and bound to this entity, the
				// "Currencies" member and the filter; later reads reuse it.
				if ((this._currencies == null))
				{
					this._currencies = new EntityRef<Currency>(this, "Currencies", this.FilterCurrencies);
				}
				return this._currencies.Entity;
			}
			set
			{
				// Reading through the getter rather than the field makes sure _currencies exists
				// before the lines below dereference it.
				Currency previousValue = this.Currencies;
				if ((previousValue != value))
				{
					this.ValidateProperty("Currencies", value);
					// The old currency is detached first and its back-reference cleared, so it no
					// longer points at this group once the new one is attached.
					if ((previousValue != null))
					{
						this._currencies.Entity = null;
						previousValue.SubsistenceAllowanceGrp = null;
					}
					// After the reference is stored, the new currency's back-reference is pointed
					// at this group, keeping both sides consistent. A null value leaves the group
					// with no currency.
					this._currencies.Entity = value;
					if ((value != null))
					{
						value.SubsistenceAllowanceGrp = this;
					}
					this.RaisePropertyChanged("Currencies");
				}
			}
		}
		
		/// <summary>
		/// CurrencyID is the foreign-key value the filter matches on. The Currencies setter does
		/// not write it, so it must be set through this property.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int CurrencyID
		{
			get
			{
				return this._currencyID;
			}
			set
			{
				if ((this._currencyID != value))
				{
					this.RaiseDataMemberChanging("CurrencyID");
					this.ValidateProperty("CurrencyID", value);
					this._currencyID = value;
					this.RaiseDataMemberChanged("CurrencyID");
				}
			}
		}

		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SubsistenceAllowanceGrpID
		{
			get
			{
				return this._subsistenceAllowanceGrpID;
			}
			set
			{
				if ((this._subsistenceAllowanceGrpID != value))
				{
					this.ValidateProperty("SubsistenceAllowanceGrpID", value);
					this._subsistenceAllowanceGrpID = value;
					this.RaisePropertyChanged("SubsistenceAllowanceGrpID");
				}
			}
		}

		[DataMember()]
		[Required()]
		[StringLength(200)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string SubsistenceAllowanceGrpName
		{
			get
			{
				return this._subsistenceAllowanceGrpName;
			}
			set
			{
				if ((this._subsistenceAllowanceGrpName != value))
				{
					this.RaiseDataMemberChanging("SubsistenceAllowanceGrpName");
					this.ValidateProperty("SubsistenceAllowanceGrpName", value);
					this._subsistenceAllowanceGrpName = value;
					this.RaiseDataMemberChanged("SubsistenceAllowanceGrpName");
				}
			}
		}
		
		/// <summary>
		/// Decides which Currency the EntityRef resolves: one whose CurrencyID equals this group's
		/// CurrencyID.
		/// </summary>
		private bool FilterCurrencies(Currency entity)
		{
			return ((entity.CurrencyID == this.CurrencyID) 
						&& (entity.CurrencyID != null));
		}

		public override object GetIdentity()
		{
			return this._subsistenceAllowanceGrpID;
		}

		/// <summary>
		/// Display text for the group. For example, a name of "Standard" whose linked currency has
		/// IsoCode "DKK" gives "Standard (DKK)".
		/// </summary>
		public override string ToString()
		{
			// Reading Currencies may create the EntityRef and resolve it through the filter. When
			// no currency matches, only the name is returned.
			if (this.Currencies != null)
			{
				return this.SubsistenceAllowanceGrpName + " (" + this.Currencies.IsoCode + ")";
			}
			else
			{
				return this.SubsistenceAllowanceGrpName;
			}
		}
	}

	/// <summary>
	/// Job type keyed by a database-generated JobTypeID, with a required JobtypeNavn of at most 255
	/// characters and a JobtypeAktiv flag.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class SysJobtype : Entity
	{
		
		private bool _jobtypeAktiv;
		
		private int _jobTypeID;

		private string _jobtypeNavn;

		public SysJobtype()
		{
		}
		
		/// <summary>
		/// JobtypeAktiv is a tracked bool with no Required attribute; false is stored and
		/// round-tripped like true.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public bool JobtypeAktiv
		{
			get
			{
				return this._jobtypeAktiv;
			}
			set
			{
				if ((this._jobtypeAktiv != value))
				{
					this.RaiseDataMemberChanging("JobtypeAktiv");
					this.ValidateProperty("JobtypeAktiv", value);
					this._jobtypeAktiv = value;
					this.RaiseDataMemberChanged("JobtypeAktiv");
				}
			}
		}

		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int JobTypeID
		{
			get
			{
				return this._jobTypeID;
			}
			set
			{
				if ((this._jobTypeID != value))
				{
					this.ValidateProperty("JobTypeID", value);
					this._jobTypeID = value;
					this.RaisePropertyChanged("JobTypeID");
				}
			}
		}
		
		[DataMember()]
		[Required()]
		[StringLength(255)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string JobtypeNavn
		{
			get
			{
				return this._jobtypeNavn;
			}
			set
			{
				if ((this._jobtypeNavn != value))
				{
					this.RaiseDataMemberChanging("JobtypeNavn");
					this.ValidateProperty("JobtypeNavn", value);
					this._jobtypeNavn = value;
					this.RaiseDataMemberChanged("JobtypeNavn");
				}
			}
		}

		/// <summary>
		/// Identity is the generated JobTypeID, so unsaved new job types share 0 until the server
		/// assigns a value.
		/// </summary>
		public override object GetIdentity()
		{
			return this._jobTypeID;
		}
	}

	/// <summary>
	/// Team row keyed by TeamID, with a required TeamNavn of at most 250 characters.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed class SysTeam : Entity
	{
		
		private int _teamID;

		private string _teamNavn;

		public SysTeam()
		{
		}

		/// <summary>
		/// Unlike the other single-column keys here that carry DatabaseGenerated, TeamID has no
		/// such attribute, so the client must set it while the entity is new, before
		/// AllowInitialValue stops further edits.
		/// </summary>
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int TeamID
		{
			get
			{
				return this._teamID;
			}
			set
			{
				if ((this._teamID != value))
				{
					this.ValidateProperty("TeamID", value);
					this._teamID = value;
					this.RaisePropertyChanged("TeamID");
				}
			}
		}
		
		[DataMember()]
		[Required()]
		[StringLength(250)]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string TeamNavn
		{
			get
			{
				return this._teamNavn;
			}
			set
			{
				if ((this._teamNavn != value))
				{
					this.RaiseDataMemberChanging("TeamNavn");
					this.ValidateProperty("TeamNavn", value);
					this._teamNavn = value;
					this.RaiseDataMemberChanged("TeamNavn");
				}
			}
		}

		/// <summary>
		/// Identity is TeamID, so two new teams left at the default 0 would have the same identity.
		/// </summary>
		public override object GetIdentity()
		{
			return this._teamID;
		}
	}
}
#pragma warning restore 1591
