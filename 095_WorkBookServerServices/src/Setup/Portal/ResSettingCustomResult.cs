/*
 * Holds one row of a result whose TableAttribute carries an empty name, so it maps to no named
 * table; each row gives a ResId, a setting value, an EnumDescr text and a RowId. The setters share
 * the same pattern: they skip equal values, and otherwise wrap the store between the Changing and
 * Changed hooks and the two change events.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Portal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class ResSettingCustomResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event, so those events carry no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResId;
		
		private string _SettingValue;
		
		private string _EnumDescr;
		
		private int _RowId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnResIdChanging(int value);
    partial void OnResIdChanged();
    partial void OnSettingValueChanging(string value);
    partial void OnSettingValueChanged();
    partial void OnEnumDescrChanging(string value);
    partial void OnEnumDescrChanged();
    partial void OnRowIdChanging(int value);
    partial void OnRowIdChanged();
    #endregion

		public ResSettingCustomResult()
		{
			OnCreated();
		}
		
		/// <summary>
		/// No DbType is given, so the column type follows the int property; unlike ResSetting,
		/// ResId is not part of the key here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId")]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column as non-nullable, yet the setter itself accepts null
		/// without any check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", CanBeNull=false)]
		public string SettingValue
		{
			get
			{
				return this._SettingValue;
			}
			set
			{
				if ((this._SettingValue != value))
				{
					this.OnSettingValueChanging(value);
					this.SendPropertyChanging();
					this._SettingValue = value;
					this.SendPropertyChanged("SettingValue");
					this.OnSettingValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", CanBeNull=false)]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this.OnEnumDescrChanging(value);
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
					this.OnEnumDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// RowId alone is the key here, so rows that share a RowId map to one identity when objects
		/// are tracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", IsPrimaryKey=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name args; nothing happens when there is no subscriber.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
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
