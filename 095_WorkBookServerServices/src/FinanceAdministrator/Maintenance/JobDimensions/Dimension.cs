 /*
  * Maps one row of the dbo.Dimension table to an object for LINQ to SQL, with each column kept in
  * a private field behind a property that carries its column mapping. Each setter follows the same
  * order: compare with the stored value, raise PropertyChanging, assign, then raise
  * PropertyChanged with the property name. An equal value does nothing. The two protected Send
  * methods are where the events are raised, so a subscriber sees each real change once. ToString
  * gives a short number-and-name label.
  */
 using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions
{
	/// <summary>
	/// Every member of this entity is a plain column; it has no association properties.
	/// Implementing both change-notification interfaces lets LINQ to SQL learn of edits from the
	/// events as they happen.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dimension")]
	public class Dimension : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name is passed on every
		/// PropertyChanging, so nothing is allocated before each change. Listeners learn only that
		/// some property of this instance is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _DimName;
		
		private string _DimComment;
		
		private bool _IsActive;
		
		private bool _JobEnable;
		
		private bool _JobMandatory;
		
		private bool _LedgerEnable;
		
		private bool _VouchRegIntEnable;
		
		private bool _VouchRegJobEnable;
		
		private bool _PipelineEnable;
		
		private bool _PipelineMandatory;
		
		private bool _EmployeeReportingEnable;
		
		private bool _UseInFinExtPosting;
		
		/// <summary>
		/// Nullable to match the Int column that allows NULL, so a new instance starts at null
		/// rather than 0.
		/// </summary>
		private System.Nullable<int> _DisplayOrder;
		
		private System.Nullable<int> _InheritFrom;
		
		private bool _CompanyDefaultEnable;
		
		private bool _CustomerDefaultEnable;
		
		private bool _SubscriptionDefaultEnable;
		
		private int _SourceType;
		
		private string _SourceTable;
		
		private string _SourceColumnDetailKeyId;
		
		private string _SourceColumnDetailName;
		
		private string _SourceTableWhereCondition;
		
		private string _SourceColumnDetailCompId;
		
		private string _SourceColumnIsActive;
		
		private string _SourceRecordSource;
		
		private string _ExtSysRef;
		
		/// <summary>
		/// Filled in by the database on insert (see RecordID); it reads 0 on a new instance until
		/// then.
		/// </summary>
		private int _RecordID;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		/// <summary>
		/// Leaves every field at its CLR default: false flags, zero numbers, and null strings and
		/// nullable ints. Strings such as DimName stay null until assigned.
		/// </summary>
		public Dimension()
		{
		}
		
		/// <summary>
		/// DimNum, not RecordID, is the primary key LINQ to SQL uses to identify the row for
		/// updates and deletes and to key its identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				// Assigning the value already held returns without raising either event, so a
				// tracking DataContext does not see the object as modified and bound views are not
				// refreshed.
				if ((this._DimNum != value))
				{
					// Raised before the field is overwritten so a listener can still read the old
					// value; moving it after the assignment would lose that.
					this.SendPropertyChanging();
					this._DimNum = value;
					// The string must match the property name exactly, because listeners such as
					// data bindings match on it; renaming the property without updating it leaves
					// them unaware of the change.
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares NVarChar(255) NOT NULL with CanBeNull=false, but the setter checks
		/// neither length nor null, so those limits are left to the database when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				// String != compares content, not references, so an equal string built elsewhere
				// counts as no change. The comparison is case-sensitive, so going from "Sales" to
				// "sales" does raise both events.
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimComment", DbType="NVarChar(MAX)")]
		public string DimComment
		{
			get
			{
				return this._DimComment;
			}
			set
			{
				if ((this._DimComment != value))
				{
					this.SendPropertyChanging();
					this._DimComment = value;
					this.SendPropertyChanged("DimComment");
				}
			}
		}
		
		/// <summary>
		/// The Bit NOT NULL columns from here on map to plain bool, so a new instance writes false
		/// for any flag never set.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEnable", DbType="Bit NOT NULL")]
		public bool JobEnable
		{
			get
			{
				return this._JobEnable;
			}
			set
			{
				if ((this._JobEnable != value))
				{
					this.SendPropertyChanging();
					this._JobEnable = value;
					this.SendPropertyChanged("JobEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMandatory", DbType="Bit NOT NULL")]
		public bool JobMandatory
		{
			get
			{
				return this._JobMandatory;
			}
			set
			{
				if ((this._JobMandatory != value))
				{
					this.SendPropertyChanging();
					this._JobMandatory = value;
					this.SendPropertyChanged("JobMandatory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerEnable", DbType="Bit NOT NULL")]
		public bool LedgerEnable
		{
			get
			{
				return this._LedgerEnable;
			}
			set
			{
				if ((this._LedgerEnable != value))
				{
					this.SendPropertyChanging();
					this._LedgerEnable = value;
					this.SendPropertyChanged("LedgerEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegIntEnable", DbType="Bit NOT NULL")]
		public bool VouchRegIntEnable
		{
			get
			{
				return this._VouchRegIntEnable;
			}
			set
			{
				if ((this._VouchRegIntEnable != value))
				{
					this.SendPropertyChanging();
					this._VouchRegIntEnable = value;
					this.SendPropertyChanged("VouchRegIntEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegJobEnable", DbType="Bit NOT NULL")]
		public bool VouchRegJobEnable
		{
			get
			{
				return this._VouchRegJobEnable;
			}
			set
			{
				if ((this._VouchRegJobEnable != value))
				{
					this.SendPropertyChanging();
					this._VouchRegJobEnable = value;
					this.SendPropertyChanged("VouchRegJobEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineEnable", DbType="Bit NOT NULL")]
		public bool PipelineEnable
		{
			get
			{
				return this._PipelineEnable;
			}
			set
			{
				if ((this._PipelineEnable != value))
				{
					this.SendPropertyChanging();
					this._PipelineEnable = value;
					this.SendPropertyChanged("PipelineEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineMandatory", DbType="Bit NOT NULL")]
		public bool PipelineMandatory
		{
			get
			{
				return this._PipelineMandatory;
			}
			set
			{
				if ((this._PipelineMandatory != value))
				{
					this.SendPropertyChanging();
					this._PipelineMandatory = value;
					this.SendPropertyChanged("PipelineMandatory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeReportingEnable", DbType="Bit NOT NULL")]
		public bool EmployeeReportingEnable
		{
			get
			{
				return this._EmployeeReportingEnable;
			}
			set
			{
				if ((this._EmployeeReportingEnable != value))
				{
					this.SendPropertyChanging();
					this._EmployeeReportingEnable = value;
					this.SendPropertyChanged("EmployeeReportingEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseInFinExtPosting", DbType="Bit NOT NULL")]
		public bool UseInFinExtPosting
		{
			get
			{
				return this._UseInFinExtPosting;
			}
			set
			{
				if ((this._UseInFinExtPosting != value))
				{
					this.SendPropertyChanging();
					this._UseInFinExtPosting = value;
					this.SendPropertyChanged("UseInFinExtPosting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="Int")]
		public System.Nullable<int> DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				// Lifted != on int?: null against null counts as equal and raises nothing, while
				// null to 0, or 5 to null, counts as a change and raises both events.
				if ((this._DisplayOrder != value))
				{
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InheritFrom", DbType="Int")]
		public System.Nullable<int> InheritFrom
		{
			get
			{
				return this._InheritFrom;
			}
			set
			{
				if ((this._InheritFrom != value))
				{
					this.SendPropertyChanging();
					this._InheritFrom = value;
					this.SendPropertyChanged("InheritFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyDefaultEnable", DbType="Bit NOT NULL")]
		public bool CompanyDefaultEnable
		{
			get
			{
				return this._CompanyDefaultEnable;
			}
			set
			{
				if ((this._CompanyDefaultEnable != value))
				{
					this.SendPropertyChanging();
					this._CompanyDefaultEnable = value;
					this.SendPropertyChanged("CompanyDefaultEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerDefaultEnable", DbType="Bit NOT NULL")]
		public bool CustomerDefaultEnable
		{
			get
			{
				return this._CustomerDefaultEnable;
			}
			set
			{
				if ((this._CustomerDefaultEnable != value))
				{
					this.SendPropertyChanging();
					this._CustomerDefaultEnable = value;
					this.SendPropertyChanged("CustomerDefaultEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionDefaultEnable", DbType="Bit NOT NULL")]
		public bool SubscriptionDefaultEnable
		{
			get
			{
				return this._SubscriptionDefaultEnable;
			}
			set
			{
				if ((this._SubscriptionDefaultEnable != value))
				{
					this.SendPropertyChanging();
					this._SubscriptionDefaultEnable = value;
					this.SendPropertyChanged("SubscriptionDefaultEnable");
				}
			}
		}
		
		/// <summary>
		/// A required int column; nothing in this class limits which values it may take.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceType", DbType="Int NOT NULL")]
		public int SourceType
		{
			get
			{
				return this._SourceType;
			}
			set
			{
				if ((this._SourceType != value))
				{
					this.SendPropertyChanging();
					this._SourceType = value;
					this.SendPropertyChanged("SourceType");
				}
			}
		}
		
		/// <summary>
		/// The Source columns hold names and text as nvarchar(128) or NVarChar(MAX). They are
		/// stored as given, and nothing in this class parses or checks them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceTable", DbType="nvarchar(128)")]
		public string SourceTable
		{
			get
			{
				return this._SourceTable;
			}
			set
			{
				if ((this._SourceTable != value))
				{
					this.SendPropertyChanging();
					this._SourceTable = value;
					this.SendPropertyChanged("SourceTable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceColumnDetailKeyId", DbType="nvarchar(128)")]
		public string SourceColumnDetailKeyId
		{
			get
			{
				return this._SourceColumnDetailKeyId;
			}
			set
			{
				if ((this._SourceColumnDetailKeyId != value))
				{
					this.SendPropertyChanging();
					this._SourceColumnDetailKeyId = value;
					this.SendPropertyChanged("SourceColumnDetailKeyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceColumnDetailName", DbType="nvarchar(128)")]
		public string SourceColumnDetailName
		{
			get
			{
				return this._SourceColumnDetailName;
			}
			set
			{
				if ((this._SourceColumnDetailName != value))
				{
					this.SendPropertyChanging();
					this._SourceColumnDetailName = value;
					this.SendPropertyChanged("SourceColumnDetailName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceTableWhereCondition", DbType="NVarChar(MAX)")]
		public string SourceTableWhereCondition
		{
			get
			{
				return this._SourceTableWhereCondition;
			}
			set
			{
				if ((this._SourceTableWhereCondition != value))
				{
					this.SendPropertyChanging();
					this._SourceTableWhereCondition = value;
					this.SendPropertyChanged("SourceTableWhereCondition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceColumnDetailCompId", DbType="nvarchar(128)")]
		public string SourceColumnDetailCompId
		{
			get
			{
				return this._SourceColumnDetailCompId;
			}
			set
			{
				if ((this._SourceColumnDetailCompId != value))
				{
					this.SendPropertyChanging();
					this._SourceColumnDetailCompId = value;
					this.SendPropertyChanged("SourceColumnDetailCompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceColumnIsActive", DbType="nvarchar(128)")]
		public string SourceColumnIsActive
		{
			get
			{
				return this._SourceColumnIsActive;
			}
			set
			{
				if ((this._SourceColumnIsActive != value))
				{
					this.SendPropertyChanging();
					this._SourceColumnIsActive = value;
					this.SendPropertyChanged("SourceColumnIsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceRecordSource", DbType="NVarChar(MAX)")]
		public string SourceRecordSource
		{
			get
			{
				return this._SourceRecordSource;
			}
			set
			{
				if ((this._SourceRecordSource != value))
				{
					this.SendPropertyChanging();
					this._SourceRecordSource = value;
					this.SendPropertyChanged("SourceRecordSource");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtSysRef", DbType="nvarchar(128)")]
		public string ExtSysRef
		{
			get
			{
				return this._ExtSysRef;
			}
			set
			{
				if ((this._ExtSysRef != value))
				{
					this.SendPropertyChanging();
					this._ExtSysRef = value;
					this.SendPropertyChanged("ExtSysRef");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this identity column out of INSERT statements.
		/// AutoSync.Always reads the database value back after inserts and updates, writing
		/// _RecordID through Storage rather than through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		/// <summary>
		/// The length of 50 exists only in the mapping; the setter does not enforce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(50)")]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		
		/// <summary>
		/// A tracking DataContext attaches to PropertyChanging, and data bindings attach to
		/// PropertyChanged; only the Send methods below raise them.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can hook every change. The null check skips the call when nobody
		/// has subscribed, since invoking a null delegate would throw.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Dimension.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this builds a new argument object per call because it carries
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Overridden ToString method.
		/// </summary>
		public override string ToString()
		{
			// Formats the number, a spaced dash and the name: DimNum 3 with DimName "Sales" gives
			// "3 - Sales", and a null DimName gives "3 - ".
			return string.Format("{0} - {1}", this.DimNum, this.DimName);
		}
	}
}
