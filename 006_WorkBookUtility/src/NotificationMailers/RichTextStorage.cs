/*
 * Maps rows of the dbo.RichTextStorage table through LINQ to SQL, each row holding plain text plus
 * a RefType and RefId that link it to a Task. Every setter raises PropertyChanging before it
 * stores a new value and PropertyChanged after, but only when the value actually differs, which
 * lets a change tracker see each edit. RefId and the Task association are kept in step: assigning
 * Task rewrites RefId and updates the task collections on both sides, while RefId itself cannot
 * change once a Task is loaded or assigned.
 */
namespace WorkBook.Utility.NotificationMailers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RichTextStorage")]
	public class RichTextStorage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so handlers are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RichTextStorageId;
		
		private System.Nullable<System.DateTime> _Created;
		
		private System.Nullable<System.DateTime> _LastModified;
		
		private System.Nullable<int> _LastModifiedByRessId;
		
		private string _PlainText;
		
		private int _RefType;
		
		private int _RefId;
		
		private EntityRef<Task> _Task;

		public RichTextStorage()
		{
			this._Task = default(EntityRef<Task>);
		}

		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the generated
		/// value back after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RichTextStorageId
		{
			get
			{
				return this._RichTextStorageId;
			}
			set
			{
				// Assigning the current value again is a no-op and raises no events.
				if ((this._RichTextStorageId != value))
				{
					this.SendPropertyChanging();
					this._RichTextStorageId = value;
					this.SendPropertyChanged("RichTextStorageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime")]
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				if ((this._Created != value))
				{
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastModified
		{
			get
			{
				return this._LastModified;
			}
			set
			{
				if ((this._LastModified != value))
				{
					this.SendPropertyChanging();
					this._LastModified = value;
					this.SendPropertyChanged("LastModified");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifiedByRessId", DbType="Int")]
		public System.Nullable<int> LastModifiedByRessId
		{
			get
			{
				return this._LastModifiedByRessId;
			}
			set
			{
				if ((this._LastModifiedByRessId != value))
				{
					this.SendPropertyChanging();
					this._LastModifiedByRessId = value;
					this.SendPropertyChanged("LastModifiedByRessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlainText", DbType="NVarChar(MAX)")]
		public string PlainText
		{
			get
			{
				return this._PlainText;
			}
			set
			{
				if ((this._PlainText != value))
				{
					this.SendPropertyChanging();
					this._PlainText = value;
					this.SendPropertyChanged("PlainText");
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
		
		/// <summary>
		/// RefId is the foreign key behind the Task association, matched against Task.TaskId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					// Once the Task reference is loaded or assigned, RefId may only change through
					// the Task property, so that the key and the entity cannot disagree.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_RichTextStorage", Storage="_Task", ThisKey="RefId", OtherKey="TaskId", IsForeignKey=true)]
		public Task Task
		{
			get
			{
				return this._Task.Entity;
			}
			set
			{
				Task previousValue = this._Task.Entity;
				// The setter also runs when the reference was never loaded or assigned, even if
				// the value matches, so assigning null to an unloaded reference still marks it
				// assigned and zeroes RefId.
				if (((previousValue != value) 
							|| (this._Task.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This row is detached from the previous task on both sides before it is
						// attached to the new one.
						this._Task.Entity = null;
						previousValue.RichTextStorages.Remove(this);
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						value.RichTextStorages.Add(this);
						// RefId is written to the field directly, bypassing the RefId setter and
						// its exception, so a task with TaskId 42 leaves RefId at 42.
						this._RefId = value.TaskId;
					}
					else
					{
						// Clearing the task resets RefId to 0.
						this._RefId = default(int);
					}
					this.SendPropertyChanged("Task");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before its field changes; SendPropertyChanged follows after the
		/// field is stored.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
