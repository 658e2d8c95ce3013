/*
 * Maps one row of dbo.TicketType for LINQ to SQL: its name, sort position, icon id, optional
 * default priority and colour, and the AllowUseOffDay flag. Each setter raises PropertyChanging
 * and PropertyChanged only for a real change, so the change tracker sees exactly which columns an
 * update must write. The service sorts these rows by SortIndex for the main list and by
 * TicketTypeName when offering merge targets.
 */
namespace WorkBook.Server.Services.Setup.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A ticket type (dbo.TicketType, 008's TicketType) (TicketSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketType")]
	public partial class TicketType : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private bool _AllowUseOffDay;

		private System.Nullable<int> _DefaultPriorityId;

		/// <summary>
		/// Non-nullable here, unlike TicketCategory's, so a new type gets 0 unless a position is
		/// set; types sharing an index have no set order between them.
		/// </summary>
		private int _SortIndex;

		private System.Nullable<int> _TaskColourID;

		/// <summary>
		/// A plain int with no association declared here, so this class does not check that an icon
		/// with this id exists.
		/// </summary>
		private int _TicketIconId;

		private int _TicketTypeId;

		private string _TicketTypeName;

		public TicketType()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUseOffDay")]
		public bool AllowUseOffDay
		{
			get
			{
				return this._AllowUseOffDay;
			}
			set
			{
				if ((this._AllowUseOffDay != value))
				{
					this.SendPropertyChanging();
					this._AllowUseOffDay = value;
					this.SendPropertyChanged("AllowUseOffDay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPriorityId")]
		public System.Nullable<int> DefaultPriorityId
		{
			get
			{
				return this._DefaultPriorityId;
			}
			set
			{
				if ((this._DefaultPriorityId != value))
				{
					this.SendPropertyChanging();
					this._DefaultPriorityId = value;
					this.SendPropertyChanged("DefaultPriorityId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex")]
		public int SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskColourID")]
		public System.Nullable<int> TaskColourID
		{
			get
			{
				return this._TaskColourID;
			}
			set
			{
				if ((this._TaskColourID != value))
				{
					this.SendPropertyChanging();
					this._TaskColourID = value;
					this.SendPropertyChanged("TaskColourID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketIconId")]
		public int TicketIconId
		{
			get
			{
				return this._TicketIconId;
			}
			set
			{
				if ((this._TicketIconId != value))
				{
					this.SendPropertyChanging();
					this._TicketIconId = value;
					this.SendPropertyChanged("TicketIconId");
				}
			}
		}

		/// <summary>
		/// Left out of the INSERT and read back after submit; the merge and remove operations
		/// identify types by this id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTypeId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TicketTypeId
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

		/// <summary>
		/// CanBeNull=false marks the name column as non-null in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTypeName", CanBeNull=false)]
		public string TicketTypeName
		{
			get
			{
				return this._TicketTypeName;
			}
			set
			{
				if ((this._TicketTypeName != value))
				{
					this.SendPropertyChanging();
					this._TicketTypeName = value;
					this.SendPropertyChanged("TicketTypeName");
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

		/// <summary>
		/// Creates a new args object per call, carrying the name of the property that changed.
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
