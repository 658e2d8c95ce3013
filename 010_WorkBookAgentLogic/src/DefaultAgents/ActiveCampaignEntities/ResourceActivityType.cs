/*
 * Maps one row of dbo.ResourceActivityType for LINQ to SQL and holds the ResourceActivity rows
 * that reference it. Column setters raise change notifications only on a real change. The
 * ResourceActivities set uses attach and detach callbacks that route through each
 * ResourceActivity's own association setter. Adding or removing an activity here therefore also
 * rewrites that activity's type reference and ResourceActivityTypeId.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceActivityType")]
	public class ResourceActivityType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		private int _ResourceActivityTypeId;
		private string _ActivityName;
		private System.Nullable<int> _CategoryId;
		private bool _IsActive;
		private System.Nullable<int> _IconID;
		/// <summary>
		/// Built once in the constructor with its callbacks and never replaced.
		/// </summary>
		private EntitySet<ResourceActivity> _ResourceActivities;
		public ResourceActivityType()
		{
			this._ResourceActivities = new EntitySet<ResourceActivity>(new Action<ResourceActivity>(this.attach_ResourceActivities), new Action<ResourceActivity>(this.detach_ResourceActivities));
		}
		/// <summary>
		/// Identity key that is read back after an insert. Activities copy it only when they are
		/// assigned to this type, so changing it later leaves their ResourceActivityTypeId fields
		/// as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceActivityTypeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ResourceActivityTypeId
		{
			get
			{
				return this._ResourceActivityTypeId;
			}
			set
			{
				if ((this._ResourceActivityTypeId != value))
				{
					this.SendPropertyChanging();
					this._ResourceActivityTypeId = value;
					this.SendPropertyChanged("ResourceActivityTypeId");
				}
			}
		}
		/// <summary>
		/// Nullable, up to 200 characters; this setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityName", DbType="NVarChar(200)")]
		public string ActivityName
		{
			get
			{
				return this._ActivityName;
			}
			set
			{
				if ((this._ActivityName != value))
				{
					this.SendPropertyChanging();
					this._ActivityName = value;
					this.SendPropertyChanged("ActivityName");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int")]
		public System.Nullable<int> CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged("CategoryId");
				}
			}
		}
		/// <summary>
		/// Non-null bit; a new instance starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconID", DbType="Int")]
		public System.Nullable<int> IconID
		{
			get
			{
				return this._IconID;
			}
			set
			{
				if ((this._IconID != value))
				{
					this.SendPropertyChanging();
					this._IconID = value;
					this.SendPropertyChanged("IconID");
				}
			}
		}
		
		/// <summary>
		/// Principal side of the association, without IsForeignKey; rows are matched on
		/// ResourceActivityTypeId in both tables.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceActivityType_ResourceActivity", Storage="_ResourceActivities", ThisKey="ResourceActivityTypeId", OtherKey="ResourceActivityTypeId")]
		public EntitySet<ResourceActivity> ResourceActivities
		{
			get
			{
				return this._ResourceActivities;
			}
			set
			{
				// Assign fills the existing set from value rather than replacing the field, so the
				// callbacks remain wired.
				this._ResourceActivities.Assign(value);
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
		
		private void attach_ResourceActivities(ResourceActivity entity)
		{
			// Announces a change on the type before the activity's reference and key are
			// rewritten.
			this.SendPropertyChanging();
			// Goes through the activity's setter so its key follows; for example, a type with id 3
			// gives the activity ResourceActivityTypeId 3.
			entity.ResourceActivityType = this;
		}
		
		private void detach_ResourceActivities(ResourceActivity entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference also resets the activity's ResourceActivityTypeId field to 0.
			entity.ResourceActivityType = null;
		}
	}
}
