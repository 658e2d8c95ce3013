/*
 * Maps customer–job rows for LINQ to SQL with change notification. Each setter raises
 * PropertyChanging before the write and PropertyChanged after it, and does so only when the value
 * really changes. The Storage names on the column attributes let LINQ to SQL load rows into the
 * backing fields without raising events. CustJobID is the only key; CustID and JobID are plain int
 * columns with no declared association, so no customer or job object is loaded with a row.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CustomerJob (dbo.CustomerJob) of the RecordAbsenceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerJob")]
	public partial class CustomerJob : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// The shared empty-name args tell PropertyChanging listeners that the object changes,
		/// without naming the member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustID;

		private int _CustJobID;

		private string _CustName;

		private int _JobID;

		private string _JobName;

		public CustomerJob()
		{
		}

		/// <summary>
		/// CustID is not part of the key, so several rows may share a customer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustID", DbType="Int NOT NULL")]
		public int CustID
		{
			get
			{
				return this._CustID;
			}
			set
			{
				if ((this._CustID != value))
				{
					this.SendPropertyChanging();
					this._CustID = value;
					this.SendPropertyChanged("CustID");
				}
			}
		}

		/// <summary>
		/// CustJobID is the identity LINQ to SQL tracks. Changing it on a loaded entity is not
		/// allowed, so set it only on new objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustJobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustJobID
		{
			get
			{
				return this._CustJobID;
			}
			set
			{
				if ((this._CustJobID != value))
				{
					this.SendPropertyChanging();
					this._CustJobID = value;
					this.SendPropertyChanged("CustJobID");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false and NOT NULL mean a null CustName is rejected by the database when the
		/// row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		/// <summary>
		/// JobName has the same NOT NULL rule as CustName, with a 255-character column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check means nothing is raised while nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Fresh args per call carry the member name, so a listener can tell, for example, a
		/// JobName change from a CustID change.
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
