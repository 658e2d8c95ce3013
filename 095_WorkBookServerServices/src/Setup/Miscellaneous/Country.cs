/*
 * Maps dbo.Country rows for LINQ to SQL and links each country to its post codes. The scalar
 * setters all follow one pattern: skip an unchanged value, raise PropertyChanging, assign, raise
 * PropertyChanged. PostCodes is an EntitySet wired in the constructor to attach and detach
 * callbacks, which set or clear each PostCode's Country so that both sides of the link stay in
 * step and the change tracker sees the edit. The key is the pair CountryId and CountryCd, but the
 * association joins on CountryCd alone.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Country (dbo.Country) of the CountryCodeDataClassesDataContext: the members, keys and PostCodes association the client proxy in 083 shows for this namespace (column types as the part's other dbo.Country entities map them).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Country")]
	public partial class Country : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Every PropertyChanging raise, including those from the post code callbacks, reuses this
		/// one instance with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CountryId;

		private string _CountryCd;

		private string _CountryName;

		private string _Iso2Cd;

		private string _Iso3Cd;

		private System.Nullable<int> _MajorLCID;

		private string _FlagImage16px;

		private string _FlagIcon16px;

		private System.Nullable<int> _ExternalNum;

		private string _ExternalCd;

		private System.Nullable<int> _BuildNo;

		private System.Nullable<int> _SalestaxMethod;

		/// <summary>
		/// Created once in the constructor and never replaced; the setter assigns into it, so
		/// references already held to the set stay valid.
		/// </summary>
		private EntitySet<PostCode> _PostCodes;

		public Country()
		{
			// The callbacks have to be given here; without them, adding or removing a PostCode
			// would leave that post code's Country reference unchanged.
			this._PostCodes = new EntitySet<PostCode>(new Action<PostCode>(this.attach_PostCodes), new Action<PostCode>(this.detach_PostCodes));
		}

		/// <summary>
		/// CountryId and CountryCd together are the identity key, so two rows with the same code
		/// but different ids become two separate objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CountryId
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

		/// <summary>
		/// CountryCd is also the value that PostCodes match on their own CountryCd, not on
		/// CountryId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CountryCd
		{
			get
			{
				return this._CountryCd;
			}
			set
			{
				// String != compares text ordinally and with case, so replacing "ab" with "AB"
				// counts as a change and raises both events.
				if ((this._CountryCd != value))
				{
					this.SendPropertyChanging();
					this._CountryCd = value;
					this.SendPropertyChanged("CountryCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string CountryName
		{
			get
			{
				return this._CountryName;
			}
			set
			{
				if ((this._CountryName != value))
				{
					this.SendPropertyChanging();
					this._CountryName = value;
					this.SendPropertyChanged("CountryName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso2Cd", DbType="NVarChar(5)")]
		public string Iso2Cd
		{
			get
			{
				return this._Iso2Cd;
			}
			set
			{
				if ((this._Iso2Cd != value))
				{
					this.SendPropertyChanging();
					this._Iso2Cd = value;
					this.SendPropertyChanged("Iso2Cd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso3Cd", DbType="NVarChar(5)")]
		public string Iso3Cd
		{
			get
			{
				return this._Iso3Cd;
			}
			set
			{
				if ((this._Iso3Cd != value))
				{
					this.SendPropertyChanging();
					this._Iso3Cd = value;
					this.SendPropertyChanged("Iso3Cd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorLCID", DbType="Int")]
		public System.Nullable<int> MajorLCID
		{
			get
			{
				return this._MajorLCID;
			}
			set
			{
				if ((this._MajorLCID != value))
				{
					this.SendPropertyChanging();
					this._MajorLCID = value;
					this.SendPropertyChanged("MajorLCID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagImage16px", DbType="NVarChar(100)")]
		public string FlagImage16px
		{
			get
			{
				return this._FlagImage16px;
			}
			set
			{
				if ((this._FlagImage16px != value))
				{
					this.SendPropertyChanging();
					this._FlagImage16px = value;
					this.SendPropertyChanged("FlagImage16px");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagIcon16px", DbType="NVarChar(100)")]
		public string FlagIcon16px
		{
			get
			{
				return this._FlagIcon16px;
			}
			set
			{
				if ((this._FlagIcon16px != value))
				{
					this.SendPropertyChanging();
					this._FlagIcon16px = value;
					this.SendPropertyChanged("FlagIcon16px");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalestaxMethod", DbType="Int")]
		public System.Nullable<int> SalestaxMethod
		{
			get
			{
				return this._SalestaxMethod;
			}
			set
			{
				if ((this._SalestaxMethod != value))
				{
					this.SendPropertyChanging();
					this._SalestaxMethod = value;
					this.SendPropertyChanged("SalestaxMethod");
				}
			}
		}

		/// <summary>
		/// When deferred loading is on, the first read of this set loads the post codes whose
		/// CountryCd matches this country's.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Country_PostCode", Storage="_PostCodes", ThisKey="CountryCd", OtherKey="CountryCd")]
		public EntitySet<PostCode> PostCodes
		{
			get
			{
				return this._PostCodes;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// removed items pass through detach_PostCodes and added ones through
				// attach_PostCodes.
				this._PostCodes.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each change, including association changes from the callbacks below, so a
		/// tracking context can copy the original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a new argument object on each call, naming the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raises PropertyChanging on the country first so the tracker records it before the link
		/// changes, then points the post code back at this country.
		/// </summary>
		private void attach_PostCodes(PostCode entity)
		{
			this.SendPropertyChanging();
			entity.Country = this;
		}

		/// <summary>
		/// Runs when a post code leaves the set, clearing its back reference after the same
		/// PropertyChanging raise.
		/// </summary>
		private void detach_PostCodes(PostCode entity)
		{
			this.SendPropertyChanging();
			entity.Country = null;
		}
	}
}
