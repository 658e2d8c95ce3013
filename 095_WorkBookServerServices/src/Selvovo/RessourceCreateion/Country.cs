/*
 * Maps rows of dbo.Country to a LINQ to SQL entity. Each column is a private field behind a
 * property. When the new value really differs, the setter runs an optional partial hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and runs a second hook. A DataContext
 * that tracks the object uses PropertyChanging to keep the original values before the first edit,
 * so SubmitChanges can build an UPDATE. PropertyChanged also serves data-bound views. ToString
 * joins Iso2Cd and CountryName for display.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Country")]
	public partial class Country : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance with an empty property name is passed on every PropertyChanging.
		/// Because it is shared, setters allocate nothing for that event, and the empty name tells
		/// listeners the object as a whole is about to change rather than naming one column.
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
      /// Concatenation turns a null part into nothing, so nothing here throws. Iso2Cd "DK" with
      /// CountryName "Denmark" gives "DK - Denmark"; a null Iso2Cd gives " - Denmark".
      /// </summary>
      public override string ToString()
      {
          return Iso2Cd + " - " + CountryName;
      }
		#region Extensibility Method Definitions
		/// <summary>
		/// By C# rules, a partial method with no body elsewhere in the partial class has all its
		/// calls removed, so these cost the setters nothing. A body supplied in another part runs
		/// at the matching point in each setter, and the Changing one receives the incoming value
		/// before anything is stored.
		/// </summary>
		partial void OnCreated();
		partial void OnCountryIdChanging(int value);
		partial void OnCountryIdChanged();
		partial void OnCountryCdChanging(string value);
		partial void OnCountryCdChanged();
		partial void OnCountryNameChanging(string value);
		partial void OnCountryNameChanged();
		partial void OnIso2CdChanging(string value);
		partial void OnIso2CdChanged();
		partial void OnIso3CdChanging(string value);
		partial void OnIso3CdChanged();
		partial void OnMajorLCIDChanging(System.Nullable<int> value);
		partial void OnMajorLCIDChanged();
		partial void OnFlagImage16pxChanging(string value);
		partial void OnFlagImage16pxChanged();
		partial void OnFlagIcon16pxChanging(string value);
		partial void OnFlagIcon16pxChanged();
		partial void OnExternalNumChanging(System.Nullable<int> value);
		partial void OnExternalNumChanged();
		partial void OnExternalCdChanging(string value);
		partial void OnExternalCdChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		partial void OnSalestaxMethodChanging(System.Nullable<int> value);
		partial void OnSalestaxMethodChanged();
		#endregion
		
		/// <summary>
		/// OnCreated is the only construction step. Fields keep their defaults (0 for CountryId,
		/// null for the strings and nullable ints) until set in code or filled from a row.
		/// </summary>
		public Country()
		{
			OnCreated();
		}
		
		/// <summary>
		/// CountryId is the primary key but not database-generated, so the caller must set it
		/// before insert; left alone it stays 0. No column here sets UpdateCheck, so LINQ to SQL
		/// puts the original column values into the WHERE clause of an update or delete and reports
		/// a conflict if the stored row differs.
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
				// The guard keeps a write of the same value from raising events or marking the
				// entity changed. String != compares contents, so assigning an equal but separate
				// string is also a no-op.
				if ((this._CountryId != value))
				{
					this.OnCountryIdChanging(value);
					// PropertyChanging must fire before the field is overwritten, because a
					// tracking DataContext copies the original values at this point. If the
					// assignment came first, the old value would be lost for the update and for
					// the conflict check.
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks CountryCd as required for LINQ to SQL. The DbType text describes
		/// the column for database creation, but the setter itself accepts any length and null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string CountryCd
		{
			get
			{
				return this._CountryCd;
			}
			set
			{
				if ((this._CountryCd != value))
				{
					this.OnCountryCdChanging(value);
					this.SendPropertyChanging();
					this._CountryCd = value;
					this.SendPropertyChanged("CountryCd");
					this.OnCountryCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
					this.OnCountryNameChanging(value);
					this.SendPropertyChanging();
					this._CountryName = value;
					this.SendPropertyChanged("CountryName");
					this.OnCountryNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso2Cd", DbType="nvarchar(5)")]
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
					this.OnIso2CdChanging(value);
					this.SendPropertyChanging();
					this._Iso2Cd = value;
					this.SendPropertyChanged("Iso2Cd");
					this.OnIso2CdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso3Cd", DbType="nvarchar(5)")]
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
					this.OnIso3CdChanging(value);
					this.SendPropertyChanging();
					this._Iso3Cd = value;
					this.SendPropertyChanged("Iso3Cd");
					this.OnIso3CdChanged();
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
				// For nullable ints the lifted != treats two nulls as equal and null versus any
				// number as different. So MajorLCID going from null to null raises nothing, while
				// null to 5 raises both events.
				if ((this._MajorLCID != value))
				{
					this.OnMajorLCIDChanging(value);
					this.SendPropertyChanging();
					this._MajorLCID = value;
					this.SendPropertyChanged("MajorLCID");
					this.OnMajorLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagImage16px", DbType="nvarchar(100)")]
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
					this.OnFlagImage16pxChanging(value);
					this.SendPropertyChanging();
					this._FlagImage16px = value;
					this.SendPropertyChanged("FlagImage16px");
					this.OnFlagImage16pxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagIcon16px", DbType="nvarchar(100)")]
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
					this.OnFlagIcon16pxChanging(value);
					this.SendPropertyChanging();
					this._FlagIcon16px = value;
					this.SendPropertyChanged("FlagIcon16px");
					this.OnFlagIcon16pxChanged();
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
					this.OnExternalNumChanging(value);
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
					this.OnExternalNumChanged();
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
					this.OnExternalCdChanging(value);
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
					this.OnExternalCdChanged();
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
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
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
					this.OnSalestaxMethodChanging(value);
					this.SendPropertyChanging();
					this._SalestaxMethod = value;
					this.SendPropertyChanged("SalestaxMethod");
					this.OnSalestaxMethodChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached. Being virtual, a subclass can replace
		/// how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args for each call carrying the property name, so listeners can tell which
		/// column changed, unlike the shared empty-name args used for PropertyChanging.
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
