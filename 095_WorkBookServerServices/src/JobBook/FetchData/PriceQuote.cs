/*
 * Maps one row of the dbo.PriceQuote table to an object for LINQ to SQL, with PriceId as the
 * primary key. Each setter does nothing on an equal value. Otherwise it raises PropertyChanging
 * with one shared empty-name argument, stores the field and raises PropertyChanged with the
 * property's name, so a listener sees the edit both before and after it happens.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// PriceQuote (dbo.PriceQuote) of the FetchDataDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceQuote")]
	public partial class PriceQuote : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static instance serves every PropertyChanging call, so no object is allocated per
		/// change; its empty name tells listeners that something is changing, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobId;

		private DateTime _PriceDate;

		private int _PriceId;

		private string _PriceTitle;

		private int _Stat;

		private string _StatusDescription;

		public PriceQuote()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime NOT NULL")]
		public DateTime PriceDate
		{
			get
			{
				return this._PriceDate;
			}
			set
			{
				if ((this._PriceDate != value))
				{
					this.SendPropertyChanging();
					this._PriceDate = value;
					this.SendPropertyChanged("PriceDate");
				}
			}
		}

		/// <summary>
		/// PriceId is the only primary key column, so LINQ to SQL identifies rows of this table by
		/// it alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}

		/// <summary>
		/// PriceTitle is the only column in this class declared as accepting NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle
		{
			get
			{
				return this._PriceTitle;
			}
			set
			{
				if ((this._PriceTitle != value))
				{
					this.SendPropertyChanging();
					this._PriceTitle = value;
					this.SendPropertyChanged("PriceTitle");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
		public int Stat
		{
			get
			{
				return this._Stat;
			}
			set
			{
				if ((this._Stat != value))
				{
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column holds no nulls; the setter has no null
		/// check of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDescription", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string StatusDescription
		{
			get
			{
				return this._StatusDescription;
			}
			set
			{
				if ((this._StatusDescription != value))
				{
					this.SendPropertyChanging();
					this._StatusDescription = value;
					this.SendPropertyChanged("StatusDescription");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Nothing is raised when no handler is attached, so setters work on an untracked
			// instance.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing path, a new argument object is built per call so that it
				// carries the property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
