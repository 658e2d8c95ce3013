/*
 * Maps each row of the dbo.TicketView table or view to an object for LINQ to SQL, with one
 * property per column. Every column setter works the same way: if the new value differs, it raises
 * PropertyChanging, writes the backing field, then raises PropertyChanged with the property's
 * name; an equal value does nothing. TaskId is both the primary key and the foreign key of the
 * association to TaskViewFilter, so the two have to agree. Once that association is loaded or
 * assigned, TaskId can only be changed by assigning TaskViewFilter, which also updates the
 * TicketViews collections on the old and new filter.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.Utility.NotificationMailers
{
    /// <summary>
    /// Represents a TicketView entity.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketView")]
    public class TicketView : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {

		// Summary:
		//     Occurs before a property value changes.
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		// Summary:
		//     Occurs after a property value changes.
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Passes one shared args object whose property name is empty, so a PropertyChanging
		/// handler cannot tell which property is about to change. LINQ to SQL change tracking
		/// listens to this event to note that the entity is about to be modified.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (this.PropertyChanging != null) this.PropertyChanging.Invoke(this, emptyChangingEventArgs);}
		/// <summary>
		/// Builds new args on each call so that listeners get the exact property name. Setters pass
		/// the name as a literal string, so renaming a property also means editing the string in
		/// its setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) { if (this.PropertyChanged != null) this.PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));}
		/// <summary>
		/// Created once and shared by every instance, since it carries no per-call data, only an
		/// empty property name.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Primary key value, also used as the foreign key to TaskViewFilter; the TaskViewFilter
		/// setter writes it directly.
		/// </summary>
		private int _TaskId;

		/// <summary>
		/// Nullable&lt;T&gt; fields match columns declared without NOT NULL, and plain value-type
		/// fields match NOT NULL columns; string fields accept null either way.
		/// </summary>
		private System.Nullable<int> _TicketTypeId;

		private string _TicketTypeText;

		private string _TicketTypeIcon;

		private int _PriorityID;

		private string _PriorityText;

		private System.Nullable<int> _TicketStatusId;

		private string _TicketStatusName;

		private System.Nullable<int> _TicketStatusSortIndex;

		private string _TName;

		private string _CustName;

		private string _AuthorName;

		private System.Nullable<int> _AuthorId;

		private string _SupporterName;

		private string _TicketResponsible;

		private System.Nullable<int> _TicketResponsibleId;

		private string _TicketResponsibleInitials;

		private System.Nullable<System.DateTime> _TicketStartDate;

		private System.Nullable<System.DateTime> _TicketEndDate;

		private System.Nullable<int> _TicketCategoryId;

		private string _CategoryName;

		private System.Nullable<int> _TicketCategorySortIndex;

		private string _JobText;

		private short _TStatus;

		private System.Nullable<System.DateTime> _TicketReceived;

		private System.Nullable<int> _TicketTeamId;

		private string _TicketTeamName;

		private int _JobId;

		private string _AssignedResourceName;

		private System.Nullable<int> _AssignedResourceId;

		private string _AssignedResourceInitials;

		private System.Nullable<int> _ServiceLineId;

		private string _AllocatedNotDoneResources;

		private string _AllocatedDoneResources;

		private System.Nullable<System.DateTime> _LastCommentDate;

		private System.Nullable<int> _LastUpdateResourceId;

		private string _LastUpdateResourceName;

		private int _CustId;

		/// <summary>
		/// Holds the related TaskViewFilter. Its HasLoadedOrAssignedValue flag is what decides
		/// whether TaskId may still be changed directly.
		/// </summary>
		private System.Data.Linq.EntityRef<TaskViewFilter> _TaskViewFilter;

		public TicketView()
		{
			// The default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// so a newly constructed object accepts any TaskId until TaskViewFilter is set.
			this._TaskViewFilter = default(System.Data.Linq.EntityRef<TaskViewFilter>);
		}

		/// <summary>
		/// IsPrimaryKey makes this the identity column LINQ to SQL uses for the row; the
		/// association below also joins on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				// Setting the current value again returns here, with no events and no association
				// check.
				if ((this._TaskId != value))
				{
					// Once the filter has been loaded or assigned, changing the key directly would
					// make TaskId disagree with TaskViewFilter.TaskId, so it throws; assign
					// TaskViewFilter instead, which updates both.
					if (this._TaskViewFilter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written and Changed after it, so
					// listeners see the old value first and the new value second.
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

		/// <summary>
		/// An Int column without NOT NULL maps to int?, which reads null when the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTypeId", DbType="Int")]
		public System.Nullable<int> TicketTypeId
		{
			get
			{
				return this._TicketTypeId;
			}
			set
			{
				// The lifted != treats two nulls as equal and null versus a number as different:
				// going from null to 5 raises both events, going from null to null raises none.
				if ((this._TicketTypeId != value))
				{
					this.SendPropertyChanging();
					this._TicketTypeId = value;
					this.SendPropertyChanged("TicketTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTypeText", DbType="NVarChar(128)")]
		public string TicketTypeText
		{
			get
			{
				return this._TicketTypeText;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string held
				// in a different instance raises no events.
				if ((this._TicketTypeText != value))
				{
					this.SendPropertyChanging();
					this._TicketTypeText = value;
					this.SendPropertyChanged("TicketTypeText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTypeIcon", DbType="NVarChar(128)")]
		public string TicketTypeIcon
		{
			get
			{
				return this._TicketTypeIcon;
			}
			set
			{
				if ((this._TicketTypeIcon != value))
				{
					this.SendPropertyChanging();
					this._TicketTypeIcon = value;
					this.SendPropertyChanged("TicketTypeIcon");
				}
			}
		}

		/// <summary>
		/// A NOT NULL Int maps to a plain int, which reads 0 on a new object until it is set or
		/// loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityText", DbType="NVarChar(1000)")]
		public string PriorityText
		{
			get
			{
				return this._PriorityText;
			}
			set
			{
				if ((this._PriorityText != value))
				{
					this.SendPropertyChanging();
					this._PriorityText = value;
					this.SendPropertyChanged("PriorityText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusId", DbType="Int")]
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

		/// <summary>
		/// CanBeNull=false only informs the mapping that the column is NOT NULL; the setter itself
		/// accepts null without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string TicketStatusName
		{
			get
			{
				return this._TicketStatusName;
			}
			set
			{
				if ((this._TicketStatusName != value))
				{
					this.SendPropertyChanging();
					this._TicketStatusName = value;
					this.SendPropertyChanged("TicketStatusName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusSortIndex", DbType="Int")]
		public System.Nullable<int> TicketStatusSortIndex
		{
			get
			{
				return this._TicketStatusSortIndex;
			}
			set
			{
				if ((this._TicketStatusSortIndex != value))
				{
					this.SendPropertyChanging();
					this._TicketStatusSortIndex = value;
					this.SendPropertyChanged("TicketStatusSortIndex");
				}
			}
		}

		/// <summary>
		/// The setter does not check string length against NVarChar(500); the declared size matters
		/// only to the database side of the mapping.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorName", DbType="NVarChar(255)")]
		public string AuthorName
		{
			get
			{
				return this._AuthorName;
			}
			set
			{
				if ((this._AuthorName != value))
				{
					this.SendPropertyChanging();
					this._AuthorName = value;
					this.SendPropertyChanged("AuthorName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorId", DbType="Int")]
		public System.Nullable<int> AuthorId
		{
			get
			{
				return this._AuthorId;
			}
			set
			{
				if ((this._AuthorId != value))
				{
					this.SendPropertyChanging();
					this._AuthorId = value;
					this.SendPropertyChanged("AuthorId");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) declares no fixed length for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupporterName", DbType="NVarChar(MAX)")]
		public string SupporterName
		{
			get
			{
				return this._SupporterName;
			}
			set
			{
				if ((this._SupporterName != value))
				{
					this.SendPropertyChanging();
					this._SupporterName = value;
					this.SendPropertyChanged("SupporterName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketResponsible", DbType="NVarChar(255)")]
		public string TicketResponsible
		{
			get
			{
				return this._TicketResponsible;
			}
			set
			{
				if ((this._TicketResponsible != value))
				{
					this.SendPropertyChanging();
					this._TicketResponsible = value;
					this.SendPropertyChanged("TicketResponsible");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketResponsibleId", DbType="Int")]
		public System.Nullable<int> TicketResponsibleId
		{
			get
			{
				return this._TicketResponsibleId;
			}
			set
			{
				if ((this._TicketResponsibleId != value))
				{
					this.SendPropertyChanging();
					this._TicketResponsibleId = value;
					this.SendPropertyChanged("TicketResponsibleId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketResponsibleInitials", DbType="NVarChar(50)")]
		public string TicketResponsibleInitials
		{
			get
			{
				return this._TicketResponsibleInitials;
			}
			set
			{
				if ((this._TicketResponsibleInitials != value))
				{
					this.SendPropertyChanging();
					this._TicketResponsibleInitials = value;
					this.SendPropertyChanged("TicketResponsibleInitials");
				}
			}
		}

		/// <summary>
		/// DateTime equality compares ticks only, so a value with the same ticks but a different
		/// Kind counts as unchanged and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TicketStartDate
		{
			get
			{
				return this._TicketStartDate;
			}
			set
			{
				if ((this._TicketStartDate != value))
				{
					this.SendPropertyChanging();
					this._TicketStartDate = value;
					this.SendPropertyChanged("TicketStartDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TicketEndDate
		{
			get
			{
				return this._TicketEndDate;
			}
			set
			{
				if ((this._TicketEndDate != value))
				{
					this.SendPropertyChanging();
					this._TicketEndDate = value;
					this.SendPropertyChanged("TicketEndDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCategoryId", DbType="Int")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", DbType="NVarChar(128)")]
		public string CategoryName
		{
			get
			{
				return this._CategoryName;
			}
			set
			{
				if ((this._CategoryName != value))
				{
					this.SendPropertyChanging();
					this._CategoryName = value;
					this.SendPropertyChanged("CategoryName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCategorySortIndex", DbType="Int")]
		public System.Nullable<int> TicketCategorySortIndex
		{
			get
			{
				return this._TicketCategorySortIndex;
			}
			set
			{
				if ((this._TicketCategorySortIndex != value))
				{
					this.SendPropertyChanging();
					this._TicketCategorySortIndex = value;
					this.SendPropertyChanged("TicketCategorySortIndex");
				}
			}
		}

		/// <summary>
		/// The declared length NVarChar(269) is used as given; the setter does not enforce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(269)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
				}
			}
		}

		/// <summary>
		/// A SmallInt column maps to short, so int values must be cast and must fit in -32768 to
		/// 32767.
		/// </summary>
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

		/// <summary>
		/// Same nullable DateTime comparison as TicketStartDate: null to a date raises events, null
		/// to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketReceived", DbType="DateTime")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTeamId", DbType="Int")]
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
					this.SendPropertyChanging();
					this._TicketTeamId = value;
					this.SendPropertyChanged("TicketTeamId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTeamName", DbType="NVarChar(250)")]
		public string TicketTeamName
		{
			get
			{
				return this._TicketTeamName;
			}
			set
			{
				if ((this._TicketTeamName != value))
				{
					this.SendPropertyChanging();
					this._TicketTeamName = value;
					this.SendPropertyChanged("TicketTeamName");
				}
			}
		}

		/// <summary>
		/// NOT NULL Int, so this property is a plain int that defaults to 0.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedResourceName", DbType="NVarChar(255)")]
		public string AssignedResourceName
		{
			get
			{
				return this._AssignedResourceName;
			}
			set
			{
				if ((this._AssignedResourceName != value))
				{
					this.SendPropertyChanging();
					this._AssignedResourceName = value;
					this.SendPropertyChanged("AssignedResourceName");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedResourceInitials", DbType="NVarChar(50)")]
		public string AssignedResourceInitials
		{
			get
			{
				return this._AssignedResourceInitials;
			}
			set
			{
				if ((this._AssignedResourceInitials != value))
				{
					this.SendPropertyChanging();
					this._AssignedResourceInitials = value;
					this.SendPropertyChanged("AssignedResourceInitials");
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

		/// <summary>
		/// This column and AllocatedDoneResources are NVarChar(MAX) text kept as single strings;
		/// the setters do not parse them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedNotDoneResources", DbType="NVarChar(MAX)")]
		public string AllocatedNotDoneResources
		{
			get
			{
				return this._AllocatedNotDoneResources;
			}
			set
			{
				if ((this._AllocatedNotDoneResources != value))
				{
					this.SendPropertyChanging();
					this._AllocatedNotDoneResources = value;
					this.SendPropertyChanged("AllocatedNotDoneResources");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedDoneResources", DbType="NVarChar(MAX)")]
		public string AllocatedDoneResources
		{
			get
			{
				return this._AllocatedDoneResources;
			}
			set
			{
				if ((this._AllocatedDoneResources != value))
				{
					this.SendPropertyChanging();
					this._AllocatedDoneResources = value;
					this.SendPropertyChanged("AllocatedDoneResources");
				}
			}
		}

		/// <summary>
		/// Mapped as DateTime2 rather than DateTime like the other date columns, so the column
		/// accepts dates back to year 1 with finer precision, while SQL DateTime starts in 1753.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCommentDate", DbType="DateTime2")]
		public System.Nullable<System.DateTime> LastCommentDate
		{
			get
			{
				return this._LastCommentDate;
			}
			set
			{
				if ((this._LastCommentDate != value))
				{
					this.SendPropertyChanging();
					this._LastCommentDate = value;
					this.SendPropertyChanged("LastCommentDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateResourceId", DbType="Int")]
		public System.Nullable<int> LastUpdateResourceId
		{
			get
			{
				return this._LastUpdateResourceId;
			}
			set
			{
				if ((this._LastUpdateResourceId != value))
				{
					this.SendPropertyChanging();
					this._LastUpdateResourceId = value;
					this.SendPropertyChanged("LastUpdateResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateResourceName", DbType="NVarChar(255)")]
		public string LastUpdateResourceName
		{
			get
			{
				return this._LastUpdateResourceName;
			}
			set
			{
				if ((this._LastUpdateResourceName != value))
				{
					this.SendPropertyChanging();
					this._LastUpdateResourceName = value;
					this.SendPropertyChanged("LastUpdateResourceName");
				}
			}
		}

		/// <summary>
		/// NOT NULL Int, like JobId and PriorityID, so it reads 0 until loaded or set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		/// <summary>
		/// Joins this TaskId to TaskViewFilter.TaskId; IsForeignKey marks this side as the one that
		/// holds the key, which is why the setter below copies TaskId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TaskViewFilter_TicketView", Storage="_TaskViewFilter", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
		public TaskViewFilter TaskViewFilter
		{
			get
			{
				// Reading Entity returns whatever the EntityRef holds; with a DataContext-supplied
				// source, LINQ to SQL loads it on first access.
				return this._TaskViewFilter.Entity;
			}
			set
			{
				// Keeps the old filter so this object can be removed from its TicketViews after
				// the reference is cleared.
				TaskViewFilter previousValue = this._TaskViewFilter.Entity;
				// Runs when the filter is different, or when nothing has been loaded or assigned
				// yet. That means assigning null to an untouched reference still marks it assigned
				// and resets TaskId to 0.
				if (((previousValue != value) 
							|| (this._TaskViewFilter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if the collection's removal
						// handling sets this property back to null, that call sees null on both
						// sides, with the value already assigned, and returns without recursing.
						this._TaskViewFilter.Entity = null;
						// Removes this object from the old filter's TicketViews so the old parent
						// stops listing it.
						previousValue.TicketViews.Remove(this);
					}
					// The new entity is stored before Add for the same reason: a callback that
					// assigns the same filter returns early.
					this._TaskViewFilter.Entity = value;
					if ((value != null))
					{
						// Adds this object to the new filter's TicketViews so both sides of the
						// association agree.
						value.TicketViews.Add(this);
						// Writes the field, not the TaskId property, because the property setter
						// would throw now that the reference has a value. For example, assigning a
						// filter whose TaskId is 42 makes TaskId read 42.
						this._TaskId = value.TaskId;
					}
					else
					{
						// With no filter, the key falls back to 0, the default for int.
						this._TaskId = default(int);
					}
					// Only a TaskViewFilter change is announced; no separate TaskId event is
					// raised, even though TaskId may have changed above.
					this.SendPropertyChanged("TaskViewFilter");
				}
			}
		}
	}
}
