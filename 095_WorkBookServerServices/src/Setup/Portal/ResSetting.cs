/*
 * Maps one row of dbo.ResSetting: a setting value stored for a pair of ResId and SettingId, which
 * together form the mapped primary key, plus a RowId filled by the database. Each setter skips
 * equal values; otherwise it runs the Changing hook, raises PropertyChanging with a shared
 * empty-name args object, stores the value, raises PropertyChanged with the name and runs the
 * Changed hook.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Portal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResSetting")]
	public partial class ResSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event, so those events never name the property that
		/// changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResId;
		
		private int _SettingId;
		
		private string _SettingValue;
		
		private int _RowId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnResIdChanging(int value);
    partial void OnResIdChanged();
    partial void OnSettingIdChanging(int value);
    partial void OnSettingIdChanged();
    partial void OnSettingValueChanging(string value);
    partial void OnSettingValueChanged();
    partial void OnRowIdChanging(int value);
    partial void OnRowIdChanged();
    #endregion

		public ResSetting()
		{
			OnCreated();
		}
		
		/// <summary>
		/// ResId and SettingId form a composite key, so the mapping identifies a row only by the
		/// pair, for example ResId 7 with SettingId 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SettingId
		{
			get
			{
				return this._SettingId;
			}
			set
			{
				if ((this._SettingId != value))
				{
					this.OnSettingIdChanging(value);
					this.SendPropertyChanging();
					this._SettingId = value;
					this.SendPropertyChanged("SettingId");
					this.OnSettingIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250) without NOT NULL, so null is a valid value, and the != check treats it as
		/// different from an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", DbType="NVarChar(250)")]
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
		
		/// <summary>
		/// An identity column filled by the database. AutoSync.Always reloads it after each insert
		/// and update, so a value set here is replaced. It is not part of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
