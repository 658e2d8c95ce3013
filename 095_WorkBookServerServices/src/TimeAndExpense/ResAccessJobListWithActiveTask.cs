/*
 * Maps one row of the ResAccessJobListWithActiveTask table for LINQ to SQL: a JobId with its
 * JobText, a CustName and a ResId. Setters compare first and, on a real change, raise
 * PropertyChanging before storing and PropertyChanged after. This lets a tracking data context
 * save the old state.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ResAccessJobListWithActiveTask (dbo.ResAccessJobListWithActiveTask) of the RecordAbsenceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResAccessJobListWithActiveTask")]
	public partial class ResAccessJobListWithActiveTask : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This instance is shared by every instance, so changing events name no property, while
		/// changed events do.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CustName;

		private int _JobId;

		private string _JobText;

		private int _ResId;

		public ResAccessJobListWithActiveTask()
		{
		}

		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, and NVarChar(250) caps the name at 250
		/// characters.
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

		/// <summary>
		/// JobId alone is the key and ResId is not, so with object tracking on, two rows for the
		/// same JobId and different ResId resolve to one object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		/// <summary>
		/// NVarChar(521) caps the text at 521 characters; a longer value fails at the database, not
		/// in this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(521)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL")]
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
