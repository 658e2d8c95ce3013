/*
 * Maps rows of dbo.CountryCounty: a county name tied to a country id, with an optional state name
 * and an optional state id. The key CountryCountyID is an identity column, so new rows get it from
 * the database on insert rather than from the caller. Every setter checks the new value against
 * the field. Only when they differ does it run the Changing hook, raise PropertyChanging, store
 * the value, raise PropertyChanged with the property name and run the Changed hook.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryCounty")]
	public partial class CountryCounty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event; its empty name means listeners cannot tell which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CountryCountyID;
		
		private int _CountryId;
		
		private string _CountyName;
		
		private string _StateName;
		
		/// <summary>
		/// Nullable backing for the Int column that allows NULL; null means no state id is stored.
		/// </summary>
		private System.Nullable<int> _CountryStateId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCountryCountyIDChanging(int value);
		partial void OnCountryCountyIDChanged();
		partial void OnCountryIdChanging(int value);
		partial void OnCountryIdChanged();
		partial void OnCountyNameChanging(string value);
		partial void OnCountyNameChanged();
		partial void OnStateNameChanging(string value);
		partial void OnStateNameChanged();
		partial void OnCountryStateIdChanging(System.Nullable<int> value);
		partial void OnCountryStateIdChanged();
		#endregion
		
		public CountryCounty()
		{
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity value into this property after the row is
		/// inserted. Until then a new object holds 0, and later updates do not re-read it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CountryCountyID
		{
			get
			{
				return this._CountryCountyID;
			}
			set
			{
				if ((this._CountryCountyID != value))
				{
					this.OnCountryCountyIDChanging(value);
					this.SendPropertyChanging();
					this._CountryCountyID = value;
					this.SendPropertyChanged("CountryCountyID");
					this.OnCountryCountyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL")]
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
					this.OnCountryIdChanging(value);
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks CountyName as required, unlike StateName below, whose column
		/// allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CountyName
		{
			get
			{
				return this._CountyName;
			}
			set
			{
				if ((this._CountyName != value))
				{
					this.OnCountyNameChanging(value);
					this.SendPropertyChanging();
					this._CountyName = value;
					this.SendPropertyChanged("CountyName");
					this.OnCountyNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(250)")]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				if ((this._StateName != value))
				{
					this.OnStateNameChanging(value);
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
					this.OnStateNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				// The lifted != on int? treats null and 3 as different and null and null as equal,
				// so setting null twice raises nothing the second time.
				if ((this._CountryStateId != value))
				{
					this.OnCountryStateIdChanging(value);
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
					this.OnCountryStateIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args for each call, carrying the name string each setter passes, so that
		/// literal must match the property name.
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
