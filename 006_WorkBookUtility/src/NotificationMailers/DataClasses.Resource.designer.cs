#pragma warning disable 1591

namespace WorkBook.Utility.NotificationMailers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public class Resource : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		private string _Email;
		
		private System.Nullable<int> _InterfaceLcid;
		
		private string _ResInitials;
		
		private bool _RessAktiv;

		private EntitySet<TaskResource> _TaskResources;
		
		private EntitySet<Task> _AuthorTasks;
		
		private EntitySet<ConversationsComment> _ConversationsComments;
		
		private EntitySet<ConversationsResource> _ConversationsResources;

		public Resource()
		{
			this._TaskResources = new EntitySet<TaskResource>(new Action<TaskResource>(this.attach_TaskResources), new Action<TaskResource>(this.detach_TaskResources));
			this._AuthorTasks = new EntitySet<Task>(new Action<Task>(this.attach_AuthorTasks), new Action<Task>(this.detach_AuthorTasks));
			this._ConversationsComments = new EntitySet<ConversationsComment>(new Action<ConversationsComment>(this.attach_ConversationsComments), new Action<ConversationsComment>(this.detach_ConversationsComments));
			this._ConversationsResources = new EntitySet<ConversationsResource>(new Action<ConversationsResource>(this.attach_ConversationsResources), new Action<ConversationsResource>(this.detach_ConversationsResources));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterfaceLcid", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> InterfaceLcid
		{
			get
			{
				return this._InterfaceLcid;
			}
			set
			{
				if ((this._InterfaceLcid != value))
				{
					this.SendPropertyChanging();
					this._InterfaceLcid = value;
					this.SendPropertyChanged("InterfaceLcid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				if ((this._RessAktiv != value))
				{
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_TaskResource", Storage="_TaskResources", ThisKey="RessID", OtherKey="ResId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_Task", Storage="_AuthorTasks", ThisKey="RessID", OtherKey="TicketAuthorResourceId")]
		public EntitySet<Task> AuthorTasks
		{
			get
			{
				return this._AuthorTasks;
			}
			set
			{
				this._AuthorTasks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_ConversationsComment", Storage="_ConversationsComments", ThisKey="RessID", OtherKey="ResourceId")]
		public EntitySet<ConversationsComment> ConversationsComments
		{
			get
			{
				return this._ConversationsComments;
			}
			set
			{
				this._ConversationsComments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_ConversationsResource", Storage="_ConversationsResources", ThisKey="RessID", OtherKey="ResourceId")]
		public EntitySet<ConversationsResource> ConversationsResources
		{
			get
			{
				return this._ConversationsResources;
			}
			set
			{
				this._ConversationsResources.Assign(value);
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
			entity.Resource = this;
		}

		private void detach_TaskResources(TaskResource entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}

		private void attach_AuthorTasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.TicketAuthorResource = this;
		}

		private void detach_AuthorTasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.TicketAuthorResource = null;
		}

		private void attach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}

		private void detach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}

		private void attach_ConversationsResources(ConversationsResource entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}

		private void detach_ConversationsResources(ConversationsResource entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
	}
}
#pragma warning restore 1591
