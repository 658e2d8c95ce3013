/*
 * Maps dbo.JobPlanCopyDataTask rows as tracked LINQ to SQL objects, with nine columns, each kept
 * in the private field named by its Storage attribute. Each setter raises PropertyChanging before
 * it writes and PropertyChanged with the property name after, and skips both when the new value
 * equals the old one. A change tracker can therefore record the client's edits, such as a changed
 * AddTask flag, as updates to only the rows that really changed. Assigning an equal value leaves a
 * row untouched.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A task row of the plan-copy selection (dbo.JobPlanCopyDataTask, which dbo.JobPlanCopyDataTaskSetData fills per user and dbo.JobPlanCopyDataTaskExecute copies from): the members, key and lengths the client proxy in 083 shows; the service reads it by UserId in PhsNo, TNo order and writes the client's changes back.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlanCopyDataTask")]
	public partial class JobPlanCopyDataTask : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This one instance is shared by every PropertyChanging event of every instance; its empty
		/// name means listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecordId;

		private int _UserId;

		private System.Nullable<int> _TaskId;

		private System.Nullable<int> _PhsNo;

		private string _PhsName;

		private System.Nullable<int> _TNo;

		private string _TName;

		private bool _AddTask;

		private System.Nullable<int> _NewTaskId;

		public JobPlanCopyDataTask()
		{
		}

		/// <summary>
		/// RecordId is the key and an IDENTITY column: the database assigns it on insert,
		/// AutoSync.OnInsert copies it back into the object after SubmitChanges, and updates find
		/// the row by it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		/// <summary>
		/// UserId is NOT NULL and not generated, so a new object carries 0 until the caller sets
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}

		/// <summary>
		/// TaskId, PhsNo, TNo and NewTaskId are nullable ints. In the setter's comparison null
		/// equals null, but null differs from 0, so changing 0 to null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int")]
		public System.Nullable<int> PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsName", DbType="NVarChar(255)")]
		public string PhsName
		{
			get
			{
				return this._PhsName;
			}
			set
			{
				if ((this._PhsName != value))
				{
					this.SendPropertyChanging();
					this._PhsName = value;
					this.SendPropertyChanged("PhsName");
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
				if ((this._TNo != value))
				{
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
				}
			}
		}

		/// <summary>
		/// The DbType lengths, 255 for PhsName and 500 for TName, are not checked by the setters; a
		/// longer string is accepted here and is left to the database.
		/// </summary>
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

		/// <summary>
		/// AddTask is the only boolean column and is NOT NULL, so a row always stores true or
		/// false, and a new object starts at false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddTask", DbType="Bit NOT NULL")]
		public bool AddTask
		{
			get
			{
				return this._AddTask;
			}
			set
			{
				if ((this._AddTask != value))
				{
					this.SendPropertyChanging();
					this._AddTask = value;
					this.SendPropertyChanged("AddTask");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewTaskId", DbType="Int")]
		public System.Nullable<int> NewTaskId
		{
			get
			{
				return this._NewTaskId;
			}
			set
			{
				if ((this._NewTaskId != value))
				{
					this.SendPropertyChanging();
					this._NewTaskId = value;
					this.SendPropertyChanged("NewTaskId");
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
