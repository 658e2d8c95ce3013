/*
 * Defines client-side entities for a business, two company shapes, and the country and currency
 * lookups used in company creation, all built on the RIA Services Entity base. Every non-key
 * setter follows one path: skip the assignment if the value is unchanged, announce the coming
 * change, validate the new value, store it, then announce that it changed. Key setters validate
 * and raise only a property-changed event. Each type returns its key from GetIdentity. Every
 * property carries RoundtripOriginal and ConcurrencyCheck, so original values go back with updates
 * and are compared on the server.
 */
namespace WorkBook.Server.Services.Selvovo
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.ServiceModel.DomainServices.Client.ApplicationServices;
	using System.Runtime.Serialization;
	using System.ServiceModel;


	/// <summary>
	/// The contract namespace is the same on every type here, so the serializer's names line up
	/// with the server-side contract.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
	public sealed class Business : Entity
	{
		/// <summary>
		/// Backing fields are written only through the setters below, which keeps validation and
		/// change notification in step with the stored value.
		/// </summary>
		private string _businessCode;
		private int _businessId;
		private string _businessName;
		private bool _isActive;
		private string _naceCode;
		
		public Business()
		{
		}
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[StringLength(128)]
		public string BusinessCode
		{
			get
			{
				return this._businessCode;
			}
			set
			{
				// Assigning an equal value does nothing: no validation runs and no events fire, so
				// the entity is not marked as modified.
				if ((this._businessCode != value))
				{
					// The changing notice comes before validation and the write, so the framework
					// can record the original value while it is still in the field.
					this.RaiseDataMemberChanging("BusinessCode");
					this.ValidateProperty("BusinessCode", value);
					this._businessCode = value;
					this.RaiseDataMemberChanged("BusinessCode");
				}
			}
		}

		/// <summary>
		/// The key can be given an initial value on a new entity but is not otherwise editable. The
		/// Identity option marks it as assigned by the database, so a new Business may carry zero
		/// until the server returns the stored row.
		/// </summary>
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public global::System.Int32 BusinessId
		{
			get
			{
				return this._businessId;
			}
			set
			{
				if ((this._businessId != value))
				{
					// Key setters skip the data-member changing and changed calls, so a key change
					// goes through validation and a plain property-changed event only.
					this.ValidateProperty("BusinessId", value);
					this._businessId = value;
					this.RaisePropertyChanged("BusinessId");
				}
			}
		}

		/// <summary>
		/// A name is required and limited to 254 characters. BusinessCode and NaceCode allow 128
		/// characters and may be null.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[Required()]
		[StringLength(254)]
		public string BusinessName
		{
			get
			{
				return this._businessName;
			}
			set
			{
				if ((this._businessName != value))
				{
					this.RaiseDataMemberChanging("BusinessName");
					this.ValidateProperty("BusinessName", value);
					this._businessName = value;
					this.RaiseDataMemberChanged("BusinessName");
				}
			}
		}

		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public global::System.Boolean IsActive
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

		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[StringLength(128)]
		public string NaceCode
		{
			get
			{
				return this._naceCode;
			}
			set
			{
				if ((this._naceCode != value))
				{
					this.RaiseDataMemberChanging("NaceCode");
					this.ValidateProperty("NaceCode", value);
					this._naceCode = value;
					this.RaiseDataMemberChanged("NaceCode");
				}
			}
		}
		
		/// <summary>
		/// The boxed key value is the identity, so two Business instances with the same BusinessId
		/// are treated as the same entity.
		/// </summary>
		public override object GetIdentity()
		{
			return this._businessId;
		}
		
		/// <summary>
		/// Unlike the other types here, this returns the name with no fallback, so a Business
		/// without a name yields null.
		/// </summary>
		public override string ToString()
		{
			return this.BusinessName;
		}
	}
	
	/// <summary>
	/// Comp and Company share the same key and name rules. Only Comp adds the IsActive flag.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
	public sealed class Comp : Entity
	{
		private int _compID;
		private string _compName;
		private bool _isActive;
		public Comp()
		{
		}

		/// <summary>
		/// No DatabaseGenerated option is declared here, so the caller supplies CompID.
		/// </summary>
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public global::System.Int32 CompID
		{
			get
			{
				return this._compID;
			}
			set
			{
				if ((this._compID != value))
				{
					this.ValidateProperty("CompID", value);
					this._compID = value;
					this.RaisePropertyChanged("CompID");
				}
			}
		}

		[DataMember()]
		[RoundtripOriginal()]
		[Required()]
		[ConcurrencyCheck()]
		[StringLength(250)]
		public string CompName
		{
			get
			{
				return this._compName;
			}
			set
			{
				if ((this._compName != value))
				{
					this.RaiseDataMemberChanging("CompName");
					this.ValidateProperty("CompName", value);
					this._compName = value;
					this.RaiseDataMemberChanged("CompName");
				}
			}
		}

		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public global::System.Boolean IsActive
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

		public override object GetIdentity()
		{
			return this._compID;
		}

		public override string ToString()
		{
			// A null name displays as an empty string rather than null; for example, a new Comp
			// before CompName is set shows "".
			return this.CompName ?? string.Empty;
		}
	}

	/// <summary>
	/// Company is a separate entity type with the same CompID and name shape as Comp but no
	/// IsActive flag.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class Company : Entity
	{
		private int _compID;
		private string _compName;

		public Company()
		{
		}
		
		[DataMember()]
		[Key()]
		[ConcurrencyCheck()]
		[Editable(false, AllowInitialValue=true)]
		[RoundtripOriginal()]
		public global::System.Int32 CompID
		{
			get
			{
				return this._compID;
			}
			set
			{
				if ((this._compID != value))
				{
					this.ValidateProperty("CompID", value);
					this._compID = value;
					this.RaisePropertyChanged("CompID");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[Required()]
		[StringLength(250)]
		[RoundtripOriginal()]
		public string CompName
		{
			get
			{
				return this._compName;
			}
			set
			{
				if ((this._compName != value))
				{
					this.RaiseDataMemberChanging("CompName");
					this.ValidateProperty("CompName", value);
					this._compName = value;
					this.RaiseDataMemberChanged("CompName");
				}
			}
		}
		
		public override object GetIdentity()
		{
			return this._compID;
		}

		public override string ToString()
		{
			return this.CompName ?? string.Empty;
		}
	}
	
	/// <summary>
	/// A country lookup row keyed by CountryId, with a required name of at most 255 characters.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
	public sealed class CompanyCreationCountry : Entity
	{
		private int _countryId;
		private string _countryName;
		
		public CompanyCreationCountry()
		{
		}
		
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public global::System.Int32 CountryId
		{
			get
			{
				return this._countryId;
			}
			set
			{
				if ((this._countryId != value))
				{
					this.ValidateProperty("CountryId", value);
					this._countryId = value;
					this.RaisePropertyChanged("CountryId");
				}
			}
		}
		
		[DataMember()]
		[Required()]
		[StringLength(255)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string CountryName
		{
			get
			{
				return this._countryName;
			}
			set
			{
				if ((this._countryName != value))
				{
					this.RaiseDataMemberChanging("CountryName");
					this.ValidateProperty("CountryName", value);
					this._countryName = value;
					this.RaiseDataMemberChanged("CountryName");
				}
			}
		}
		
		public override object GetIdentity()
		{
			return this._countryId;
		}
		
		public override string ToString()
		{
			return this.CountryName ?? string.Empty;
		}
	}
	
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
	public sealed class CompanyCreationCurrency : Entity
	{
		/// <summary>
		/// Unlike the other types, this one's key and name fields are plainly named Id and Name.
		/// </summary>
		private int _id;
		private string _name;
		
		public CompanyCreationCurrency()
		{
		}
		
		[DataMember()]
		[Editable(false, AllowInitialValue=true)]
		[Key()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public global::System.Int32 Id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.ValidateProperty("Id", value);
					this._id = value;
					this.RaisePropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Name has no Required or StringLength attribute, so validation places no limit on it and
		/// null is allowed.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.RaiseDataMemberChanging("Name");
					this.ValidateProperty("Name", value);
					this._name = value;
					this.RaiseDataMemberChanged("Name");
				}
			}
		}
		
		public override object GetIdentity()
		{
			return this._id;
		}
		
		public override string ToString()
		{
			// Falls back to an empty string, as Comp, Company and CompanyCreationCountry do, when
			// Name is null.
			return this.Name ?? string.Empty;
		}
	}
}
