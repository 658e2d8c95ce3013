/*
 * Maps the dbo.Task table for LINQ to SQL. Each column has a private field and a property whose
 * setter raises PropertyChanging before it stores a new value and PropertyChanged after. A
 * DataContext that tracks a loaded Task listens to these events to learn which rows to write back,
 * so a value written straight to a field, bypassing the setter, goes unnoticed. Setting a property
 * to the value it already holds raises nothing.
 */
namespace WorkBook.Server.Services.Topbar.TrafficLight
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Task (dbo.Task) of the TrafficLightDataClassesDataContext; the members the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
	public partial class Task : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This single instance, with an empty property name, is reused for every PropertyChanging
		/// raise. Handlers learn that the entity is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PlanId;

		private int _TaskId;

		private string _TName;

		private System.Nullable<int> _TNo;

		private short _TStatus;

		public Task()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					// This is raised before the field is overwritten, so a listener can still copy
					// the old value.
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}

		/// <summary>
		/// The database identity fills the key. After an insert is submitted, AutoSync reads the
		/// generated TaskId back into the object; whatever TaskId the object held before is not
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				if ((this._TName != value))
				{
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				// TNo is nullable, so the lifted != treats null and a number as different and two
				// nulls as equal. Changing null to 5 notifies; setting null again does not.
				if ((this._TNo != value))
				{
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStatus", DbType="SmallInt NOT NULL")]
		public short TStatus
		{
			get
			{
				return this._TStatus;
			}
			set
			{
				if ((this._TStatus != value))
				{
					this.SendPropertyChanging();
					this._TStatus = value;
					this.SendPropertyChanged("TStatus");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event field is null and the call does nothing.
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
