/*
 * Maps one row of dbo.ResSetting to an object that LINQ to SQL can track. ResId and SettingId
 * together form the key, and the database fills RowId as an identity. Each setter compares first.
 * Only on a real change does it raise PropertyChanging before storing the value and
 * PropertyChanged with the property name after, so a tracker can copy the old value before it is
 * lost.
 */
namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.ResSetting: a setting value of a resource or company (ProfileSettingDomainService.GetRessSetting).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResSetting")]
	public partial class ResSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Every instance and every setter share this one object. The changing event carries an
		/// empty name, so listeners learn only that some property is about to change, and no
		/// argument object is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ResId;

		private int _RowId;

		private int _SettingId;

		private string _SettingValue;

		public ResSetting()
		{
		}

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
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}

		/// <summary>
		/// RowId is not part of the key. IsDbGenerated keeps it out of inserts, and AutoSync.Always
		/// reads it back after every insert and update, so a value set here does not survive a
		/// save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.Always, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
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
					this.SendPropertyChanging();
					this._SettingId = value;
					this.SendPropertyChanged("SettingId");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._SettingValue = value;
					this.SendPropertyChanged("SettingValue");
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
