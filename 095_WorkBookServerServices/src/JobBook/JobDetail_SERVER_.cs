/*
 * Maps each row of the dbo.JobDetail table to an object for LINQ to SQL, with one property per
 * column. Every setter compares the new value with its backing field and, only when they differ,
 * raises PropertyChanging, stores the value, then raises PropertyChanged with the property's name.
 * Rows loaded from the database fill the private fields named in each Storage setting directly, so
 * loading raises no events; only assignments made through the properties do.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobDetail")]
	public partial class JobDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-named args instance is shared by every PropertyChanging event of every
		/// JobDetail, so a listener learns that an object is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DetailId;
		
		private int _JobId;
		
		private short _JobTypeId;
		
		private string _Title;
		
		private System.Nullable<int> _Stat;
		
		private System.Nullable<int> _StatResId;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;

		public JobDetail()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert has LINQ to SQL copy the
		/// new number back into _DetailId once the insert is submitted, so any value set beforehand
		/// is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DetailId
		{
			get
			{
				return this._DetailId;
			}
			set
			{
				if ((this._DetailId != value))
				{
					// Raised before the field is written, so a listener can still read the old
					// value.
					this.SendPropertyChanging();
					this._DetailId = value;
					this.SendPropertyChanged("DetailId");
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="SmallInt NOT NULL")]
		public short JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(255) describes the column only; the setter itself accepts a string of any
		/// length, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int")]
		public System.Nullable<int> Stat
		{
			get
			{
				return this._Stat;
			}
			set
			{
				// Nullable comparison is by value: changing Stat from null to 3 raises both
				// events, while assigning null over null, or 3 over 3, raises none.
				if ((this._Stat != value))
				{
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatResId", DbType="Int")]
		public System.Nullable<int> StatResId
		{
			get
			{
				return this._StatResId;
			}
			set
			{
				if ((this._StatResId != value))
				{
					this.SendPropertyChanging();
					this._StatResId = value;
					this.SendPropertyChanged("StatResId");
				}
			}
		}
		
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notice is raised; when nobody has subscribed,
		/// the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notice, each call allocates new args that carry the property name,
		/// e.g. "Title" after Title changes.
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
