/*
 * Maps one row of dbo.ResourceActivity for LINQ to SQL, holding sixteen columns and a link to its
 * ResourceActivityType. Every column setter compares the new value with the stored field and acts
 * only on a real change. It raises PropertyChanging, stores the value, then raises PropertyChanged
 * with the property name, so a DataContext can record originals before an edit.
 * ResourceActivityTypeId is the only setter that throws on a direct change, while the other ids
 * are plain values with no association in this class.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceActivity")]
	public class ResourceActivity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance is reused for every PropertyChanging raise instead of allocating one
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		private int _RessourceActivityId;
		private int _ResourceId;
		private System.Nullable<int> _ResponsibleResourceId;
		private int _ResourceActivityTypeId;
		private System.Nullable<System.DateTime> _ActivityDate;
		private System.Nullable<int> _ContactResourceId;
		private string _ActivityText;
		private bool _Done;
		private System.Nullable<int> _ResourceSearchId;
		private System.Nullable<int> _UpdateResourceId;
		private System.Nullable<System.DateTime> _UpdateDate;
		private System.Nullable<System.DateTime> _ActivityEndDate;
		private bool _ExportToCalendar;
		private System.Nullable<System.DateTime> _ActivityStartDate;
		private System.Nullable<int> _AssociatedPipelineId;
		private System.Nullable<int> _CompanyId;
		/// <summary>
		/// Reference to the activity type; while it is neither loaded nor assigned,
		/// ResourceActivityTypeId can still be set directly.
		/// </summary>
		private EntityRef<ResourceActivityType> _ResourceActivityType;
		public ResourceActivity()
		{
			this._ResourceActivityType = default(EntityRef<ResourceActivityType>);
		}
		/// <summary>
		/// Identity primary key. IsDbGenerated leaves it out of inserts, and AutoSync.OnInsert
		/// reads the new value back into _RessourceActivityId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessourceActivityId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RessourceActivityId
		{
			get
			{
				return this._RessourceActivityId;
			}
			set
			{
				if ((this._RessourceActivityId != value))
				{
					this.SendPropertyChanging();
					this._RessourceActivityId = value;
					this.SendPropertyChanged("RessourceActivityId");
				}
			}
		}
		/// <summary>
		/// Required int column with no association in this class; a new instance holds 0 until it
		/// is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		/// <summary>
		/// Nullable column where null maps to SQL NULL. Lifted != treats null to null as no change
		/// but null to 5 as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
		public System.Nullable<int> ResponsibleResourceId
		{
			get
			{
				return this._ResponsibleResourceId;
			}
			set
			{
				if ((this._ResponsibleResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceActivityTypeId", DbType="Int NOT NULL")]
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
					// Throws once ResourceActivityType is loaded or assigned, since the id and the
					// object would otherwise disagree. Change the type through the association
					// instead.
					if (this._ResourceActivityType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceActivityTypeId = value;
					this.SendPropertyChanged("ResourceActivityTypeId");
				}
			}
		}
		/// <summary>
		/// Stored on its own; no setter here relates ActivityDate, ActivityStartDate and
		/// ActivityEndDate to each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ActivityDate
		{
			get
			{
				return this._ActivityDate;
			}
			set
			{
				if ((this._ActivityDate != value))
				{
					this.SendPropertyChanging();
					this._ActivityDate = value;
					this.SendPropertyChanged("ActivityDate");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactResourceId", DbType="Int")]
		public System.Nullable<int> ContactResourceId
		{
			get
			{
				return this._ContactResourceId;
			}
			set
			{
				if ((this._ContactResourceId != value))
				{
					this.SendPropertyChanging();
					this._ContactResourceId = value;
					this.SendPropertyChanged("ContactResourceId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				// Unbounded nullable text. String != compares contents, so an equal string raises
				// no events.
				if ((this._ActivityText != value))
				{
					this.SendPropertyChanging();
					this._ActivityText = value;
					this.SendPropertyChanged("ActivityText");
				}
			}
		}
		/// <summary>
		/// Bit NOT NULL maps to bool, so a new instance starts false and is written as false unless
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceSearchId", DbType="Int")]
		public System.Nullable<int> ResourceSearchId
		{
			get
			{
				return this._ResourceSearchId;
			}
			set
			{
				if ((this._ResourceSearchId != value))
				{
					this.SendPropertyChanging();
					this._ResourceSearchId = value;
					this.SendPropertyChanged("ResourceSearchId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}
		/// <summary>
		/// Nullable timestamp column; nothing in this class sets it automatically when other
		/// columns change.
		/// </summary>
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ActivityEndDate
		{
			get
			{
				return this._ActivityEndDate;
			}
			set
			{
				if ((this._ActivityEndDate != value))
				{
					this.SendPropertyChanging();
					this._ActivityEndDate = value;
					this.SendPropertyChanged("ActivityEndDate");
				}
			}
		}
		/// <summary>
		/// Same non-null bool mapping as Done, starting false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportToCalendar", DbType="Bit NOT NULL")]
		public bool ExportToCalendar
		{
			get
			{
				return this._ExportToCalendar;
			}
			set
			{
				if ((this._ExportToCalendar != value))
				{
					this.SendPropertyChanging();
					this._ExportToCalendar = value;
					this.SendPropertyChanged("ExportToCalendar");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ActivityStartDate
		{
			get
			{
				return this._ActivityStartDate;
			}
			set
			{
				if ((this._ActivityStartDate != value))
				{
					this.SendPropertyChanging();
					this._ActivityStartDate = value;
					this.SendPropertyChanged("ActivityStartDate");
				}
			}
		}
		/// <summary>
		/// This and CompanyId are plain nullable ids with no association mapped here, so no guard
		/// or back-reference is kept for them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssociatedPipelineId", DbType="Int")]
		public System.Nullable<int> AssociatedPipelineId
		{
			get
			{
				return this._AssociatedPipelineId;
			}
			set
			{
				if ((this._AssociatedPipelineId != value))
				{
					this.SendPropertyChanging();
					this._AssociatedPipelineId = value;
					this.SendPropertyChanged("AssociatedPipelineId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int")]
		public System.Nullable<int> CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of ResourceActivityType_ResourceActivity, matched on
		/// ResourceActivityTypeId in both tables.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceActivityType_ResourceActivity", Storage="_ResourceActivityType", ThisKey="ResourceActivityTypeId", OtherKey="ResourceActivityTypeId", IsForeignKey=true)]
		public ResourceActivityType ResourceActivityType
		{
			get
			{
				return this._ResourceActivityType.Entity;
			}
			set
			{
				ResourceActivityType previousValue = this._ResourceActivityType.Entity;
				// Runs when the object differs or the reference was never loaded, so the first
				// assignment, even of null, marks it as assigned.
				if (((previousValue != value) 
							|| (this._ResourceActivityType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so the type's detach callback,
						// which sets this property to null, finds nothing to change and does not
						// recurse.
						this._ResourceActivityType.Entity = null;
						previousValue.ResourceActivities.Remove(this);
					}
					this._ResourceActivityType.Entity = value;
					if ((value != null))
					{
						// Add triggers the type's attach callback, which reassigns this same type
						// and is skipped by the check above. Then the key is copied: a type with
						// id 3 sets _ResourceActivityTypeId to 3.
						value.ResourceActivities.Add(this);
						this._ResourceActivityTypeId = value.ResourceActivityTypeId;
					}
					else
					{
						// With no type the key becomes 0, written to the field so the guarded
						// setter does not throw.
						this._ResourceActivityTypeId = default(int);
					}
					// Only ResourceActivityType is announced; no PropertyChanged is raised for
					// ResourceActivityTypeId, though its field changed.
					this.SendPropertyChanged("ResourceActivityType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises nothing without a subscriber, and is virtual so subclasses can extend or replace
		/// the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args on each call because each one carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
