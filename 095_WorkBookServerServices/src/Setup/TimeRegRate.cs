/*
 * Maps one row of dbo.TimeRegRate for LINQ to SQL, and unlike the ticket entities it states the
 * SQL type of every column. The key is an identity column, the two factors are Money and the name
 * is VarChar(50), while the update fields may be null. Setters follow the same pattern as
 * elsewhere: events fire only when the value changes, PropertyChanging before the write and
 * PropertyChanged after it.
 */
namespace WorkBook.Server.Services.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TimeRegRate (dbo.TimeRegRate) of the SetupListValueDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegRate")]
	public partial class TimeRegRate : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// SQL Server Money keeps four decimal places, so a CostFactor of 1.23456 is stored as
		/// 1.2346 and reads back that way after a refresh.
		/// </summary>
		private decimal _CostFactor;

		private string _RateName;

		private int _RecId;

		private bool _Retired;

		private decimal _SaleFactor;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<int> _UpdateType;

		public TimeRegRate()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostFactor", DbType="Money NOT NULL")]
		public decimal CostFactor
		{
			get
			{
				return this._CostFactor;
			}
			set
			{
				// decimal != compares by value: changing 1.5 to 1.50 counts as equal, so no event
				// fires and the row is not marked changed.
				if ((this._CostFactor != value))
				{
					this.SendPropertyChanging();
					this._CostFactor = value;
					this.SendPropertyChanged("CostFactor");
				}
			}
		}

		/// <summary>
		/// The column holds at most 50 non-Unicode characters; CanBeNull=false marks it as non-null
		/// in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string RateName
		{
			get
			{
				return this._RateName;
			}
			set
			{
				if ((this._RateName != value))
				{
					this.SendPropertyChanging();
					this._RateName = value;
					this.SendPropertyChanged("RateName");
				}
			}
		}

		/// <summary>
		/// IDENTITY column: left out of the INSERT, and AutoSync.OnInsert makes LINQ to SQL read
		/// the new value back into RecId right after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL, so the flag always has a value; a new object starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Retired", DbType="Bit NOT NULL")]
		public bool Retired
		{
			get
			{
				return this._Retired;
			}
			set
			{
				if ((this._Retired != value))
				{
					this.SendPropertyChanging();
					this._Retired = value;
					this.SendPropertyChanged("Retired");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleFactor", DbType="Money NOT NULL")]
		public decimal SaleFactor
		{
			get
			{
				return this._SaleFactor;
			}
			set
			{
				if ((this._SaleFactor != value))
				{
					this.SendPropertyChanging();
					this._SaleFactor = value;
					this.SendPropertyChanged("SaleFactor");
				}
			}
		}

		/// <summary>
		/// SQL datetime has a narrower range than .NET DateTime, so DateTime.MinValue cannot be
		/// stored; null is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		/// <summary>
		/// Nullable Int column; the lifted comparison in the setter treats null to null as no
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires before the field is written, with the shared empty-name args; without subscribers
		/// it does nothing.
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
