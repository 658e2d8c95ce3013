using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	#region Entities

	/// <summary>
	/// The 'wbMat' entity class.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed partial class wbMat : Entity
	{
		#region Extensibility Method Definitions

		/// <summary>
		/// This method is invoked from the constructor once initialization is complete and
		/// can be used for further object setup.
		/// </summary>
		partial void OnCreated();

		#endregion


		
		#region Active

		private bool _active;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public bool Active
		{
			get
			{
				return this._active;
			}
			set
			{
				// Setting an equal value is a no-op. No events fire and the entity is not marked
				// modified, so rebinding the same value never creates a pending change.
				if ((this._active != value))
				{
					// Changing is raised before validation and assignment. This lets the entity
					// record the original value, which [RoundtripOriginal] sends back with the
					// update for the [ConcurrencyCheck] comparison on the server.
					this.RaiseDataMemberChanging("Active");
					// If validation throws, the field keeps its old value and Changed is never
					// raised.
					this.ValidateProperty("Active", value);
					this._active = value;
					// Changed is raised only after the new value is stored, so listeners read the
					// updated field.
					this.RaiseDataMemberChanged("Active");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CurrencyId

		private Nullable<int> _currencyId;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> CurrencyId
		{
			get
			{
				return this._currencyId;
			}
			set
			{
				// Nullable comparison counts null and 0 as different, so moving from null to 0 is
				// a real change and is tracked.
				if ((this._currencyId != value))
				{
					this.RaiseDataMemberChanging("CurrencyId");
					this.ValidateProperty("CurrencyId", value);
					this._currencyId = value;
					this.RaiseDataMemberChanged("CurrencyId");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region IndexNo

		private Nullable<int> _indexNo;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> IndexNo
		{
			get
			{
				return this._indexNo;
			}
			set
			{
				if ((this._indexNo != value))
				{
					this.RaiseDataMemberChanging("IndexNo");
					this.ValidateProperty("IndexNo", value);
					this._indexNo = value;
					this.RaiseDataMemberChanged("IndexNo");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region MatDescription

		private string _matDescription;

		[DataMember]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[RoundtripOriginal]
		[ConcurrencyCheck]
		[StringLength(200)]
		public string MatDescription
		{
			get
			{
				return this._matDescription;
			}
			set
			{
				if ((this._matDescription != value))
				{
					this.RaiseDataMemberChanging("MatDescription");
					// [StringLength(200)] is enforced here. A 201-character description is
					// rejected before it is stored. A null value passes the length check.
					this.ValidateProperty("MatDescription", value);
					this._matDescription = value;
					this.RaiseDataMemberChanged("MatDescription");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region MatID

		private int _matID;

		[DataMember]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public int MatID
		{
			get
			{
				return this._matID;
			}
			set
			{
				// Key setters skip RaiseDataMemberChanging. Editable(false,
				// AllowInitialValue=true) lets the key be given its first value, but later edits
				// are not tracked as a data member change.
				if ((this._matID != value))
				{
					// Validation runs before the field is written. A value that fails the key's
					// rules never reaches _matID.
					this.ValidateProperty("MatID", value);
					this._matID = value;
					// Only property change is raised for the key, so bindings refresh without the
					// entity being flagged as modified through this path.
					this.RaisePropertyChanged("MatID");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region MatType

		private short _matType;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public short MatType
		{
			get
			{
				return this._matType;
			}
			set
			{
				if ((this._matType != value))
				{
					this.RaiseDataMemberChanging("MatType");
					this.ValidateProperty("MatType", value);
					this._matType = value;
					this.RaiseDataMemberChanged("MatType");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region Sale

		private Nullable<decimal> _sale;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<decimal> Sale
		{
			get
			{
				return this._sale;
			}
			set
			{
				if ((this._sale != value))
				{
					this.RaiseDataMemberChanging("Sale");
					this.ValidateProperty("Sale", value);
					this._sale = value;
					this.RaiseDataMemberChanged("Sale");
				}
			}
		}
		#pragma warning restore 3009

		#endregion

		/// <summary>
		/// The class constructor, which delegates to the base class constructor and performs additional
		/// object initialization.
		/// </summary>
		public wbMat()
		{
			// OnCreated is the hook for extra setup in another part of this partial class. If no
			// part implements it, the call is removed.
			this.OnCreated();
		}

		/// <summary>
		/// The identity must be the same field marked [Key]. The entity set uses it to match loaded
		/// and attached instances, so returning another value would break lookups and merges.
		/// </summary>
		public override object GetIdentity()
		{
			return this._matID;
		}
		public override string ToString()
		{
            // Display text is the description alone.
            return MatDescription ?? string.Empty;
        }
	}

	/// <summary>
	/// The 'wbMatGrp' entity class.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
	public sealed partial class wbMatGrp : Entity
	{
		#region Extensibility Method Definitions

		/// <summary>
		/// This method is invoked from the constructor once initialization is complete and
		/// can be used for further object setup.
		/// </summary>
		partial void OnCreated();

		#endregion


		
		#region Currencies

		private EntityRef<Server.Services.Setup.CustomerSettings.Currency> _currencies;

		[Association("wbMatGrp_Currency", "CurrencyID", "CurrencyID", IsForeignKey=false)]
		public Server.Services.Setup.CustomerSettings.Currency Currencies
		{
			get
			{
				if ((this._currencies == null))
				{
					// The reference is built lazily on first read. FilterCurrencies picks, from
					// loaded Currency entities, the one whose CurrencyID equals this group's
					// CurrencyID. If no such currency is loaded, Entity is null.
					this._currencies = new EntityRef<Server.Services.Setup.CustomerSettings.Currency>(this, "Currencies", this.FilterCurrencies);
				}
				return this._currencies.Entity;
			}
			set
			{
				// Reading through the getter, not the field, makes sure _currencies exists before
				// the setter writes to it below.
				Server.Services.Setup.CustomerSettings.Currency previous = this.Currencies;
				if ((previous != value))
				{
					this.ValidateProperty("Currencies", value);
					// The old currency is detached first, and its back reference is cleared,
					// before the new one is attached. A currency that is swapped out then no
					// longer points at this group.
					if ((previous != null))
					{
						this._currencies.Entity = null;
						previous.wbMatGrp = null;
					}
					this._currencies.Entity = value;
					if ((value != null))
					{
						// The back reference is set only for a non-null value. Assigning null
						// detaches the group without attaching anything.
						value.wbMatGrp = this;
					}
					// Only RaisePropertyChanged is raised here, not RaiseDataMemberChanging.
					// Assigning the navigation property alone does not change CurrencyID.
					this.RaisePropertyChanged("Currencies");
				}
			}
		}

		private bool FilterCurrencies(Server.Services.Setup.CustomerSettings.Currency entity)
		{
			// Nullable.Equals treats two nulls as equal and null against a value as unequal. A
			// group with a null CurrencyID never matches a Currency, because Currency.CurrencyID
			// always has a value.
			return (Nullable.Equals(entity.CurrencyID, this.CurrencyID) == true);
		}

		#endregion
		
		#region CurrencyID

		private Nullable<int> _currencyID;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> CurrencyID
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
		#pragma warning restore 3009

		#endregion
		
		#region MatGrpID

		private int _matGrpID;

		[DataMember]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public int MatGrpID
		{
			get
			{
				return this._matGrpID;
			}
			set
			{
				if ((this._matGrpID != value))
				{
					// Same key pattern as MatID: it is validated first, then stored, and only
					// PropertyChanged is raised.
					this.ValidateProperty("MatGrpID", value);
					this._matGrpID = value;
					this.RaisePropertyChanged("MatGrpID");
				}
			}
		}
		#pragma warning restore 3009

		#endregion

		#region MatGrpName

		private string _matGrpName;

		[DataMember]
		[Required()]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[RoundtripOriginal]
		[ConcurrencyCheck]
		[StringLength(200)]
		public string MatGrpName
		{
			get
			{
				return this._matGrpName;
			}
			set
			{
				if ((this._matGrpName != value))
				{
					this.RaiseDataMemberChanging("MatGrpName");
					// [Required] together with [StringLength(200)]: null or empty is rejected, and
					// so are names over 200 characters.
					this.ValidateProperty("MatGrpName", value);
					this._matGrpName = value;
					this.RaiseDataMemberChanged("MatGrpName");
				}
			}
		}
		#pragma warning restore 3009

		#endregion

		/// <summary>
		/// The class constructor, which delegates to the base class constructor and performs additional
		/// object initialization.
		/// </summary>
		public wbMatGrp()
		{
			this.OnCreated();
		}

		/// <summary>
		/// Identity is MatGrpID, the [Key] field.
		/// </summary>
		public override object GetIdentity()
		{
			return this._matGrpID;
		}
		public override string ToString()
		{
            // Appends the ISO code in brackets once the currency is loaded, e.g. a group "Steel"
            // with currency "EUR" gives "Steel (EUR)". Otherwise it falls back to the plain name.
            if(Currencies!=null)
                return MatGrpName + " (" + Currencies.IsoCode + ")";
            return MatGrpName;        
        }
	}
	#endregion

}


namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	#region Entities

	/// <summary>
	/// The 'Currency' entity class.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup")]
	public sealed partial class Currency : Entity
	{
		#region Extensibility Method Definitions

		/// <summary>
		/// This method is invoked from the constructor once initialization is complete and
		/// can be used for further object setup.
		/// </summary>
		partial void OnCreated();

		#endregion


		
		#region CurrencyID

		private int _currencyID;

		[DataMember]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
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
					// The server generates this key on insert (DatabaseGenerated Identity), so a
					// new Currency carries its default 0 until the server's value comes back.
					this.ValidateProperty("CurrencyID", value);
					this._currencyID = value;
					this.RaisePropertyChanged("CurrencyID");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CurrencyName

		private string _currencyName;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public string CurrencyName
		{
			get
			{
				return this._currencyName;
			}
			set
			{
				if ((this._currencyName != value))
				{
					this.RaiseDataMemberChanging("CurrencyName");
					this.ValidateProperty("CurrencyName", value);
					this._currencyName = value;
					this.RaiseDataMemberChanged("CurrencyName");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region IsBlocked

		private bool _isBlocked;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public bool IsBlocked
		{
			get
			{
				return this._isBlocked;
			}
			set
			{
				if ((this._isBlocked != value))
				{
					this.RaiseDataMemberChanging("IsBlocked");
					this.ValidateProperty("IsBlocked", value);
					this._isBlocked = value;
					this.RaiseDataMemberChanged("IsBlocked");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region IsoCode

		private string _isoCode;

		[DataMember]
		[Required()]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[RoundtripOriginal]
		[ConcurrencyCheck]
		[StringLength(10)]
		public string IsoCode
		{
			get
			{
				return this._isoCode;
			}
			set
			{
				if ((this._isoCode != value))
				{
					this.RaiseDataMemberChanging("IsoCode");
					// [Required] and [StringLength(10)]: the code must be non-empty and at most 10
					// characters. ToString on wbMatGrp and Currency both read it.
					this.ValidateProperty("IsoCode", value);
					this._isoCode = value;
					this.RaiseDataMemberChanged("IsoCode");
				}
			}
		}
		#pragma warning restore 3009

		#endregion

		/// <summary>
		/// The class constructor, which delegates to the base class constructor and performs additional
		/// object initialization.
		/// </summary>
		public Currency()
		{
			this.OnCreated();
		}

		/// <summary>
		/// Identity is CurrencyID. For new currencies it stays 0 until the server assigns the
		/// identity value.
		/// </summary>
		public override object GetIdentity()
		{
			return this._currencyID;
		}
		public override string ToString()
		{
            // Joins the code and the name with " - ", e.g. IsoCode "EUR" and CurrencyName "Euro"
            // give "EUR - Euro".
            return IsoCode + " - " + CurrencyName;
        }
	}

	/// <summary>
	/// The 'Cust' entity class.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup")]
	public sealed partial class Cust : Entity
	{
		#region Extensibility Method Definitions

		/// <summary>
		/// This method is invoked from the constructor once initialization is complete and
		/// can be used for further object setup.
		/// </summary>
		partial void OnCreated();

		#endregion

		#region ColorRGB

		private string _colorRGB;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(12)]
		public string ColorRGB
		{
			get
			{
				return this._colorRGB;
			}
			set
			{
				if ((this._colorRGB != value))
				{
					this.RaiseDataMemberChanging("ColorRGB");
					// Limited to 12 characters by [StringLength(12)].
					this.ValidateProperty("ColorRGB", value);
					this._colorRGB = value;
					this.RaiseDataMemberChanged("ColorRGB");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CreditMaxAmt

		private Nullable<decimal> _creditMaxAmt;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<decimal> CreditMaxAmt
		{
			get
			{
				return this._creditMaxAmt;
			}
			set
			{
				// Nullable decimal: null means no amount is stored, which is distinct from 0.
				if ((this._creditMaxAmt != value))
				{
					this.RaiseDataMemberChanging("CreditMaxAmt");
					this.ValidateProperty("CreditMaxAmt", value);
					this._creditMaxAmt = value;
					this.RaiseDataMemberChanged("CreditMaxAmt");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CreditMaxCheck

		private Nullable<int> _creditMaxCheck;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> CreditMaxCheck
		{
			get
			{
				return this._creditMaxCheck;
			}
			set
			{
				if ((this._creditMaxCheck != value))
				{
					this.RaiseDataMemberChanging("CreditMaxCheck");
					this.ValidateProperty("CreditMaxCheck", value);
					this._creditMaxCheck = value;
					this.RaiseDataMemberChanged("CreditMaxCheck");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CurrencyID

		private Nullable<int> _currencyID;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> CurrencyID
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
		#pragma warning restore 3009

		#endregion
		
		#region CustAccountNum

		private string _custAccountNum;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(100)]
		public string CustAccountNum
		{
			get
			{
				return this._custAccountNum;
			}
			set
			{
				if ((this._custAccountNum != value))
				{
					this.RaiseDataMemberChanging("CustAccountNum");
					this.ValidateProperty("CustAccountNum", value);
					this._custAccountNum = value;
					this.RaiseDataMemberChanged("CustAccountNum");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustAccountNumRequiredOnInv

		private bool _custAccountNumRequiredOnInv;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public bool CustAccountNumRequiredOnInv
		{
			get
			{
				return this._custAccountNumRequiredOnInv;
			}
			set
			{
				if ((this._custAccountNumRequiredOnInv != value))
				{
					this.RaiseDataMemberChanging("CustAccountNumRequiredOnInv");
					this.ValidateProperty("CustAccountNumRequiredOnInv", value);
					this._custAccountNumRequiredOnInv = value;
					this.RaiseDataMemberChanged("CustAccountNumRequiredOnInv");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustCode1

		private string _custCode1;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(250)]
		public string CustCode1
		{
			get
			{
				return this._custCode1;
			}
			set
			{
				if ((this._custCode1 != value))
				{
					this.RaiseDataMemberChanging("CustCode1");
					this.ValidateProperty("CustCode1", value);
					this._custCode1 = value;
					this.RaiseDataMemberChanged("CustCode1");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustCode2

		private string _custCode2;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(250)]
		public string CustCode2
		{
			get
			{
				return this._custCode2;
			}
			set
			{
				if ((this._custCode2 != value))
				{
					this.RaiseDataMemberChanging("CustCode2");
					this.ValidateProperty("CustCode2", value);
					this._custCode2 = value;
					this.RaiseDataMemberChanged("CustCode2");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustCode3

		private string _custCode3;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(250)]
		public string CustCode3
		{
			get
			{
				return this._custCode3;
			}
			set
			{
				if ((this._custCode3 != value))
				{
					this.RaiseDataMemberChanging("CustCode3");
					this.ValidateProperty("CustCode3", value);
					this._custCode3 = value;
					this.RaiseDataMemberChanged("CustCode3");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustCode4

		private string _custCode4;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(250)]
		public string CustCode4
		{
			get
			{
				return this._custCode4;
			}
			set
			{
				if ((this._custCode4 != value))
				{
					this.RaiseDataMemberChanging("CustCode4");
					this.ValidateProperty("CustCode4", value);
					this._custCode4 = value;
					this.RaiseDataMemberChanged("CustCode4");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustCode5

		private string _custCode5;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(250)]
		public string CustCode5
		{
			get
			{
				return this._custCode5;
			}
			set
			{
				if ((this._custCode5 != value))
				{
					this.RaiseDataMemberChanging("CustCode5");
					this.ValidateProperty("CustCode5", value);
					this._custCode5 = value;
					this.RaiseDataMemberChanged("CustCode5");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustId

		private int _custId;

		[DataMember]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public int CustId
		{
			get
			{
				return this._custId;
			}
			set
			{
				if ((this._custId != value))
				{
					// Same key pattern as the other entities: there is no Changing notification,
					// only validation and then PropertyChanged.
					this.ValidateProperty("CustId", value);
					this._custId = value;
					this.RaisePropertyChanged("CustId");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustName

		private string _custName;

		[DataMember]
		[Required()]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[RoundtripOriginal]
		[ConcurrencyCheck]
		[StringLength(250)]
		public string CustName
		{
			get
			{
				return this._custName;
			}
			set
			{
				if ((this._custName != value))
				{
					this.RaiseDataMemberChanging("CustName");
					// [Required] with a 250-character limit. Unlike the other Cust strings, null
					// is rejected.
					this.ValidateProperty("CustName", value);
					this._custName = value;
					this.RaiseDataMemberChanged("CustName");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustOrderNoRequiredOnInv

		private bool _custOrderNoRequiredOnInv;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public bool CustOrderNoRequiredOnInv
		{
			get
			{
				return this._custOrderNoRequiredOnInv;
			}
			set
			{
				if ((this._custOrderNoRequiredOnInv != value))
				{
					this.RaiseDataMemberChanging("CustOrderNoRequiredOnInv");
					this.ValidateProperty("CustOrderNoRequiredOnInv", value);
					this._custOrderNoRequiredOnInv = value;
					this.RaiseDataMemberChanged("CustOrderNoRequiredOnInv");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustOrderNoTitle

		private string _custOrderNoTitle;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(100)]
		public string CustOrderNoTitle
		{
			get
			{
				return this._custOrderNoTitle;
			}
			set
			{
				if ((this._custOrderNoTitle != value))
				{
					this.RaiseDataMemberChanging("CustOrderNoTitle");
					this.ValidateProperty("CustOrderNoTitle", value);
					this._custOrderNoTitle = value;
					this.RaiseDataMemberChanged("CustOrderNoTitle");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region CustTypeId

		private int _custTypeId;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public int CustTypeId
		{
			get
			{
				return this._custTypeId;
			}
			set
			{
				if ((this._custTypeId != value))
				{
					this.RaiseDataMemberChanging("CustTypeId");
					this.ValidateProperty("CustTypeId", value);
					this._custTypeId = value;
					this.RaiseDataMemberChanged("CustTypeId");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region IsActive

		private bool _isActive;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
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
		#pragma warning restore 3009

		#endregion
		
		#region LCID

		private Nullable<int> _lcid;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> LCID
		{
			get
			{
				return this._lcid;
			}
			set
			{
				// The stored value is a nullable int, so null is kept as-is and not replaced with
				// a default.
				if ((this._lcid != value))
				{
					this.RaiseDataMemberChanging("LCID");
					this.ValidateProperty("LCID", value);
					this._lcid = value;
					this.RaiseDataMemberChanged("LCID");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region MatGrpID

		private Nullable<int> _matGrpID;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> MatGrpID
		{
			get
			{
				return this._matGrpID;
			}
			set
			{
				if ((this._matGrpID != value))
				{
					this.RaiseDataMemberChanging("MatGrpID");
					this.ValidateProperty("MatGrpID", value);
					this._matGrpID = value;
					this.RaiseDataMemberChanged("MatGrpID");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region PayTermId

		private Nullable<int> _payTermId;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> PayTermId
		{
			get
			{
				return this._payTermId;
			}
			set
			{
				if ((this._payTermId != value))
				{
					this.RaiseDataMemberChanging("PayTermId");
					this.ValidateProperty("PayTermId", value);
					this._payTermId = value;
					this.RaiseDataMemberChanged("PayTermId");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region ProjectId

		private Nullable<int> _projectId;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> ProjectId
		{
			get
			{
				return this._projectId;
			}
			set
			{
				if ((this._projectId != value))
				{
					this.RaiseDataMemberChanging("ProjectId");
					this.ValidateProperty("ProjectId", value);
					this._projectId = value;
					this.RaiseDataMemberChanged("ProjectId");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region RefKey

		private string _refKey;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(50)]
		public string RefKey
		{
			get
			{
				return this._refKey;
			}
			set
			{
				if ((this._refKey != value))
				{
					this.RaiseDataMemberChanging("RefKey");
					this.ValidateProperty("RefKey", value);
					this._refKey = value;
					this.RaiseDataMemberChanged("RefKey");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region RespEmpId

		private Nullable<int> _respEmpId;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public Nullable<int> RespEmpId
		{
			get
			{
				return this._respEmpId;
			}
			set
			{
				if ((this._respEmpId != value))
				{
					this.RaiseDataMemberChanging("RespEmpId");
					this.ValidateProperty("RespEmpId", value);
					this._respEmpId = value;
					this.RaiseDataMemberChanged("RespEmpId");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region UseActGrouping

		private bool _useActGrouping;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		public bool UseActGrouping
		{
			get
			{
				return this._useActGrouping;
			}
			set
			{
				if ((this._useActGrouping != value))
				{
					this.RaiseDataMemberChanging("UseActGrouping");
					this.ValidateProperty("UseActGrouping", value);
					this._useActGrouping = value;
					this.RaiseDataMemberChanged("UseActGrouping");
				}
			}
		}
		#pragma warning restore 3009

		#endregion
		
		#region WebAddress

		private string _webAddress;

		[DataMember]
		[RoundtripOriginal]
		// Disabling the warning and instead suppressing this specific error
		#pragma warning disable 3009
		[ConcurrencyCheck]
		[StringLength(255)]
		public string WebAddress
		{
			get
			{
				return this._webAddress;
			}
			set
			{
				// Length is checked against 255 characters only. No format rule is applied here.
				if ((this._webAddress != value))
				{
					this.RaiseDataMemberChanging("WebAddress");
					this.ValidateProperty("WebAddress", value);
					this._webAddress = value;
					this.RaiseDataMemberChanged("WebAddress");
				}
			}
		}
		#pragma warning restore 3009

		#endregion

		/// <summary>
		/// The class constructor, which delegates to the base class constructor and performs additional
		/// object initialization.
		/// </summary>
		public Cust()
		{
			// OnCreated runs after field defaults are set. Any partial implementation can set
			// values there, and those go through the setters' validation.
			this.OnCreated();
		}

		/// <summary>
		/// Identity is CustId, the [Key] field.
		/// </summary>
		public override object GetIdentity()
		{
			return this._custId;
		}
	}

	#endregion

}
