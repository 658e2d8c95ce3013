/*
 * Holds one row of dbo.GeneralFinancialCreationApprovalStatus as an object: its key, an approval
 * type with description, a referenced id with account name, a role and resource with approver
 * name, creator id, name and date, the approval flag with its date and resource, and a company id
 * and name. Each property uses the same setter: skip an equal value, raise PropertyChanging, write
 * the backing field, then raise PropertyChanged with the property's name. Because every column
 * names its field in Storage, rows read from the database fill the fields directly, and only later
 * assignments produce notifications.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Followup {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GeneralFinancialCreationApprovalStatus")]
	public class GeneralFinancialCreationApprovalStatus : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance shared by all objects of this class and reused on every PropertyChanging
		/// raise; it names no property, so the changing event cannot tell a handler which column is
		/// affected.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordID;
		
		private int _ApproveType;
		
		private string _ApprovalTypeDescr;
		
		private int _RefId;
		
		private string _AccountName;
		
		private int _RoleId;
		
		private string _RoleDescr;
		
		private int _ResourceId;
		
		private string _ApproverName;
		
		private System.Nullable<int> _AddedByResourceId;
		
		private string _CreatedByResourceName;
		
		private System.Nullable<System.DateTime> _CreatedByDate;
		
		private bool _IsApproved;
		
		private System.Nullable<System.DateTime> _ApproveDate;
		
		private System.Nullable<int> _ApproveResourceId;
		
		private string _ApproveResourceName;
		
		private System.Nullable<int> _CompId;
		
		private string _CompName;
		
    /// <summary>
    /// All fields keep their defaults here: ints 0, IsApproved false, nullable and string fields
    /// null, including ApproverName, which is mapped as NOT NULL.
    /// </summary>
    public GeneralFinancialCreationApprovalStatus()
    {
    }
		
		/// <summary>
		/// RecordID is the only column marked IsPrimaryKey, so it alone identifies this object to
		/// the data context; changing it on a loaded object changes that identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				// Raising PropertyChanging before the field is written is what lets a change
				// tracker capture the old value; swapping these two steps would hand it the new
				// value instead.
				if ((this._RecordID != value))
				{
          this.SendPropertyChanging();
					this._RecordID = value;
          this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveType", DbType="Int NOT NULL")]
		public int ApproveType
		{
			get
			{
				return this._ApproveType;
			}
			set
			{
				if ((this._ApproveType != value))
				{
          this.SendPropertyChanging();
					this._ApproveType = value;
          this.SendPropertyChanged("ApproveType");
				}
			}
		}
		
		/// <summary>
		/// A nullable text column: assigning null over null raises nothing, while null over "x"
		/// raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalTypeDescr", DbType="NVarChar(1000)")]
		public string ApprovalTypeDescr
		{
			get
			{
				return this._ApprovalTypeDescr;
			}
			set
			{
				if ((this._ApprovalTypeDescr != value))
				{
          this.SendPropertyChanging();
					this._ApprovalTypeDescr = value;
          this.SendPropertyChanged("ApprovalTypeDescr");
				}
			}
		}
		
		/// <summary>
		/// RefId is a plain int, so it can never be null here; an unset value reads as 0.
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
          this.SendPropertyChanging();
					this._RefId = value;
          this.SendPropertyChanged("RefId");
				}
			}
		}
		
		/// <summary>
		/// The length in DbType is not checked by this setter; a longer string is accepted on the
		/// object and only the database can reject it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountName", DbType="nvarchar(308)")]
		public string AccountName
		{
			get
			{
				return this._AccountName;
			}
			set
			{
				if ((this._AccountName != value))
				{
          this.SendPropertyChanging();
					this._AccountName = value;
          this.SendPropertyChanged("AccountName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Int NOT NULL")]
		public int RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
          this.SendPropertyChanging();
					this._RoleId = value;
          this.SendPropertyChanged("RoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleDescr", DbType="NVarChar(1000)")]
		public string RoleDescr
		{
			get
			{
				return this._RoleDescr;
			}
			set
			{
				if ((this._RoleDescr != value))
				{
          this.SendPropertyChanging();
					this._RoleDescr = value;
          this.SendPropertyChanged("RoleDescr");
				}
			}
		}
		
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
		/// CanBeNull=false records the NOT NULL column, but the setter itself accepts null, so a
		/// null set here is not refused on the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ApproverName
		{
			get
			{
				return this._ApproverName;
			}
			set
			{
				if ((this._ApproverName != value))
				{
          this.SendPropertyChanging();
					this._ApproverName = value;
          this.SendPropertyChanged("ApproverName");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt; uses lifted !=: null to 5 or 5 to null raises both events, while
		/// null to null or 5 to 5 raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddedByResourceId", DbType="Int")]
		public System.Nullable<int> AddedByResourceId
		{
			get
			{
				return this._AddedByResourceId;
			}
			set
			{
				if ((this._AddedByResourceId != value))
				{
          this.SendPropertyChanging();
					this._AddedByResourceId = value;
          this.SendPropertyChanged("AddedByResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByResourceName", DbType="NVarChar(255)")]
		public string CreatedByResourceName
		{
			get
			{
				return this._CreatedByResourceName;
			}
			set
			{
				if ((this._CreatedByResourceName != value))
				{
          this.SendPropertyChanging();
					this._CreatedByResourceName = value;
          this.SendPropertyChanged("CreatedByResourceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedByDate
		{
			get
			{
				return this._CreatedByDate;
			}
			set
			{
				if ((this._CreatedByDate != value))
				{
          this.SendPropertyChanging();
					this._CreatedByDate = value;
          this.SendPropertyChanged("CreatedByDate");
				}
			}
		}
		
		/// <summary>
		/// IsApproved is stored on its own; setting it does not fill ApproveDate, ApproveResourceId
		/// or ApproveResourceName, which stay as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Bit NOT NULL")]
		public bool IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				if ((this._IsApproved != value))
				{
          this.SendPropertyChanging();
					this._IsApproved = value;
          this.SendPropertyChanged("IsApproved");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime compares by value, so assigning the same instant again raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				if ((this._ApproveDate != value))
				{
          this.SendPropertyChanging();
					this._ApproveDate = value;
          this.SendPropertyChanged("ApproveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveResourceId", DbType="Int")]
		public System.Nullable<int> ApproveResourceId
		{
			get
			{
				return this._ApproveResourceId;
			}
			set
			{
				if ((this._ApproveResourceId != value))
				{
          this.SendPropertyChanging();
					this._ApproveResourceId = value;
          this.SendPropertyChanged("ApproveResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveResourceName", DbType="NVarChar(255)")]
		public string ApproveResourceName
		{
			get
			{
				return this._ApproveResourceName;
			}
			set
			{
				if ((this._ApproveResourceName != value))
				{
          this.SendPropertyChanging();
					this._ApproveResourceName = value;
          this.SendPropertyChanged("ApproveResourceName");
				}
			}
		}
		
		/// <summary>
		/// Unlike Emp.CompId, this company id is nullable, so a row may carry no company at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
          this.SendPropertyChanging();
					this._CompId = value;
          this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250)")]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
          this.SendPropertyChanging();
					this._CompName = value;
          this.SendPropertyChanged("CompName");
				}
			}
		}
		
		/// <summary>
		/// Raised before a property's field changes; a data context or UI binding that subscribes
		/// is notified through SendPropertyChanging.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; being protected virtual, a subclass can
		/// override it to change or suppress the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new argument object on each call so the property name reaches handlers; called
		/// only after the field holds the new value.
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
