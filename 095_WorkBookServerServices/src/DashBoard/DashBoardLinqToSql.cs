#pragma warning disable 1591

#region Tables

namespace WorkBook.Server.Services.DashBoard
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	/// <summary>
	/// Entity for dbo.FinPeriod; a DataContext table of this type tracks each loaded instance by
	/// its FinPeriodId key. The Allow flags are independent non-null bits, and nothing here checks
	/// one against another.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinPeriod")]
	public class FinPeriod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every property, so the changing event always reports an
		/// empty property name. A PropertyChanging listener learns only that this object is about
		/// to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _FinPeriodId;
		
		private int _CompId;
		
		private int _FinYearId;
		
		private int _FinPeriodNo;
		
		private System.DateTime _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private bool _AllowFinPosting;
		
		private bool _AllowJobPosting;
		
		private bool _AllowTimeReg;
		
		private bool _AllowMatReg;
		
		private bool _AllowVouchReg;
		
		private bool _AllowReguReg;
		
		private bool _AllowSalesInvoices;
		
		public FinPeriod()
		{
		}
		
		/// <summary>
		/// Primary key filled by the database identity column. IsDbGenerated keeps LINQ to SQL from
		/// inserting a value, and AutoSync.OnInsert reads the generated number back into
		/// _FinPeriodId after SubmitChanges inserts the row, so a new object keeps its default of 0
		/// until then unless the setter is called.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinPeriodId
		{
			get
			{
				return this._FinPeriodId;
			}
			set
			{
				// Equal values return early with no events, so assigning 5 over 5 leaves the
				// entity unmodified in change tracking; only a real change such as 5 to 6 raises
				// both events.
				if ((this._FinPeriodId != value))
				{
					// PropertyChanging must be raised before the field is written: a tracking
					// DataContext copies the entity's original values when it fires. Raising it
					// after the assignment would record the new value as the original, so the
					// change could go unnoticed at submit.
					this.SendPropertyChanging();
					this._FinPeriodId = value;
					// The name string must match the property name exactly, since PropertyChanged
					// listeners such as data binding use it to pick the member to refresh.
					this.SendPropertyChanged("FinPeriodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", DbType="Int NOT NULL")]
		public int FinYearId
		{
			get
			{
				return this._FinYearId;
			}
			set
			{
				if ((this._FinYearId != value))
				{
					this.SendPropertyChanging();
					this._FinYearId = value;
					this.SendPropertyChanged("FinYearId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodNo", DbType="Int NOT NULL")]
		public int FinPeriodNo
		{
			get
			{
				return this._FinPeriodNo;
			}
			set
			{
				if ((this._FinPeriodNo != value))
				{
					this.SendPropertyChanging();
					this._FinPeriodNo = value;
					this.SendPropertyChanged("FinPeriodNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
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
		
		/// <summary>
		/// Nullable column where null stands for a stored NULL. The lifted != in the setter treats
		/// null and null as equal, so clearing an already empty date raises nothing, while null to
		/// a date or a date to null counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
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
		
		/// <summary>
		/// Each Allow flag maps to a NOT NULL bit, so true and false are the only stored values and
		/// a new object starts at false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinPosting", DbType="Bit NOT NULL")]
		public bool AllowFinPosting
		{
			get
			{
				return this._AllowFinPosting;
			}
			set
			{
				if ((this._AllowFinPosting != value))
				{
					this.SendPropertyChanging();
					this._AllowFinPosting = value;
					this.SendPropertyChanged("AllowFinPosting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowJobPosting", DbType="Bit NOT NULL")]
		public bool AllowJobPosting
		{
			get
			{
				return this._AllowJobPosting;
			}
			set
			{
				if ((this._AllowJobPosting != value))
				{
					this.SendPropertyChanging();
					this._AllowJobPosting = value;
					this.SendPropertyChanged("AllowJobPosting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
		public bool AllowTimeReg
		{
			get
			{
				return this._AllowTimeReg;
			}
			set
			{
				if ((this._AllowTimeReg != value))
				{
					this.SendPropertyChanging();
					this._AllowTimeReg = value;
					this.SendPropertyChanged("AllowTimeReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
		public bool AllowMatReg
		{
			get
			{
				return this._AllowMatReg;
			}
			set
			{
				if ((this._AllowMatReg != value))
				{
					this.SendPropertyChanging();
					this._AllowMatReg = value;
					this.SendPropertyChanged("AllowMatReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVouchReg", DbType="Bit NOT NULL")]
		public bool AllowVouchReg
		{
			get
			{
				return this._AllowVouchReg;
			}
			set
			{
				if ((this._AllowVouchReg != value))
				{
					this.SendPropertyChanging();
					this._AllowVouchReg = value;
					this.SendPropertyChanged("AllowVouchReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowReguReg", DbType="Bit NOT NULL")]
		public bool AllowReguReg
		{
			get
			{
				return this._AllowReguReg;
			}
			set
			{
				if ((this._AllowReguReg != value))
				{
					this.SendPropertyChanging();
					this._AllowReguReg = value;
					this.SendPropertyChanged("AllowReguReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSalesInvoices", DbType="Bit NOT NULL")]
		public bool AllowSalesInvoices
		{
			get
			{
				return this._AllowSalesInvoices;
			}
			set
			{
				if ((this._AllowSalesInvoices != value))
				{
					this.SendPropertyChanging();
					this._AllowSalesInvoices = value;
					this.SendPropertyChanged("AllowSalesInvoices");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a derived class can replace how change notices go out; with no
		/// subscribers nothing is raised and the setter still stores the value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new PropertyChangedEventArgs on each call, unlike the shared changing args, so
		/// each notice carries the name of the property that was just set.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row shape with an empty table name, so it has no table of its own. It carries checklist
	/// lines with ResInitials as a string, where FinPeriodCheckList holds the numeric IsDoneResId
	/// plus update columns that this shape does not have.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class FinPeriodChecklistNewResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _ChkNum;
		
		private string _ChkDescr;
		
		private string _Comment;
		
		private bool _IsDone;
		
		private string _ResInitials;
		
		private System.Nullable<System.DateTime> _IsDoneDate;
		
		public FinPeriodChecklistNewResult()
		{
		}
		
		/// <summary>
		/// ChkNum is the only member marked as key, so it alone identifies a row of this shape; no
		/// DbType is given, so the column type follows the CLR int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkNum", IsPrimaryKey=true)]
		public int ChkNum
		{
			get
			{
				return this._ChkNum;
			}
			set
			{
				if ((this._ChkNum != value))
				{
					this.SendPropertyChanging();
					this._ChkNum = value;
					this.SendPropertyChanged("ChkNum");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column not null to the mapper, but the setter itself still
		/// accepts a null string. String != compares content, so equal text in a different string
		/// instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkDescr", CanBeNull=false)]
		public string ChkDescr
		{
			get
			{
				return this._ChkDescr;
			}
			set
			{
				if ((this._ChkDescr != value))
				{
					this.SendPropertyChanging();
					this._ChkDescr = value;
					this.SendPropertyChanged("ChkDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", CanBeNull=false)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDone")]
		public bool IsDone
		{
			get
			{
				return this._IsDone;
			}
			set
			{
				if ((this._IsDone != value))
				{
					this.SendPropertyChanging();
					this._IsDone = value;
					this.SendPropertyChanged("IsDone");
				}
			}
		}
		
		/// <summary>
		/// Holds initials text rather than an id; like ChkDescr and Comment it is declared not null
		/// to the mapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", CanBeNull=false)]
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
		
		/// <summary>
		/// Null when no completion date is stored; uses the same lifted comparison as the other
		/// nullable dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDoneDate")]
		public System.Nullable<System.DateTime> IsDoneDate
		{
			get
			{
				return this._IsDoneDate;
			}
			set
			{
				if ((this._IsDoneDate != value))
				{
					this.SendPropertyChanging();
					this._IsDoneDate = value;
					this.SendPropertyChanged("IsDoneDate");
				}
			}
		}
		
		/// <summary>
		/// These events fire from the setters only. Rows filled from query results are written
		/// through the Storage fields, so loading raises no notices.
		/// </summary>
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
	}
	
	/// <summary>
	/// Entity for dbo.FinPeriodCheckList; each row ties a numbered check (ChkNum) to a period
	/// through FinPeriodId. No association property or foreign key is mapped here, so queries link
	/// the two by matching the integer values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinPeriodCheckList")]
	public class FinPeriodCheckList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _RowId;
		
		private int _FinPeriodId;
		
		private int _ChkNum;
		
		private string _ChkDescr;
		
		private bool _IsTemplate;
		
		private string _Comment;
		
		private bool _IsDone;
		
		private System.Nullable<int> _IsDoneResId;
		
		private System.Nullable<System.DateTime> _IsDoneDate;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		public FinPeriodCheckList()
		{
		}
		
		/// <summary>
		/// Identity key like FinPeriod.FinPeriodId: the database generates it and it is synced back
		/// on insert. FinPeriodId and ChkNum are ordinary columns, and nothing in this mapping
		/// stops two rows from sharing both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", DbType="Int NOT NULL")]
		public int FinPeriodId
		{
			get
			{
				return this._FinPeriodId;
			}
			set
			{
				if ((this._FinPeriodId != value))
				{
					this.SendPropertyChanging();
					this._FinPeriodId = value;
					this.SendPropertyChanged("FinPeriodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkNum", DbType="Int NOT NULL")]
		public int ChkNum
		{
			get
			{
				return this._ChkNum;
			}
			set
			{
				if ((this._ChkNum != value))
				{
					this.SendPropertyChanging();
					this._ChkNum = value;
					this.SendPropertyChanged("ChkNum");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1500) is the column type the mapper records for this string; the setter does
		/// not check length, so over-long text reaches the database unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkDescr", DbType="NVarChar(1500)")]
		public string ChkDescr
		{
			get
			{
				return this._ChkDescr;
			}
			set
			{
				if ((this._ChkDescr != value))
				{
					this.SendPropertyChanging();
					this._ChkDescr = value;
					this.SendPropertyChanged("ChkDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTemplate", DbType="Bit NOT NULL")]
		public bool IsTemplate
		{
			get
			{
				return this._IsTemplate;
			}
			set
			{
				if ((this._IsTemplate != value))
				{
					this.SendPropertyChanging();
					this._IsTemplate = value;
					this.SendPropertyChanged("IsTemplate");
				}
			}
		}
		
		/// <summary>
		/// Sized NVarChar(2000) and nullable here, whereas the result shape declares Comment not
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(2000)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit stored beside the nullable IsDoneResId and IsDoneDate. Nothing in the
		/// setters keeps these three in step, so setting IsDone to true leaves the other two as
		/// they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDone", DbType="Bit NOT NULL")]
		public bool IsDone
		{
			get
			{
				return this._IsDone;
			}
			set
			{
				if ((this._IsDone != value))
				{
					this.SendPropertyChanging();
					this._IsDone = value;
					this.SendPropertyChanged("IsDone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDoneResId", DbType="Int")]
		public System.Nullable<int> IsDoneResId
		{
			get
			{
				return this._IsDoneResId;
			}
			set
			{
				if ((this._IsDoneResId != value))
				{
					this.SendPropertyChanging();
					this._IsDoneResId = value;
					this.SendPropertyChanged("IsDoneResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDoneDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IsDoneDate
		{
			get
			{
				return this._IsDoneDate;
			}
			set
			{
				if ((this._IsDoneDate != value))
				{
					this.SendPropertyChanging();
					this._IsDoneDate = value;
					this.SendPropertyChanged("IsDoneDate");
				}
			}
		}
		
		/// <summary>
		/// UpdateResId, UpdateDate and UpdateType are nullable columns, and this class fills none
		/// of them itself; whatever code records an update must set each one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Repeated in each class rather than shared through a base type, so a change to
		/// notification behaviour must be made in all three classes.
		/// </summary>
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
	}
}
#pragma warning restore 1591
#endregion
