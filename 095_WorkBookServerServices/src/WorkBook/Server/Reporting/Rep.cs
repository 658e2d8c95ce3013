/*
 * Maps one row of the dbo.Rep table to a LINQ to SQL entity whose properties carry the column
 * mappings, with RepId as the key. Each property setter ignores a write of the value it already
 * holds. Otherwise it raises PropertyChanging, stores the new value in the backing field and then
 * raises PropertyChanged with the property's name. A DataContext that loads or attaches a Rep
 * listens to these events to learn which rows are dirty when changes are submitted. Any code bound
 * to the object, such as UI data binding, gets the same notifications.
 */
namespace WorkBook.Server.Reporting
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	// Corresponds to the dbo.Rep table
	[Table(Name = "dbo.Rep")]
	public class Rep : INotifyPropertyChanging, INotifyPropertyChanged
	{ 	
		// RepId (Int NOT NULL)
		private int _RepId;

		/// <summary>
		/// RepId is the only column marked IsPrimaryKey, so LINQ to SQL uses it to identify the row
		/// in UPDATE and DELETE statements and in its identity cache. It is not marked
		/// IsDbGenerated, so a new Rep is inserted with whatever RepId the caller set, which is 0
		/// if it was never assigned.
		/// </summary>
		[Column(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				// The equality guard makes a no-op write silent: assigning the current value
				// raises no events, so the entity is not marked as changed and nothing is written
				// for it on submit.
				if ((this._RepId != value))
				{
					// PropertyChanging must fire before the field is overwritten so that a change
					// tracker listening to it can still read the old value; PropertyChanged fires
					// only after the new value is stored.
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		// RepName (VarChar(255) NOT NULL)
		private string _RepName;

		/// <summary>
		/// CanBeNull=false declares the mapping non-nullable to match the NOT NULL column. The C#
		/// string property itself still accepts null, and nothing here checks for it.
		/// </summary>
		[Column(Storage="_RepName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string RepName
		{
			get
			{
				return this._RepName;
			}
			set
			{
				if ((this._RepName != value))
				{
					this.SendPropertyChanging();
					this._RepName = value;
					this.SendPropertyChanged("RepName");
				}
			}
		}
		
		// RepCaption (VarChar(255))
		private string _RepCaption;

		[Column(Storage="_RepCaption", DbType="VarChar(255)")]
		public string RepCaption
		{
			get
			{
				return this._RepCaption;
			}
			set
			{
				if ((this._RepCaption != value))
				{
					this.SendPropertyChanging();
					this._RepCaption = value;
					this.SendPropertyChanged("RepCaption");
				}
			}
		}
		
		// RepDescr (NText, using UpdateCheck.Never explicitly) - a long text field
		private string _RepDescr;

		/// <summary>
		/// NText values cannot be compared with = in SQL Server, so UpdateCheck.Never leaves this
		/// column out of the optimistic-concurrency WHERE clause of generated updates. A concurrent
		/// edit of only RepDescr is therefore not detected as a conflict.
		/// </summary>
		[Column(Storage="_RepDescr", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string RepDescr
		{
			get
			{
				return this._RepDescr;
			}
			set
			{
				if ((this._RepDescr != value))
				{
					this.SendPropertyChanging();
					this._RepDescr = value;
					this.SendPropertyChanged("RepDescr");
				}
			}
		}
		
		// AcReportId (Int)
		private System.Nullable<int> _AcReportId;

		[Column(Storage="_AcReportId", DbType="Int")]
		public System.Nullable<int> AcReportId
		{
			get
			{
				return this._AcReportId;
			}
			set
			{
				// Comparing nullable ints with != is lifted: null against null counts as equal,
				// and null against 5 counts as different. Clearing a value to null therefore still
				// raises both events.
				if ((this._AcReportId != value))
				{
					this.SendPropertyChanging();
					this._AcReportId = value;
					this.SendPropertyChanged("AcReportId");
				}
			}
		}
		
		// RepStoredProcedure (VarChar(255))
		private string _RepStoredProcedure;

		[Column(Storage="_RepStoredProcedure", DbType="VarChar(255)")]
		public string RepStoredProcedure
		{
			get
			{
				return this._RepStoredProcedure;
			}
			set
			{
				if ((this._RepStoredProcedure != value))
				{
					this.SendPropertyChanging();
					this._RepStoredProcedure = value;
					this.SendPropertyChanged("RepStoredProcedure");
				}
			}
		}
		
		// LocalOutputTable (VarChar(255))
		private string _LocalOutputTable;

		[Column(Storage="_LocalOutputTable", DbType="VarChar(255)")]
		public string LocalOutputTable
		{
			get
			{
				return this._LocalOutputTable;
			}
			set
			{
				if ((this._LocalOutputTable != value))
				{
					this.SendPropertyChanging();
					this._LocalOutputTable = value;
					this.SendPropertyChanged("LocalOutputTable");
				}
			}
		}
		
		// IsActive (Bit NOT NULL)
		private bool _IsActive;

		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so a newly constructed Rep holds false in every
		/// such flag until it is set.
		/// </summary>
		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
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
		
		// IsPublic (Bit NOT NULL)
		private bool _IsPublic;

		[Column(Storage="_IsPublic", DbType="Bit NOT NULL")]
		public bool IsPublic
		{
			get
			{
				return this._IsPublic;
			}
			set
			{
				if ((this._IsPublic != value))
				{
					this.SendPropertyChanging();
					this._IsPublic = value;
					this.SendPropertyChanged("IsPublic");
				}
			}
		}
		
		// IsRestricted (Bit NOT NULL)
		private bool _IsRestricted;

		[Column(Storage="_IsRestricted", DbType="Bit NOT NULL")]
		public bool IsRestricted
		{
			get
			{
				return this._IsRestricted;
			}
			set
			{
				if ((this._IsRestricted != value))
				{
					this.SendPropertyChanging();
					this._IsRestricted = value;
					this.SendPropertyChanged("IsRestricted");
				}
			}
		}
		
		// RepBookId (Int)
		private System.Nullable<int> _RepBookId;

		[Column(Storage="_RepBookId", DbType="Int")]
		public System.Nullable<int> RepBookId
		{
			get
			{
				return this._RepBookId;
			}
			set
			{
				if ((this._RepBookId != value))
				{
					this.SendPropertyChanging();
					this._RepBookId = value;
					this.SendPropertyChanged("RepBookId");
				}
			}
		}
		
		// RepGrpId (Int)
		private System.Nullable<int> _RepGrpId;

		[Column(Storage="_RepGrpId", DbType="Int")]
		public System.Nullable<int> RepGrpId
		{
			get
			{
				return this._RepGrpId;
			}
			set
			{
				if ((this._RepGrpId != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId = value;
					this.SendPropertyChanged("RepGrpId");
				}
			}
		}
		
		// FolderJob (Bit NOT NULL)
		private bool _FolderJob;

		[Column(Storage="_FolderJob", DbType="Bit NOT NULL")]
		public bool FolderJob
		{
			get
			{
				return this._FolderJob;
			}
			set
			{
				if ((this._FolderJob != value))
				{
					this.SendPropertyChanging();
					this._FolderJob = value;
					this.SendPropertyChanged("FolderJob");
				}
			}
		}
		
		// FolderRes (Bit NOT NULL)
		private bool _FolderRes;

		[Column(Storage="_FolderRes", DbType="Bit NOT NULL")]
		public bool FolderRes
		{
			get
			{
				return this._FolderRes;
			}
			set
			{
				if ((this._FolderRes != value))
				{
					this.SendPropertyChanging();
					this._FolderRes = value;
					this.SendPropertyChanged("FolderRes");
				}
			}
		}
		
		// FolderVip (Bit NOT NULL)
		private bool _FolderVip;

		[Column(Storage="_FolderVip", DbType="Bit NOT NULL")]
		public bool FolderVip
		{
			get
			{
				return this._FolderVip;
			}
			set
			{
				if ((this._FolderVip != value))
				{
					this.SendPropertyChanging();
					this._FolderVip = value;
					this.SendPropertyChanged("FolderVip");
				}
			}
		}
		
		// IsCompDependent (Bit NOT NULL)
		private bool _IsCompDependent;

		[Column(Storage="_IsCompDependent", DbType="Bit NOT NULL")]
		public bool IsCompDependent
		{
			get
			{
				return this._IsCompDependent;
			}
			set
			{
				if ((this._IsCompDependent != value))
				{
					this.SendPropertyChanging();
					this._IsCompDependent = value;
					this.SendPropertyChanged("IsCompDependent");
				}
			}
		}
		
		// StatusNote (VarChar(255))
		private string _StatusNote;

		[Column(Storage="_StatusNote", DbType="VarChar(255)")]
		public string StatusNote
		{
			get
			{
				return this._StatusNote;
			}
			set
			{
				if ((this._StatusNote != value))
				{
					this.SendPropertyChanging();
					this._StatusNote = value;
					this.SendPropertyChanged("StatusNote");
				}
			}
		}
		
		// RepSPextra1 (VarChar(255))
		private string _RepSPextra1;

		[Column(Storage="_RepSPextra1", DbType="VarChar(255)")]
		public string RepSPextra1
		{
			get
			{
				return this._RepSPextra1;
			}
			set
			{
				if ((this._RepSPextra1 != value))
				{
					this.SendPropertyChanging();
					this._RepSPextra1 = value;
					this.SendPropertyChanged("RepSPextra1");
				}
			}
		}
		
		// RepSPextra2 (VarChar(255))
		private string _RepSPextra2;

		[Column(Storage="_RepSPextra2", DbType="VarChar(255)")]
		public string RepSPextra2
		{
			get
			{
				return this._RepSPextra2;
			}
			set
			{
				if ((this._RepSPextra2 != value))
				{
					this.SendPropertyChanging();
					this._RepSPextra2 = value;
					this.SendPropertyChanged("RepSPextra2");
				}
			}
		}
		
		// RepSPextra1Table (VarChar(255))
		private string _RepSPextra1Table;

		[Column(Storage="_RepSPextra1Table", DbType="VarChar(255)")]
		public string RepSPextra1Table
		{
			get
			{
				return this._RepSPextra1Table;
			}
			set
			{
				if ((this._RepSPextra1Table != value))
				{
					this.SendPropertyChanging();
					this._RepSPextra1Table = value;
					this.SendPropertyChanged("RepSPextra1Table");
				}
			}
		}
		
		// RepSPextra2Table (VarChar(255))
		private string _RepSPextra2Table;

		[Column(Storage="_RepSPextra2Table", DbType="VarChar(255)")]
		public string RepSPextra2Table
		{
			get
			{
				return this._RepSPextra2Table;
			}
			set
			{
				if ((this._RepSPextra2Table != value))
				{
					this.SendPropertyChanging();
					this._RepSPextra2Table = value;
					this.SendPropertyChanged("RepSPextra2Table");
				}
			}
		}
		
		// TextColomsAs255 (Bit NOT NULL)
		private bool _TextColomsAs255;

		[Column(Storage="_TextColomsAs255", DbType="Bit NOT NULL")]
		public bool TextColomsAs255
		{
			get
			{
				return this._TextColomsAs255;
			}
			set
			{
				if ((this._TextColomsAs255 != value))
				{
					this.SendPropertyChanging();
					this._TextColomsAs255 = value;
					this.SendPropertyChanged("TextColomsAs255");
				}
			}
		}
		
		// FileDestinationId (Int)
		private System.Nullable<int> _FileDestinationId;

		[Column(Storage="_FileDestinationId", DbType="Int")]
		public System.Nullable<int> FileDestinationId
		{
			get
			{
				return this._FileDestinationId;
			}
			set
			{
				if ((this._FileDestinationId != value))
				{
					this.SendPropertyChanging();
					this._FileDestinationId = value;
					this.SendPropertyChanged("FileDestinationId");
				}
			}
		}
		
		// IgnoreOpenError (Bit NOT NULL)
		private bool _IgnoreOpenError;

		[Column(Storage="_IgnoreOpenError", DbType="Bit NOT NULL")]
		public bool IgnoreOpenError
		{
			get
			{
				return this._IgnoreOpenError;
			}
			set
			{
				if ((this._IgnoreOpenError != value))
				{
					this.SendPropertyChanging();
					this._IgnoreOpenError = value;
					this.SendPropertyChanged("IgnoreOpenError");
				}
			}
		}
		
		// AcFromDependentRef (Int)
		private System.Nullable<int> _AcFromDependentRef;

		[Column(Storage="_AcFromDependentRef", DbType="Int")]
		public System.Nullable<int> AcFromDependentRef
		{
			get
			{
				return this._AcFromDependentRef;
			}
			set
			{
				if ((this._AcFromDependentRef != value))
				{
					this.SendPropertyChanging();
					this._AcFromDependentRef = value;
					this.SendPropertyChanged("AcFromDependentRef");
				}
			}
		}
		
		// CompTitleRefId (Int)
		private System.Nullable<int> _CompTitleRefId;

		[Column(Storage="_CompTitleRefId", DbType="Int")]
		public System.Nullable<int> CompTitleRefId
		{
			get
			{
				return this._CompTitleRefId;
			}
			set
			{
				if ((this._CompTitleRefId != value))
				{
					this.SendPropertyChanging();
					this._CompTitleRefId = value;
					this.SendPropertyChanged("CompTitleRefId");
				}
			}
		}
		
		// BuildNo (Int)
		private System.Nullable<int> _BuildNo;

		[Column(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}
		
		// ReportEngine (Int)
		private System.Nullable<int> _ReportEngine;

		/// <summary>
		/// ReportEngine and DataSourceNumber follow the same nullable int pattern as the other
		/// optional Int columns: null maps to a database NULL.
		/// </summary>
		[Column(Storage="_ReportEngine", DbType="Int")]
		public System.Nullable<int> ReportEngine
		{
			get
			{
				return this._ReportEngine;
			}
			set
			{
				if ((this._ReportEngine != value))
				{
					this.SendPropertyChanging();
					this._ReportEngine = value;
					this.SendPropertyChanged("ReportEngine");
				}
			}
		}
		
		// DataSourceNumber (Int)
		private System.Nullable<int> _DataSourceNumber;

		[Column(Storage="_DataSourceNumber", DbType="Int")]
		public System.Nullable<int> DataSourceNumber
		{
			get
			{
				return this._DataSourceNumber;
			}
			set
			{
				if ((this._DataSourceNumber != value))
				{
					this.SendPropertyChanging();
					this._DataSourceNumber = value;
					this.SendPropertyChanged("DataSourceNumber");
				}
			}
		}

		/// <summary>
		/// The DataContext subscribes to this event for change tracking. If no handler is attached,
		/// for example on an object that was created but never attached, setters only assign the
		/// field.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This helper is called by every setter before the assignment. It is virtual and
		/// protected, so a subclass can add work that runs before any column changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared args object with an empty property name is passed for every property,
				// so handlers of PropertyChanging cannot tell from the args which column is about
				// to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This helper is called by every setter after the assignment, with the literal name of the
		/// property that changed, for example "IsActive".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is built on each call, because it carries the
				// specific property name, unlike the shared object used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// This is a single static instance shared by all Rep objects. It is created by the static
		/// initializer before any instance exists, so it is set before SendPropertyChanging can
		/// run.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
