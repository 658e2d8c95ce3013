/*
 * Maps one row of dbo.MailImportRecognition for LINQ to SQL. The row has a database-generated
 * RecognitionId key, four text columns, two bool flags, one nullable decimal and fourteen nullable
 * int columns. No column gives a DbType, so only the CLR types say which may hold NULL: the two
 * bools and the key always have a value, and every other member may be null. All 22 setters work
 * the same way: compare, raise PropertyChanging, store, then raise PropertyChanged with the member
 * name.
 */
namespace WorkBook.Server.Services.Setup.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A mail recognition rule (dbo.MailImportRecognition, 008's MailImportRecognition) (TicketSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImportRecognition")]
	public partial class MailImportRecognition : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One argument object is reused for every PropertyChanging notice; its empty name means
		/// listeners learn only that the entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _AdditionalApproverResourceId;

		private System.Nullable<int> _AssignedResourceId;

		private System.Nullable<decimal> _BookingHours;

		private bool _DoAutoCreateTicket;

		private bool _IsActive;

		private System.Nullable<int> _JobId;

		private System.Nullable<int> _ParentResourceId;

		private string _RecognitionFromMailDomain;

		private int _RecognitionId;

		private string _RecognitionMailFrom;

		private System.Nullable<int> _RecognitionPriority;

		private string _RecognitionSubject;

		private string _RecognitionToFrom;

		private System.Nullable<int> _ServiceLineId;

		private System.Nullable<int> _SlaDays;

		private System.Nullable<int> _TaskPriorityId;

		private System.Nullable<int> _TaskResponsibleId;

		private System.Nullable<int> _TeamId;

		private System.Nullable<int> _TicketAuthorResourceId;

		private System.Nullable<int> _TicketCategoryId;

		private System.Nullable<int> _TicketStatusId;

		private System.Nullable<int> _TicketTypeId;

		public MailImportRecognition()
		{
		}

		/// <summary>
		/// Like the other nullable int members, null means no value is set. The Nullable != in the
		/// setter treats null and 0 as different, so going from null to 0 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalApproverResourceId")]
		public System.Nullable<int> AdditionalApproverResourceId
		{
			get
			{
				return this._AdditionalApproverResourceId;
			}
			set
			{
				if ((this._AdditionalApproverResourceId != value))
				{
					this.SendPropertyChanging();
					this._AdditionalApproverResourceId = value;
					this.SendPropertyChanged("AdditionalApproverResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedResourceId")]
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

		/// <summary>
		/// A nullable decimal with no DbType, so the mapping states no precision or scale. Decimal
		/// equality ignores trailing zeros, so setting 1.50 over 1.5 raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingHours")]
		public System.Nullable<decimal> BookingHours
		{
			get
			{
				return this._BookingHours;
			}
			set
			{
				if ((this._BookingHours != value))
				{
					this.SendPropertyChanging();
					this._BookingHours = value;
					this.SendPropertyChanged("BookingHours");
				}
			}
		}

		/// <summary>
		/// A plain bool, so every loaded row needs a value; a new entity starts at false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoAutoCreateTicket")]
		public bool DoAutoCreateTicket
		{
			get
			{
				return this._DoAutoCreateTicket;
			}
			set
			{
				if ((this._DoAutoCreateTicket != value))
				{
					this.SendPropertyChanging();
					this._DoAutoCreateTicket = value;
					this.SendPropertyChanged("DoAutoCreateTicket");
				}
			}
		}

		/// <summary>
		/// Like DoAutoCreateTicket, this is non-nullable and false by default, and assigning the
		/// held value raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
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

		/// <summary>
		/// A nullable job reference; a rule can be stored with no job, in which case JobId stays
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId")]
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
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResourceId")]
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

		/// <summary>
		/// A reference-type text member with no CanBeNull setting, so the mapping allows NULL here.
		/// The setter's != compares string contents, so an equal string in a new instance raises
		/// nothing, while null against any text counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecognitionFromMailDomain")]
		public string RecognitionFromMailDomain
		{
			get
			{
				return this._RecognitionFromMailDomain;
			}
			set
			{
				if ((this._RecognitionFromMailDomain != value))
				{
					this.SendPropertyChanging();
					this._RecognitionFromMailDomain = value;
					this.SendPropertyChanged("RecognitionFromMailDomain");
				}
			}
		}

		/// <summary>
		/// The key is generated by the database, so LINQ to SQL leaves it out of the inserts it
		/// builds. A new rule holds the default 0 here before it has been inserted, and that 0
		/// identifies no stored row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecognitionId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecognitionId
		{
			get
			{
				return this._RecognitionId;
			}
			set
			{
				if ((this._RecognitionId != value))
				{
					this.SendPropertyChanging();
					this._RecognitionId = value;
					this.SendPropertyChanged("RecognitionId");
				}
			}
		}

		/// <summary>
		/// A text member like RecognitionFromMailDomain: nullable in the mapping and compared by
		/// content in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecognitionMailFrom")]
		public string RecognitionMailFrom
		{
			get
			{
				return this._RecognitionMailFrom;
			}
			set
			{
				if ((this._RecognitionMailFrom != value))
				{
					this.SendPropertyChanging();
					this._RecognitionMailFrom = value;
					this.SendPropertyChanged("RecognitionMailFrom");
				}
			}
		}

		/// <summary>
		/// An optional integer. Nothing in this class orders rules by it or checks its range, so
		/// any int or null is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecognitionPriority")]
		public System.Nullable<int> RecognitionPriority
		{
			get
			{
				return this._RecognitionPriority;
			}
			set
			{
				if ((this._RecognitionPriority != value))
				{
					this.SendPropertyChanging();
					this._RecognitionPriority = value;
					this.SendPropertyChanged("RecognitionPriority");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecognitionSubject")]
		public string RecognitionSubject
		{
			get
			{
				return this._RecognitionSubject;
			}
			set
			{
				if ((this._RecognitionSubject != value))
				{
					this.SendPropertyChanging();
					this._RecognitionSubject = value;
					this.SendPropertyChanged("RecognitionSubject");
				}
			}
		}

		/// <summary>
		/// A text member like the other Recognition strings; assigning null where text was held
		/// raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecognitionToFrom")]
		public string RecognitionToFrom
		{
			get
			{
				return this._RecognitionToFrom;
			}
			set
			{
				if ((this._RecognitionToFrom != value))
				{
					this.SendPropertyChanging();
					this._RecognitionToFrom = value;
					this.SendPropertyChanged("RecognitionToFrom");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceLineId")]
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
		/// A nullable day count with no range check in the setter, so negative numbers or null are
		/// stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlaDays")]
		public System.Nullable<int> SlaDays
		{
			get
			{
				return this._SlaDays;
			}
			set
			{
				if ((this._SlaDays != value))
				{
					this.SendPropertyChanging();
					this._SlaDays = value;
					this.SendPropertyChanged("SlaDays");
				}
			}
		}

		/// <summary>
		/// An optional id held only as a number; setting it does not check that a matching row
		/// exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskPriorityId")]
		public System.Nullable<int> TaskPriorityId
		{
			get
			{
				return this._TaskPriorityId;
			}
			set
			{
				if ((this._TaskPriorityId != value))
				{
					this.SendPropertyChanging();
					this._TaskPriorityId = value;
					this.SendPropertyChanged("TaskPriorityId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleId")]
		public System.Nullable<int> TaskResponsibleId
		{
			get
			{
				return this._TaskResponsibleId;
			}
			set
			{
				if ((this._TaskResponsibleId != value))
				{
					this.SendPropertyChanging();
					this._TaskResponsibleId = value;
					this.SendPropertyChanged("TaskResponsibleId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId")]
		public System.Nullable<int> TeamId
		{
			get
			{
				return this._TeamId;
			}
			set
			{
				if ((this._TeamId != value))
				{
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
				}
			}
		}

		/// <summary>
		/// As with the other id members, the class holds only the number, with no association
		/// through which to load the referenced row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketAuthorResourceId")]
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
					this.SendPropertyChanging();
					this._TicketAuthorResourceId = value;
					this.SendPropertyChanged("TicketAuthorResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCategoryId")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusId")]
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
		/// The last of the nullable int members; each one follows the same null-or-number rule and
		/// compare-then-notify setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTypeId")]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before the store, so a listener can still read the old value from
		/// the entity when the event fires.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a new PropertyChangedEventArgs on each call, carrying the member name passed by
		/// the setter. That name must match the property name for bindings to react.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
