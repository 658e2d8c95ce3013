/*
 * Holds one record that the client keeps in step with a server domain service and tracks for
 * change, validation and concurrency. Each scalar setter follows one order: it does nothing when
 * the value is equal; otherwise it raises DataMemberChanging, validates, stores the value and
 * raises DataMemberChanged. Two association properties link the record to a Cust and a JobFlexy.
 * Each resolves lazily through an EntityRef whose filter method picks the related entity by key.
 * Both keep the back-reference on the other side in step. ProjektID is the key: GetIdentity
 * returns it, and assigning JobFlexy overwrites it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobList
{
	#region Entities
	/// <summary>
	/// The 'RessProjekter' entity class.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
	public sealed class RessProjekter : Entity
	{
		#region Extensibility Method Definitions

		/// <summary>
		/// Backing fields for the data members below. In this class each is written only by its
		/// matching setter, so every change goes through the event and validation order those
		/// setters keep.
		/// </summary>
		private bool _actHoursVis;
		private bool _actLineMove;
		private bool _actLineVis;
		private bool _actPriceVis;
		private byte _actVis;
		private string _budgetAdress;
		private string _budgetComment;
		private DateTime? _budgetDate;
		private string _budgetForeword;
		private string _budgetHeadline;
		private int? _budgetRespEmpId;
		private int _colorID;

		/// <summary>
		/// Null until the Cust getter first runs and creates the reference. Code in this class
		/// should read the property rather than this field.
		/// </summary>
		private EntityRef<Cust> _cust;

		private bool _decimalVis;
		private string _externalCd;
		private int? _externalNum;
		private bool _grandTotVis;

		/// <summary>
		/// Created lazily by the JobFlexy getter, just as _cust is by Cust, so it can be null
		/// before the first read.
		/// </summary>
		private EntityRef<JobFlexy> _jobFlexy;

		private bool _jobQuotePriceVis;
		private bool _jobQuoteVis;
		private bool _phsPriceVis;
		private bool _phsVis;
		private string _poejectDescr;
		private int? _productionManagerEmpId;
		private string _projectFolder;
		private int _projektID;
		private string _projektNavn;
		private int _projektnr;
		private bool _projektPrimaer;
		private bool _projektStatus;
		private int? _quoteLCID;
		private int _ressID;
		private int? _ressIDAnsvar;
		private int? _salesManagerEmpId;
		private int? _taskJobId;
		private DateTime? _updateDate;
		private int? _updateResId;
		private int? _updateType;
		#endregion
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RessProjekter"/> class.
		/// </summary>
		public RessProjekter()
		{
		}
		/// <summary>
		/// The value of the 'ActHoursVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool ActHoursVis
		{
			get
			{
				return this._actHoursVis;
			}
			set
			{
				// An equal value returns at once, with no events and no validation. Assigning
				// false to a field that already holds false leaves the entity exactly as it was.
				if (this._actHoursVis != value)
				{
					// Raised before the field changes, so the base Entity sees the change while
					// the old value is still in place. With RoundtripOriginal, that held value is
					// what goes back to the server as the original.
					this.RaiseDataMemberChanging("ActHoursVis");
					// Validation runs against the attributes on this property before the
					// assignment, so a checked value is judged before the field is touched.
					this.ValidateProperty("ActHoursVis", value);
					this._actHoursVis = value;
					// Raised only after the store, so handlers that read ActHoursVis already see
					// the new value.
					this.RaiseDataMemberChanged("ActHoursVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'ActLineMove' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool ActLineMove
		{
			get
			{
				return this._actLineMove;
			}
			set
			{
				if (this._actLineMove != value)
				{
					this.RaiseDataMemberChanging("ActLineMove");
					this.ValidateProperty("ActLineMove", value);
					this._actLineMove = value;
					this.RaiseDataMemberChanged("ActLineMove");
				}
			}
		}

		/// <summary>
		/// The value of the 'ActLineVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool ActLineVis
		{
			get
			{
				return this._actLineVis;
			}
			set
			{
				if (this._actLineVis != value)
				{
					this.RaiseDataMemberChanging("ActLineVis");
					this.ValidateProperty("ActLineVis", value);
					this._actLineVis = value;
					this.RaiseDataMemberChanged("ActLineVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'ActPriceVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool ActPriceVis
		{
			get
			{
				return this._actPriceVis;
			}
			set
			{
				if (this._actPriceVis != value)
				{
					this.RaiseDataMemberChanging("ActPriceVis");
					this.ValidateProperty("ActPriceVis", value);
					this._actPriceVis = value;
					this.RaiseDataMemberChanged("ActPriceVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'ActVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public byte ActVis
		{
			get
			{
				return this._actVis;
			}
			set
			{
				// ActVis is a byte, so it holds only 0 to 255. Moving from 3 to 4 raises both
				// events; assigning 3 again while it is 3 raises neither.
				if (this._actVis != value)
				{
					this.RaiseDataMemberChanging("ActVis");
					this.ValidateProperty("ActVis", value);
					this._actVis = value;
					this.RaiseDataMemberChanged("ActVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'BudgetAdress' property.
		/// </summary>
		[DataMember()]
		[StringLength(250)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string BudgetAdress
		{
			get
			{
				return this._budgetAdress;
			}
			set
			{
				// For strings, != compares characters, not references, so a fresh string with the
				// same text counts as no change. Null and an empty string do differ, so going from
				// null to "" raises the events.
				if (this._budgetAdress != value)
				{
					this.RaiseDataMemberChanging("BudgetAdress");
					// StringLength(250) rejects text of 251 or more characters. Null passes this
					// attribute, so the address can be cleared.
					this.ValidateProperty("BudgetAdress", value);
					this._budgetAdress = value;
					this.RaiseDataMemberChanged("BudgetAdress");
				}
			}
		}

		/// <summary>
		/// The value of the 'BudgetComment' property.
		/// </summary>
		[DataMember()]
		[StringLength(600)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string BudgetComment
		{
			get
			{
				return this._budgetComment;
			}
			set
			{
				if (this._budgetComment != value)
				{
					this.RaiseDataMemberChanging("BudgetComment");
					this.ValidateProperty("BudgetComment", value);
					this._budgetComment = value;
					this.RaiseDataMemberChanged("BudgetComment");
				}
			}
		}

		/// <summary>
		/// The value of the 'BudgetDate' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public DateTime? BudgetDate
		{
			get
			{
				return this._budgetDate;
			}
			set
			{
				// Lifted comparison on DateTime?: null against null is equal and skips the update,
				// and null against any date is a change. Two dates with the same ticks count as
				// equal even if their Kind differs.
				if (this._budgetDate != value)
				{
					this.RaiseDataMemberChanging("BudgetDate");
					this.ValidateProperty("BudgetDate", value);
					this._budgetDate = value;
					this.RaiseDataMemberChanged("BudgetDate");
				}
			}
		}

		/// <summary>
		/// The value of the 'BudgetForeword' property.
		/// </summary>
		[DataMember()]
		[StringLength(500)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string BudgetForeword
		{
			get
			{
				return this._budgetForeword;
			}
			set
			{
				if (this._budgetForeword != value)
				{
					this.RaiseDataMemberChanging("BudgetForeword");
					this.ValidateProperty("BudgetForeword", value);
					this._budgetForeword = value;
					this.RaiseDataMemberChanged("BudgetForeword");
				}
			}
		}

		/// <summary>
		/// The value of the 'BudgetHeadline' property.
		/// </summary>
		[DataMember()]
		[StringLength(50)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string BudgetHeadline
		{
			get
			{
				return this._budgetHeadline;
			}
			set
			{
				if (this._budgetHeadline != value)
				{
					this.RaiseDataMemberChanging("BudgetHeadline");
					// BudgetHeadline has the tightest text limit here: 50 characters pass and 51
					// fail StringLength(50).
					this.ValidateProperty("BudgetHeadline", value);
					this._budgetHeadline = value;
					this.RaiseDataMemberChanged("BudgetHeadline");
				}
			}
		}

		/// <summary>
		/// The value of the 'BudgetRespEmpId' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? BudgetRespEmpId
		{
			get
			{
				return this._budgetRespEmpId;
			}
			set
			{
				// Null and 0 are different values for int?, so clearing an id of 0 to null still
				// raises the change events.
				if (this._budgetRespEmpId != value)
				{
					this.RaiseDataMemberChanging("BudgetRespEmpId");
					this.ValidateProperty("BudgetRespEmpId", value);
					this._budgetRespEmpId = value;
					this.RaiseDataMemberChanged("BudgetRespEmpId");
				}
			}
		}

		/// <summary>
		/// The value of the 'ColorID' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int ColorID
		{
			get
			{
				return this._colorID;
			}
			set
			{
				if (this._colorID != value)
				{
					this.RaiseDataMemberChanging("ColorID");
					this.ValidateProperty("ColorID", value);
					this._colorID = value;
					this.RaiseDataMemberChanged("ColorID");
				}
			}
		}

		/// <summary>
		/// The 'Cust' value.
		/// </summary>
		[Association("RessProjekter_Cust", "RessID", "CustId")]
		public Cust Cust
		{
			get
			{
				// The EntityRef is built on first read and bound to FilterCust. From then on, it
				// selects the Cust whose CustId equals this record's RessID.
				if ((this._cust == null))
				{
					this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
				}
				// This yields the related Cust chosen by the filter, or null if there is none.
				return this._cust.Entity;
			}
			set
			{
				// Reading through the getter makes sure _cust exists before the lines below write
				// to _cust.Entity.
				Cust previous = this.Cust;
				if ((previous != value))
				{
					// Validation comes before any link is touched, so both sides still hold their
					// old links when it runs.
					this.ValidateProperty("Cust", value);
					// The old link is broken on both sides, this reference first and then the old
					// Cust's back-reference, so the old Cust no longer points at this record.
					if ((previous != null))
					{
						this._cust.Entity = null;
						previous.RessProjekter = null;
					}
					this._cust.Entity = value;
					if ((value != null))
					{
						// The new Cust is given the back-reference, so the one-to-one pair stays
						// symmetric.
						value.RessProjekter = this;
					}
					// Only a plain property change is raised here, with no DataMemberChanging.
					// RessID is also left as it was, because this association is not marked as a
					// foreign key.
					this.RaisePropertyChanged("Cust");
				}
			}
		}

		/// <summary>
		/// The value of the 'DecimalVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool DecimalVis
		{
			get
			{
				return this._decimalVis;
			}
			set
			{
				if (this._decimalVis != value)
				{
					this.RaiseDataMemberChanging("DecimalVis");
					this.ValidateProperty("DecimalVis", value);
					this._decimalVis = value;
					this.RaiseDataMemberChanged("DecimalVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'ExternalCd' property.
		/// </summary>
		[DataMember()]
		[StringLength(200)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string ExternalCd
		{
			get
			{
				return this._externalCd;
			}
			set
			{
				if (this._externalCd != value)
				{
					this.RaiseDataMemberChanging("ExternalCd");
					// ExternalCd takes up to 200 characters; null passes the length check.
					this.ValidateProperty("ExternalCd", value);
					this._externalCd = value;
					this.RaiseDataMemberChanged("ExternalCd");
				}
			}
		}

		/// <summary>
		/// The value of the 'ExternalNum' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? ExternalNum
		{
			get
			{
				return this._externalNum;
			}
			set
			{
				if (this._externalNum != value)
				{
					this.RaiseDataMemberChanging("ExternalNum");
					this.ValidateProperty("ExternalNum", value);
					this._externalNum = value;
					this.RaiseDataMemberChanged("ExternalNum");
				}
			}
		}

		/// <summary>
		/// The value of the 'GrandTotVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool GrandTotVis
		{
			get
			{
				return this._grandTotVis;
			}
			set
			{
				if (this._grandTotVis != value)
				{
					this.RaiseDataMemberChanging("GrandTotVis");
					this.ValidateProperty("GrandTotVis", value);
					this._grandTotVis = value;
					this.RaiseDataMemberChanged("GrandTotVis");
				}
			}
		}

		/// <summary>
		/// The 'JobFlexy' value.
		/// </summary>
		[Association("JobFlexy_RessProjekter", "ProjektID", "ProjektID", IsForeignKey=true)]
		public JobFlexy JobFlexy
		{
			get
			{
				if ((this._jobFlexy == null))
				{
					// Built lazily and bound to FilterJobFlexy, which matches JobFlexy entities by
					// ProjektID.
					this._jobFlexy = new EntityRef<JobFlexy>(this, "JobFlexy", this.FilterJobFlexy);
				}
				return this._jobFlexy.Entity;
			}
			set
			{
				// Reading the property, not the field, makes sure the EntityRef exists before it
				// is written below.
				JobFlexy previous = this.JobFlexy;
				if ((previous != value))
				{
					this.ValidateProperty("JobFlexy", value);
					if ((previous != null))
					{
						// Detaches the old JobFlexy on both sides before the key is changed below.
						this._jobFlexy.Entity = null;
						previous.RessProjekter = null;
					}
					if ((value != null))
					{
						// The association is a foreign key, so the key is copied in. A JobFlexy
						// with ProjektID 17 sets this record's ProjektID to 17, raising the
						// ProjektID change events, and GetIdentity then returns 17.
						this.ProjektID = value.ProjektID;
					}
					else
					{
						// Clearing the reference resets ProjektID to 0, the int default. The
						// record's identity becomes 0 as well.
						this.ProjektID = default(System.Int32);
					}
					// The reference is stored after ProjektID is updated, so FilterJobFlexy, which
					// compares ProjektID, already matches the new entity.
					this._jobFlexy.Entity = value;
					if ((value != null))
					{
						value.RessProjekter = this;
					}
					this.RaisePropertyChanged("JobFlexy");
				}
			}
		}

		/// <summary>
		/// The value of the 'JobQuotePriceVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool JobQuotePriceVis
		{
			get
			{
				return this._jobQuotePriceVis;
			}
			set
			{
				if (this._jobQuotePriceVis != value)
				{
					this.RaiseDataMemberChanging("JobQuotePriceVis");
					this.ValidateProperty("JobQuotePriceVis", value);
					this._jobQuotePriceVis = value;
					this.RaiseDataMemberChanged("JobQuotePriceVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'JobQuoteVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool JobQuoteVis
		{
			get
			{
				return this._jobQuoteVis;
			}
			set
			{
				if (this._jobQuoteVis != value)
				{
					this.RaiseDataMemberChanging("JobQuoteVis");
					this.ValidateProperty("JobQuoteVis", value);
					this._jobQuoteVis = value;
					this.RaiseDataMemberChanged("JobQuoteVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'PhsPriceVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool PhsPriceVis
		{
			get
			{
				return this._phsPriceVis;
			}
			set
			{
				if (this._phsPriceVis != value)
				{
					this.RaiseDataMemberChanging("PhsPriceVis");
					this.ValidateProperty("PhsPriceVis", value);
					this._phsPriceVis = value;
					this.RaiseDataMemberChanged("PhsPriceVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'PhsVis' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool PhsVis
		{
			get
			{
				return this._phsVis;
			}
			set
			{
				if (this._phsVis != value)
				{
					this.RaiseDataMemberChanging("PhsVis");
					this.ValidateProperty("PhsVis", value);
					this._phsVis = value;
					this.RaiseDataMemberChanged("PhsVis");
				}
			}
		}

		/// <summary>
		/// The value of the 'PoejectDescr' property.
		/// </summary>
		[DataMember()]
		[StringLength(2000)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string PoejectDescr
		{
			get
			{
				return this._poejectDescr;
			}
			set
			{
				if (this._poejectDescr != value)
				{
					this.RaiseDataMemberChanging("PoejectDescr");
					// The description takes up to 2000 characters, the longest limit on this
					// entity.
					this.ValidateProperty("PoejectDescr", value);
					this._poejectDescr = value;
					this.RaiseDataMemberChanged("PoejectDescr");
				}
			}
		}

		/// <summary>
		/// The value of the 'ProductionManagerEmpId' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? ProductionManagerEmpId
		{
			get
			{
				return this._productionManagerEmpId;
			}
			set
			{
				if (this._productionManagerEmpId != value)
				{
					this.RaiseDataMemberChanging("ProductionManagerEmpId");
					this.ValidateProperty("ProductionManagerEmpId", value);
					this._productionManagerEmpId = value;
					this.RaiseDataMemberChanged("ProductionManagerEmpId");
				}
			}
		}

		/// <summary>
		/// The value of the 'ProjectFolder' property.
		/// </summary>
		[DataMember()]
		[StringLength(200)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string ProjectFolder
		{
			get
			{
				return this._projectFolder;
			}
			set
			{
				if (this._projectFolder != value)
				{
					this.RaiseDataMemberChanging("ProjectFolder");
					this.ValidateProperty("ProjectFolder", value);
					this._projectFolder = value;
					this.RaiseDataMemberChanged("ProjectFolder");
				}
			}
		}

		/// <summary>
		/// The value of the 'ProjektID' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[Key()]
		public int ProjektID
		{
			get
			{
				return this._projektID;
			}
			set
			{
				if (this._projektID != value)
				{
					// ProjektID is the [Key] and what GetIdentity returns, so a change here
					// changes the record's identity. The JobFlexy setter also writes this
					// property.
					this.RaiseDataMemberChanging("ProjektID");
					this.ValidateProperty("ProjektID", value);
					this._projektID = value;
					this.RaiseDataMemberChanged("ProjektID");
				}
			}
		}

		/// <summary>
		/// The value of the 'ProjektNavn' property.
		/// </summary>
		[DataMember()]
		[StringLength(255)]
		[ConcurrencyCheck()]
		[Required()]
		[RoundtripOriginal()]
		public string ProjektNavn
		{
			get
			{
				return this._projektNavn;
			}
			set
			{
				if (this._projektNavn != value)
				{
					this.RaiseDataMemberChanging("ProjektNavn");
					// [Required] turns down null and, by default, an empty string.
					// StringLength(255) also caps the name, so 256 characters fail.
					this.ValidateProperty("ProjektNavn", value);
					this._projektNavn = value;
					this.RaiseDataMemberChanged("ProjektNavn");
				}
			}
		}

		/// <summary>
		/// The value of the 'Projektnr' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int Projektnr
		{
			get
			{
				return this._projektnr;
			}
			set
			{
				if (this._projektnr != value)
				{
					this.RaiseDataMemberChanging("Projektnr");
					this.ValidateProperty("Projektnr", value);
					this._projektnr = value;
					this.RaiseDataMemberChanged("Projektnr");
				}
			}
		}

		/// <summary>
		/// The value of the 'ProjektPrimaer' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool ProjektPrimaer
		{
			get
			{
				return this._projektPrimaer;
			}
			set
			{
				if (this._projektPrimaer != value)
				{
					this.RaiseDataMemberChanging("ProjektPrimaer");
					this.ValidateProperty("ProjektPrimaer", value);
					this._projektPrimaer = value;
					this.RaiseDataMemberChanged("ProjektPrimaer");
				}
			}
		}

		/// <summary>
		/// The value of the 'ProjektStatus' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool ProjektStatus
		{
			get
			{
				return this._projektStatus;
			}
			set
			{
				if (this._projektStatus != value)
				{
					this.RaiseDataMemberChanging("ProjektStatus");
					this.ValidateProperty("ProjektStatus", value);
					this._projektStatus = value;
					this.RaiseDataMemberChanged("ProjektStatus");
				}
			}
		}

		/// <summary>
		/// The value of the 'QuoteLCID' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? QuoteLCID
		{
			get
			{
				return this._quoteLCID;
			}
			set
			{
				if (this._quoteLCID != value)
				{
					this.RaiseDataMemberChanging("QuoteLCID");
					this.ValidateProperty("QuoteLCID", value);
					this._quoteLCID = value;
					this.RaiseDataMemberChanged("QuoteLCID");
				}
			}
		}

		/// <summary>
		/// The value of the 'RessID' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int RessID
		{
			get
			{
				return this._ressID;
			}
			set
			{
				// RessID is the value FilterCust compares against CustId, so changing it changes
				// which Cust the Cust property resolves to. Setting Cust does not update it.
				if (this._ressID != value)
				{
					this.RaiseDataMemberChanging("RessID");
					this.ValidateProperty("RessID", value);
					this._ressID = value;
					this.RaiseDataMemberChanged("RessID");
				}
			}
		}

		/// <summary>
		/// The value of the 'RessIDAnsvar' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? RessIDAnsvar
		{
			get
			{
				return this._ressIDAnsvar;
			}
			set
			{
				if (this._ressIDAnsvar != value)
				{
					this.RaiseDataMemberChanging("RessIDAnsvar");
					this.ValidateProperty("RessIDAnsvar", value);
					this._ressIDAnsvar = value;
					this.RaiseDataMemberChanged("RessIDAnsvar");
				}
			}
		}

		/// <summary>
		/// The value of the 'SalesManagerEmpId' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? SalesManagerEmpId
		{
			get
			{
				return this._salesManagerEmpId;
			}
			set
			{
				if (this._salesManagerEmpId != value)
				{
					this.RaiseDataMemberChanging("SalesManagerEmpId");
					this.ValidateProperty("SalesManagerEmpId", value);
					this._salesManagerEmpId = value;
					this.RaiseDataMemberChanged("SalesManagerEmpId");
				}
			}
		}

		/// <summary>
		/// The value of the 'TaskJobId' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? TaskJobId
		{
			get
			{
				return this._taskJobId;
			}
			set
			{
				if (this._taskJobId != value)
				{
					this.RaiseDataMemberChanging("TaskJobId");
					this.ValidateProperty("TaskJobId", value);
					this._taskJobId = value;
					this.RaiseDataMemberChanged("TaskJobId");
				}
			}
		}

		/// <summary>
		/// The value of the 'UpdateDate' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public DateTime? UpdateDate
		{
			get
			{
				return this._updateDate;
			}
			set
			{
				if (this._updateDate != value)
				{
					this.RaiseDataMemberChanging("UpdateDate");
					this.ValidateProperty("UpdateDate", value);
					this._updateDate = value;
					this.RaiseDataMemberChanged("UpdateDate");
				}
			}
		}

		/// <summary>
		/// The value of the 'UpdateResId' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? UpdateResId
		{
			get
			{
				return this._updateResId;
			}
			set
			{
				if (this._updateResId != value)
				{
					this.RaiseDataMemberChanging("UpdateResId");
					this.ValidateProperty("UpdateResId", value);
					this._updateResId = value;
					this.RaiseDataMemberChanged("UpdateResId");
				}
			}
		}

		/// <summary>
		/// The value of the 'UpdateType' property.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? UpdateType
		{
			get
			{
				return this._updateType;
			}
			set
			{
				if (this._updateType != value)
				{
					this.RaiseDataMemberChanging("UpdateType");
					this.ValidateProperty("UpdateType", value);
					this._updateType = value;
					this.RaiseDataMemberChanged("UpdateType");
				}
			}
		}
		#region Association Filters

		private bool FilterCust(Cust entity)
		{
			// Selects the Cust whose CustId equals RessID. With RessID 42, only the Cust with
			// CustId 42 matches.
			return (entity.CustId == this.RessID);
		}

		private bool FilterJobFlexy(JobFlexy entity)
		{
			// Selects the JobFlexy that shares this record's ProjektID. This is the same key the
			// JobFlexy setter copies in.
			return (entity.ProjektID == this.ProjektID);
		}
		#endregion
		
		#region Identity

		/// <summary>
		/// Returns the unique identity value for the entity.
		/// </summary>
		public override object GetIdentity()
		{
			// Returns the raw field behind the [Key] property ProjektID, so the identity always
			// equals ProjektID and follows any change to it.
			return this._projektID;
		}
		#endregion
	}
	#endregion
}
