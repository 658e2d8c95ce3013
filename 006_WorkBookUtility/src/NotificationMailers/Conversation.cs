/*
 * Maps rows of the dbo.Conversations table to objects for LINQ to SQL. Each column is a property
 * that raises PropertyChanging before a write and PropertyChanged after it, so a change tracker
 * can record edits. The RefId and JobId foreign keys are kept in step with the Task and Job
 * references, and setting a reference also moves this conversation between the old and new
 * parent's Conversations collections. Comments and resources are one-to-many child sets whose
 * attach and detach callbacks set each child's back reference, while the subject is a one-to-one
 * reference keyed on ConversationId.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Conversations")]
	public class Conversation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no allocation happens per change; listeners learn only that something on this
		/// entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConversationId;
		
		private int _RefType;
		
		private System.Nullable<int> _RefId;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateResourceId;
		
		private bool _IsPrivate;
		
		private bool _IsDraft;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<int> _ParentResourceId;
		
		private int _GroupId;
		
		/// <summary>
		/// EntitySet and EntityRef fields hold the associated rows; they are always read and
		/// written through the association properties below.
		/// </summary>
		private EntitySet<ConversationsComment> _ConversationsComments;
		
		private EntitySet<ConversationsResource> _ConversationsResources;

		private EntityRef<ConversationsSubject> _ConversationsSubjects;
		
		private EntityRef<Task> _Task;
		
		private EntityRef<Job> _Job;

		public Conversation()
		{
			// The callbacks make any add or remove on these sets call the attach or detach methods
			// at the end of the class, which keeps each child's Conversation reference consistent
			// with set membership.
			this._ConversationsComments = new EntitySet<ConversationsComment>(new Action<ConversationsComment>(this.attach_ConversationsComments), new Action<ConversationsComment>(this.detach_ConversationsComments));
			this._ConversationsResources = new EntitySet<ConversationsResource>(new Action<ConversationsResource>(this.attach_ConversationsResources), new Action<ConversationsResource>(this.detach_ConversationsResources));
			// A default EntityRef has no loaded or assigned value, so the first assignment to
			// Task, Job or ConversationsSubjects always passes the change test in their setters,
			// even when the value is null.
			this._ConversationsSubjects = default(EntityRef<ConversationsSubject>);
			this._Task = default(EntityRef<Task>);
			this._Job = default(EntityRef<Job>);
		}
		
		/// <summary>
		/// The key is generated by the database and synced back on insert, so before the row is
		/// submitted this property holds zero or whatever was set locally.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConversationId
		{
			get
			{
				return this._ConversationId;
			}
			set
			{
				// Notifications fire only on a real change, and PropertyChanging comes before the
				// field write so a tracker can capture the original value first.
				if ((this._ConversationId != value))
				{
					this.SendPropertyChanging();
					this._ConversationId = value;
					this.SendPropertyChanged("ConversationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				// Lifted comparison of nullables: null versus 5 counts as a change, and null
				// versus null does not.
				if ((this._RefId != value))
				{
					// Once the Task reference is loaded or assigned, RefId can no longer be set
					// directly and throws; change the Task property instead, which rewrites RefId
					// itself.
					if (this._Task.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrivate", DbType="Bit NOT NULL")]
		public bool IsPrivate
		{
			get
			{
				return this._IsPrivate;
			}
			set
			{
				if ((this._IsPrivate != value))
				{
					this.SendPropertyChanging();
					this._IsPrivate = value;
					this.SendPropertyChanged("IsPrivate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDraft", DbType="Bit NOT NULL")]
		public bool IsDraft
		{
			get
			{
				return this._IsDraft;
			}
			set
			{
				if ((this._IsDraft != value))
				{
					this.SendPropertyChanging();
					this._IsDraft = value;
					this.SendPropertyChanged("IsDraft");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					// Same guard as RefId: after the Job reference is loaded or assigned, reassign
					// Job rather than JobId.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResourceId", DbType="Int")]
		public System.Nullable<int> ParentResourceId
		{
			get
			{
				return this._ParentResourceId;
			}
			set
			{
				if ((this._ParentResourceId != value))
				{
					this.SendPropertyChanging();
					this._ParentResourceId = value;
					this.SendPropertyChanged("ParentResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="Int NOT NULL")]
		public int GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsComment", Storage="_ConversationsComments", ThisKey="ConversationId", OtherKey="ConversationId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsResource", Storage="_ConversationsResources", ThisKey="ConversationId", OtherKey="ConversationId")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsSubject", Storage="_ConversationsSubjects", ThisKey="ConversationId", OtherKey="ConversationId", IsUnique=true, IsForeignKey=false)]
		public ConversationsSubject ConversationsSubjects
		{
			get
			{
				return this._ConversationsSubjects.Entity;
			}
			set
			{
				ConversationsSubject previousValue = this._ConversationsSubjects.Entity;
				// The setter also runs when the reference was never loaded or assigned, so
				// assigning the same value, including null, the first time still marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._ConversationsSubjects.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side's reference is cleared before the old subject's Conversation
						// is set to null, so during that call this conversation no longer points
						// at the old subject.
						this._ConversationsSubjects.Entity = null;
						previousValue.Conversation = null;
					}
					this._ConversationsSubjects.Entity = value;
					if ((value != null))
					{
						value.Conversation = this;
					}
					this.SendPropertyChanged("ConversationsSubjects");
				}
			}
		}
		
		/// <summary>
		/// RefId holds the key of the linked task; RefType is not consulted by this association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_Conversation", Storage="_Task", ThisKey="RefId", OtherKey="TaskId", IsForeignKey=true)]
		public Task Task
		{
			get
			{
				return this._Task.Entity;
			}
			set
			{
				Task previousValue = this._Task.Entity;
				if (((previousValue != value) 
							|| (this._Task.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Task.Entity = null;
						// The conversation leaves the old task's Conversations collection before
						// joining the new one.
						previousValue.Conversations.Remove(this);
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						value.Conversations.Add(this);
						// The key is written to the field, not through RefId, skipping that
						// setter's guard and its separate notification; for example, a task with
						// TaskId 42 leaves RefId at 42, and assigning null resets RefId to null.
						this._RefId = value.TaskId;
					}
					else
					{
						this._RefId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Task");
				}
			}
		}
		
		/// <summary>
		/// JobId here matches the JobID property on Job.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Conversation", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.Conversations.Remove(this);
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.Conversations.Add(this);
						// As with Task, the key is copied straight into the field: a job with
						// JobID 7 sets JobId to 7, and null clears it.
						this._JobId = value.JobID;
					}
					else
					{
						this._JobId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter and attach or detach callback before state changes, always with
		/// the shared empty-name arguments.
		/// </summary>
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
				// Unlike the changing event, a new argument object carrying the property name is
				// built for each change.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The conversation itself raises PropertyChanging before a child is linked, so adding a
		/// comment to the set counts as a pending change on this entity too.
		/// </summary>
		private void attach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = this;
		}
		
		/// <summary>
		/// Removing a comment from the set nulls its Conversation reference.
		/// </summary>
		private void detach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = null;
		}
		
		/// <summary>
		/// Resources follow the same attach pattern as comments.
		/// </summary>
		private void attach_ConversationsResources(ConversationsResource entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = this;
		}
		
		/// <summary>
		/// Detaching a resource nulls its Conversation reference.
		/// </summary>
		private void detach_ConversationsResources(ConversationsResource entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = null;
		}
	}
}
#pragma warning restore 1591
