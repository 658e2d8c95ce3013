/*
 * Maps dbo.EmpListBasic rows (EmpId, EmpName, IsActive, ResIni, SortOrder and a nullable
 * UserAcountType) as tracked LINQ to SQL objects. Every setter compares the new value with the
 * stored field and, only when they differ, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// EmpListBasic (dbo.EmpListBasic) of the JobScheduling; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpListBasic")]
	public partial class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single args object with an empty name is reused for all PropertyChanging events, so
		/// none of them names its property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EmpId;

		private string _EmpName;

		private bool _IsActive;

		private string _ResIni;

		private int _SortOrder;

		private System.Nullable<int> _UserAcountType;

		public EmpListBasic()
		{
		}

		/// <summary>
		/// EmpId is an IDENTITY key: the database assigns it on insert and AutoSync.OnInsert reads
		/// it back after SubmitChanges, so a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells the mapping that this column never holds null, but the setter
		/// itself does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(257) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// The setter does not enforce the DbType length of 52; a longer ResIni is left to the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResIni", DbType="NVarChar(52)")]
		public string ResIni
		{
			get
			{
				return this._ResIni;
			}
			set
			{
				if ((this._ResIni != value))
				{
					this.SendPropertyChanging();
					this._ResIni = value;
					this.SendPropertyChanged("ResIni");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
				}
			}
		}

		/// <summary>
		/// UserAcountType is the only nullable column, so null and 0 are distinct values here, and
		/// switching between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int")]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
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
