/*
 * Maps one company day off for LINQ to SQL. It is keyed on company and date together and carries a
 * name, a day type id and a database-generated record id. Each setter raises PropertyChanging
 * before its write and PropertyChanged after, and only when the value differs, so a tracking
 * DataContext can record original values only when needed.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CompHoli (dbo.CompHoli) of the SchedulingBookDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompHoli")]
	public partial class CompHoli : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared arguments object with an empty name serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompId;

		private DateTime _DayOff;

		private string _DayOffName;

		private short _DayTypeId;

		private int _RecId;

		public CompHoli()
		{
		}

		/// <summary>
		/// CompId and DayOff together form the primary key, so for LINQ to SQL, company 4 can hold
		/// only one entity per DayOff value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		/// <summary>
		/// DateTime compared with != includes the time of day, so two values on the same day with
		/// different times count as different keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOff", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public DateTime DayOff
		{
			get
			{
				return this._DayOff;
			}
			set
			{
				if ((this._DayOff != value))
				{
					this.SendPropertyChanging();
					this._DayOff = value;
					this.SendPropertyChanged("DayOff");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOffName", DbType="nvarchar(250)")]
		public string DayOffName
		{
			get
			{
				return this._DayOffName;
			}
			set
			{
				if ((this._DayOffName != value))
				{
					this.SendPropertyChanging();
					this._DayOffName = value;
					this.SendPropertyChanged("DayOffName");
				}
			}
		}

		/// <summary>
		/// SmallInt maps to short; a new instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="SmallInt NOT NULL")]
		public short DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				if ((this._DayTypeId != value))
				{
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
				}
			}
		}

		/// <summary>
		/// Generated by the database but not part of the key; AutoSync.OnInsert reads the new value
		/// back after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsDbGenerated=true)]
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
