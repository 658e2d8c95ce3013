/*
 * Maps rows for LINQ to SQL: TicketSubTask and TaskSurvey are table entities that raise change
 * events, while the last three classes only hold columns read back from queries. In each entity,
 * every property setter that gets a new value raises PropertyChanging, writes its field, then
 * raises PropertyChanged with the property name. A DataContext that subscribes can use this to
 * track edits. TaskSurvey also keeps its TaskId column in step with its Task reference and with
 * that task's TaskSurveys collection. The result classes have no table mapping and no events, and
 * their setters just store a value that differs.
 */
using MailBee.Mime;
using MailBee.SmtpMail;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Utility.NotificationMailers
{
	#region TicketSubTask

	/// <summary>
	/// One row of dbo.TicketSubTask that pairs a TaskId with a SubTaskId. It has no association
	/// properties, so related rows are reached only through these integer ids.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketSubTask")]
	public class TicketSubTask : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name is passed to every PropertyChanging
		/// call, so a set does not allocate new arguments and listeners cannot tell which property
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _TaskId;
		
		private int _SubTaskId;

		public TicketSubTask()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert copies the generated value
		/// back into _RecordId after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				// Writing the same value again is a no-op, so no change events fire and the row is
				// not marked as edited.
				if ((this._RecordId != value))
				{
					// Changing is raised before the field is written so a listener can still see
					// the old value; Changed follows with the property name.
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTaskId", DbType="Int NOT NULL")]
		public int SubTaskId
		{
			get
			{
				return this._SubTaskId;
			}
			set
			{
				if ((this._SubTaskId != value))
				{
					this.SendPropertyChanging();
					this._SubTaskId = value;
					this.SendPropertyChanged("SubTaskId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached; with no subscriber a set just
		/// updates the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new arguments on each call, carrying the name
		/// passed by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion TicketSubTask

	#region TaskSurvey

	/// <summary>
	/// One row of dbo.TaskSurvey, tied to a Task through TaskId and the Task association. Result,
	/// CreateResourceId and CreateDate map nullable columns and may stay null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskSurvey")]
	public class TaskSurvey : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskSurveyId;
		
		private int _TaskId;
		
		private int _Category;
		
		private System.Nullable<int> _Result;
		
		private System.Nullable<int> _CreateResourceId;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		/// <summary>
		/// Holds the associated Task. The constructor starts it at default, neither loaded nor
		/// assigned, which is what lets TaskId be set directly on a new survey.
		/// </summary>
		private EntityRef<Task> _Task;

		public TaskSurvey()
		{
			this._Task = default(EntityRef<Task>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskSurveyId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskSurveyId
		{
			get
			{
				return this._TaskSurveyId;
			}
			set
			{
				if ((this._TaskSurveyId != value))
				{
					this.SendPropertyChanging();
					this._TaskSurveyId = value;
					this.SendPropertyChanged("TaskSurveyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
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
					// Once Task has been loaded or assigned, the foreign key can only change
					// through the Task property; setting TaskId here would split the column from
					// the reference, so it throws instead.
					if (this._Task.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="Int NOT NULL")]
		public int Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="Int")]
		public System.Nullable<int> Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null against a number as
				// different, so null to 5 fires events but null to null does not.
				if ((this._Result != value))
				{
					this.SendPropertyChanging();
					this._Result = value;
					this.SendPropertyChanged("Result");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResourceId", DbType="Int")]
		public System.Nullable<int> CreateResourceId
		{
			get
			{
				return this._CreateResourceId;
			}
			set
			{
				if ((this._CreateResourceId != value))
				{
					this.SendPropertyChanging();
					this._CreateResourceId = value;
					this.SendPropertyChanged("CreateResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// Two-way link to the parent Task, joined on TaskId at both ends. Setting it moves this
		/// survey between the tasks' TaskSurveys collections and rewrites TaskId to match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_TaskSurvey", Storage="_Task", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
		public Task Task
		{
			get
			{
				return this._Task.Entity;
			}
			set
			{
				Task previousValue = this._Task.Entity;
				// The second test lets a first assignment go through even when the new value
				// equals the current one, for example null, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._Task.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old entity is cleared before it is removed from the old task's
					// collection, so if Remove calls back into this setter it finds no previous
					// task and does not loop.
					if ((previousValue != null))
					{
						this._Task.Entity = null;
						previousValue.TaskSurveys.Remove(this);
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						value.TaskSurveys.Add(this);
						// Writes the field rather than the TaskId property, because that setter
						// would throw now that the association has a value. A task with TaskId 7
						// leaves _TaskId at 7.
						this._TaskId = value.TaskId;
					}
					else
					{
						// Detaching the task resets the key to 0, so a later save writes 0 to the
						// NOT NULL TaskId column unless another task is assigned.
						this._TaskId = default(int);
					}
					this.SendPropertyChanged("Task");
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
	#endregion TaskSurvey

	#region Query Result Classes

	/// <summary>
	/// Holds one query row of folder location data. It has column mappings but no table, so it is
	/// read-only as far as the DataContext is concerned and is never tracked.
	/// </summary>
	public class GetTaskFolderUncListResult
	{
		
		private int _JobFolderId;
		
		private System.Nullable<int> _StorageProviderId;
		
		private string _UNC;
		
		private string _RootFolderPath;

		public GetTaskFolderUncListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int NOT NULL")]
		public int JobFolderId
		{
			get
			{
				return this._JobFolderId;
			}
			set
			{
				// Result setters only skip equal values; they raise no events because nothing
				// tracks these objects.
				if ((this._JobFolderId != value))
				{
					this._JobFolderId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
		public System.Nullable<int> StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					this._StorageProviderId = value;
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(1000) length is metadata only; nothing in the setter checks or truncates
		/// the string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNC", DbType="NVarChar(1000)")]
		public string UNC
		{
			get
			{
				return this._UNC;
			}
			set
			{
				if ((this._UNC != value))
				{
					this._UNC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootFolderPath", DbType="NVarChar(500)")]
		public string RootFolderPath
		{
			get
			{
				return this._RootFolderPath;
			}
			set
			{
				if ((this._RootFolderPath != value))
				{
					this._RootFolderPath = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Like GetTaskFolderUncListResult, it adds IsPrimary and JobSubFolderStructurePath, and its
	/// RootFolderPath is mapped as NVarChar(1000) rather than NVarChar(500).
	/// </summary>
	public class GetJobFolderUncListResult
	{
		
		private int _JobFolderId;
		
		private System.Nullable<int> _StorageProviderId;
		
		private string _UNC;
		
		private System.Nullable<bool> _IsPrimary;
		
		private string _JobSubFolderStructurePath;
		
		private string _RootFolderPath;

		public GetJobFolderUncListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int NOT NULL")]
		public int JobFolderId
		{
			get
			{
				return this._JobFolderId;
			}
			set
			{
				if ((this._JobFolderId != value))
				{
					this._JobFolderId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
		public System.Nullable<int> StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					this._StorageProviderId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNC", DbType="NVarChar(1000)")]
		public string UNC
		{
			get
			{
				return this._UNC;
			}
			set
			{
				if ((this._UNC != value))
				{
					this._UNC = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit column, so callers see three states: true, false, or null when the column
		/// is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit")]
		public System.Nullable<bool> IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this._IsPrimary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobSubFolderStructurePath", DbType="NVarChar(1000)")]
		public string JobSubFolderStructurePath
		{
			get
			{
				return this._JobSubFolderStructurePath;
			}
			set
			{
				if ((this._JobSubFolderStructurePath != value))
				{
					this._JobSubFolderStructurePath = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootFolderPath", DbType="NVarChar(1000)")]
		public string RootFolderPath
		{
			get
			{
				return this._RootFolderPath;
			}
			set
			{
				if ((this._RootFolderPath != value))
				{
					this._RootFolderPath = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one query row with a number, name, description and image name; no table or change
	/// tracking is attached.
	/// </summary>
	public class GetEnumListResult
	{
		
		private System.Nullable<int> _EnumVal;
		
		private string _EnumName;
		
		private string _EnumDesc;
		
		private string _ImageName;

		public GetEnumListResult()
		{
		}
		
		/// <summary>
		/// The value is nullable, so a row may carry names and descriptions with no number; callers
		/// must check HasValue before using it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this._EnumVal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumName", DbType="NVarChar(255)")]
		public string EnumName
		{
			get
			{
				return this._EnumName;
			}
			set
			{
				if ((this._EnumName != value))
				{
					this._EnumName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", DbType="NVarChar(255)")]
		public string EnumDesc
		{
			get
			{
				return this._EnumDesc;
			}
			set
			{
				if ((this._EnumDesc != value))
				{
					this._EnumDesc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="NVarChar(128)")]
		public string ImageName
		{
			get
			{
				return this._ImageName;
			}
			set
			{
				if ((this._ImageName != value))
				{
					this._ImageName = value;
				}
			}
		}
	}
	#endregion Query Result Classes
}
