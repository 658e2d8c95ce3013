#pragma warning disable 1591

namespace WorkBook.Utility.NotificationMailers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
	public class Task : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskId;
		
		private string _TName;
		
		private string _TNote;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _StartTime;
		
		private short _TStatus;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _TicketTypeId;
		
		private System.Nullable<System.DateTime> _TicketReceived;
		
		private System.Nullable<int> _TicketAuthorResourceId;
		
		private System.Nullable<int> _TicketStatusId;
		
		private System.Nullable<int> _TicketCategoryId;
		
		private string _TaskFolderName;
		
		private int _PriorityID;
		
		private System.Nullable<int> _TicketTeamId;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<int> _TaskResponsibleResouceId;
		
		private int _PlanId;
		
		private System.Nullable<int> _ServiceLineId;
		
		private System.Nullable<int> _AssignedResourceId;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateEmpId;

		private EntitySet<TaskResource> _TaskResources;

		private EntitySet<Conversation> _Conversations;

		private EntityRef<Resource> _TicketAuthorResource;

		private EntityRef<SysTeam> _SysTeam;

		public Task()
		{
			this._TaskResources = new EntitySet<TaskResource>(new Action<TaskResource>(this.attach_TaskResources), new Action<TaskResource>(this.detach_TaskResources));
			this._Conversations = new EntitySet<Conversation>(new Action<Conversation>(this.attach_Conversations), new Action<Conversation>(this.detach_Conversations));
			this._TicketAuthorResource = default(EntityRef<Resource>);
			this._SysTeam = default(EntityRef<SysTeam>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNote", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string TNote
		{
			get
			{
				return this._TNote;
			}
			set
			{
				if ((this._TNote != value))
				{
					this.SendPropertyChanging();
					this._TNote = value;
					this.SendPropertyChanged("TNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStatus", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTypeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TicketTypeId
		{
			get
			{
				return this._TicketTypeId;
			}
			set
			{
				if ((this._TicketTypeId != value))
				{
					this.SendPropertyChanging();
					this._TicketTypeId = value;
					this.SendPropertyChanged("TicketTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketReceived", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> TicketReceived
		{
			get
			{
				return this._TicketReceived;
			}
			set
			{
				if ((this._TicketReceived != value))
				{
					this.SendPropertyChanging();
					this._TicketReceived = value;
					this.SendPropertyChanged("TicketReceived");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketAuthorResourceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TicketAuthorResourceId
		{
			get
			{
				return this._TicketAuthorResourceId;
			}
			set
			{
				if ((this._TicketAuthorResourceId != value))
				{
					if (this._TicketAuthorResource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TicketAuthorResourceId = value;
					this.SendPropertyChanged("TicketAuthorResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TicketStatusId
		{
			get
			{
				return this._TicketStatusId;
			}
			set
			{
				if ((this._TicketStatusId != value))
				{
					this.SendPropertyChanging();
					this._TicketStatusId = value;
					this.SendPropertyChanged("TicketStatusId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCategoryId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TicketCategoryId
		{
			get
			{
				return this._TicketCategoryId;
			}
			set
			{
				if ((this._TicketCategoryId != value))
				{
					this.SendPropertyChanging();
					this._TicketCategoryId = value;
					this.SendPropertyChanged("TicketCategoryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskFolderName", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string TaskFolderName
		{
			get
			{
				return this._TaskFolderName;
			}
			set
			{
				if ((this._TaskFolderName != value))
				{
					this.SendPropertyChanging();
					this._TaskFolderName = value;
					this.SendPropertyChanged("TaskFolderName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PriorityID
		{
			get
			{
				return this._PriorityID;
			}
			set
			{
				if ((this._PriorityID != value))
				{
					this.SendPropertyChanging();
					this._PriorityID = value;
					this.SendPropertyChanged("PriorityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTeamId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TicketTeamId
		{
			get
			{
				return this._TicketTeamId;
			}
			set
			{
				if ((this._TicketTeamId != value))
				{
					if (this._SysTeam.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TicketTeamId = value;
					this.SendPropertyChanged("TicketTeamId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleResouceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TaskResponsibleResouceId
		{
			get
			{
				return this._TaskResponsibleResouceId;
			}
			set
			{
				if ((this._TaskResponsibleResouceId != value))
				{
					this.SendPropertyChanging();
					this._TaskResponsibleResouceId = value;
					this.SendPropertyChanged("TaskResponsibleResouceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceLineId", DbType="Int")]
		public System.Nullable<int> ServiceLineId
		{
			get
			{
				return this._ServiceLineId;
			}
			set
			{
				if ((this._ServiceLineId != value))
				{
					this.SendPropertyChanging();
					this._ServiceLineId = value;
					this.SendPropertyChanged("ServiceLineId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedResourceId", DbType="Int")]
		public System.Nullable<int> AssignedResourceId
		{
			get
			{
				return this._AssignedResourceId;
			}
			set
			{
				if ((this._AssignedResourceId != value))
				{
					this.SendPropertyChanging();
					this._AssignedResourceId = value;
					this.SendPropertyChanged("AssignedResourceId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateEmpId", DbType="Int")]
		public System.Nullable<int> CreateEmpId
		{
			get
			{
				return this._CreateEmpId;
			}
			set
			{
				if ((this._CreateEmpId != value))
				{
					this.SendPropertyChanging();
					this._CreateEmpId = value;
					this.SendPropertyChanged("CreateEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_TaskResource", Storage="_TaskResources", ThisKey="TaskId", OtherKey="TaskId")]
		public EntitySet<TaskResource> TaskResources
		{
			get
			{
				return this._TaskResources;
			}
			set
			{
				this._TaskResources.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_Conversation", Storage="_Conversations", ThisKey="TaskId", OtherKey="RefId")]
		public EntitySet<Conversation> Conversations
		{
			get
			{
				return this._Conversations;
			}
			set
			{
				this._Conversations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_Task", Storage="_TicketAuthorResource", ThisKey="TicketAuthorResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Resource TicketAuthorResource
		{
			get
			{
				return this._TicketAuthorResource.Entity;
			}
			set
			{
				Resource previousValue = this._TicketAuthorResource.Entity;
				if (((previousValue != value) 
							|| (this._TicketAuthorResource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TicketAuthorResource.Entity = null;
						previousValue.AuthorTasks.Remove(this);
					}
					this._TicketAuthorResource.Entity = value;
					if ((value != null))
					{
						value.AuthorTasks.Add(this);
						this._TicketAuthorResourceId = value.RessID;
					}
					else
					{
						this._TicketAuthorResourceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TicketAuthorResource");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysTeam_Task", Storage="_SysTeam", ThisKey="TicketTeamId", OtherKey="TeamId", IsForeignKey=true)]
		public SysTeam SysTeam
		{
			get
			{
				return this._SysTeam.Entity;
			}
			set
			{
				SysTeam previousValue = this._SysTeam.Entity;
				if (((previousValue != value) 
							|| (this._SysTeam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SysTeam.Entity = null;
						previousValue.Tasks.Remove(this);
					}
					this._SysTeam.Entity = value;
					if ((value != null))
					{
						value.Tasks.Add(this);
						this._TicketTeamId = value.TeamId;
					}
					else
					{
						this._TicketTeamId = default(Nullable<int>);
					}
					this.SendPropertyChanged("SysTeam");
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_TaskResources(TaskResource entity)
		{
			this.SendPropertyChanging();
			entity.Task = this;
		}

		private void detach_TaskResources(TaskResource entity)
		{
			this.SendPropertyChanging();
			entity.Task = null;
		}

		private void attach_Conversations(Conversation entity)
		{
			this.SendPropertyChanging();
			entity.Task = this;
		}

		private void detach_Conversations(Conversation entity)
		{
			this.SendPropertyChanging();
			entity.Task = null;
		}
	}
}
#pragma warning restore 1591
