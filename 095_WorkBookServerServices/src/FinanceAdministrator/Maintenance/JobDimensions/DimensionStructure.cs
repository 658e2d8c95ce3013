/*
 * Maps one row of dbo.DimensionStructure to a LINQ to SQL entity keyed by DimNum alone. It carries
 * the dimension's name and type, a set of bit flags, reference table and column names, a select
 * query string, and ordering and grid settings. The class holds values only; it runs no query and
 * checks no relation between the fields. Every setter follows the same pattern: it skips an equal
 * value, and otherwise raises PropertyChanging, assigns the backing field, then raises
 * PropertyChanged with the property name. LINQ to SQL fills the fields directly when loading rows
 * and relies on the PropertyChanging event to note an entity before its first edit.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionStructure")]
	public class DimensionStructure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared, empty-named args are reused for every PropertyChanging raise on every instance;
		/// since they carry no property name, a handler cannot tell which member is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each backing field is named in the Storage setting of its ColumnAttribute, so LINQ to
		/// SQL reads and writes the field directly when materializing rows, without going through
		/// the setter or raising any event.
		/// </summary>
		private int _DimNum;
		
		private string _DimName;
		
		private int _DimType;
		
		private bool _DimTypeIsOptional;
		
		private string _RefTable;
		
		private string _RefColumnId;
		
		private string _RefColumnDescription;
		
		private bool _IsCompanyDependent;
		
		private bool _JobIsOptional;
		
		private bool _EnableOnlyOnJob;
		
		private bool _LedgerEnableIsOptional;
		
		private bool _VouchRegIntIsOptional;
		
		private bool _VouchRegJobIsOptional;
		
		private bool _EnablePipelineBudget;
		
		private bool _EnableEmployeeReporting;
		
		private string _SelectQueryString;
		
		/// <summary>
		/// Nullable because the Int column allows NULL; a row without a display order loads as null
		/// rather than 0.
		/// </summary>
		private System.Nullable<int> _DisplayOrder;

		private string _CompanyIdColumn;

		private string _RefColumnJob;
		
		private string _RefColumnPipelineBudget;
		
		private string _RefColumnVendInvDtl;
		
		private string _RefColumnFinPosting;

		private string _RefColumnFinJournalEntry;

        private string _RefColumnFinanceGenerel;
		
		private string _DevelopmentComment;
		
		private System.Nullable<int> _BuildNo;
		
		private System.Nullable<int> _AcGridId;
		
		private bool _EnableOnSubscription;
		
		public DimensionStructure()
		{
		}
		
		/// <summary>
		/// DimNum is the only primary key column, so LINQ to SQL uses it as the identity of a
		/// tracked instance and to locate the row in updates and deletes.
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
				// Setting the value already held, for example 3 over 3, raises neither event, so a
				// redundant assignment leaves the entity looking unchanged to tracking.
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and the NOT NULL column declare that a name is required, but the setter
		/// itself still accepts null and stores it.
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
				// The string != operator compares contents, not references, so assigning an equal
				// string built elsewhere raises no events; null and an empty string count as
				// different.
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimType", DbType="Int NOT NULL")]
		public int DimType
		{
			get
			{
				return this._DimType;
			}
			set
			{
				if ((this._DimType != value))
				{
					this.SendPropertyChanging();
					this._DimType = value;
					this.SendPropertyChanged("DimType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimTypeIsOptional", DbType="Bit NOT NULL")]
		public bool DimTypeIsOptional
		{
			get
			{
				return this._DimTypeIsOptional;
			}
			set
			{
				if ((this._DimTypeIsOptional != value))
				{
					this.SendPropertyChanging();
					this._DimTypeIsOptional = value;
					this.SendPropertyChanged("DimTypeIsOptional");
				}
			}
		}
		
		/// <summary>
		/// RefTable is NOT NULL and capped at 100 characters by its column type, while the nullable
		/// RefColumnId and RefColumnDescription are capped at 50 and the other reference column
		/// names at 128.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefTable", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
		public string RefTable
		{
			get
			{
				return this._RefTable;
			}
			set
			{
				if ((this._RefTable != value))
				{
					this.SendPropertyChanging();
					this._RefTable = value;
					this.SendPropertyChanged("RefTable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnId", DbType="nvarchar(50)")]
		public string RefColumnId
		{
			get
			{
				return this._RefColumnId;
			}
			set
			{
				if ((this._RefColumnId != value))
				{
					this.SendPropertyChanging();
					this._RefColumnId = value;
					this.SendPropertyChanged("RefColumnId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnDescription", DbType="nvarchar(50)")]
		public string RefColumnDescription
		{
			get
			{
				return this._RefColumnDescription;
			}
			set
			{
				if ((this._RefColumnDescription != value))
				{
					this.SendPropertyChanging();
					this._RefColumnDescription = value;
					this.SendPropertyChanged("RefColumnDescription");
				}
			}
		}
		
		/// <summary>
		/// Like the other flag properties, this maps to a NOT NULL bit, so the bool has no null
		/// state and a freshly constructed instance holds false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCompanyDependent", DbType="Bit NOT NULL")]
		public bool IsCompanyDependent
		{
			get
			{
				return this._IsCompanyDependent;
			}
			set
			{
				if ((this._IsCompanyDependent != value))
				{
					this.SendPropertyChanging();
					this._IsCompanyDependent = value;
					this.SendPropertyChanged("IsCompanyDependent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIsOptional", DbType="Bit NOT NULL")]
		public bool JobIsOptional
		{
			get
			{
				return this._JobIsOptional;
			}
			set
			{
				if ((this._JobIsOptional != value))
				{
					this.SendPropertyChanging();
					this._JobIsOptional = value;
					this.SendPropertyChanged("JobIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableOnlyOnJob", DbType="Bit NOT NULL")]
		public bool EnableOnlyOnJob
		{
			get
			{
				return this._EnableOnlyOnJob;
			}
			set
			{
				if ((this._EnableOnlyOnJob != value))
				{
					this.SendPropertyChanging();
					this._EnableOnlyOnJob = value;
					this.SendPropertyChanged("EnableOnlyOnJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerEnableIsOptional", DbType="Bit NOT NULL")]
		public bool LedgerEnableIsOptional
		{
			get
			{
				return this._LedgerEnableIsOptional;
			}
			set
			{
				if ((this._LedgerEnableIsOptional != value))
				{
					this.SendPropertyChanging();
					this._LedgerEnableIsOptional = value;
					this.SendPropertyChanged("LedgerEnableIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegIntIsOptional", DbType="Bit NOT NULL")]
		public bool VouchRegIntIsOptional
		{
			get
			{
				return this._VouchRegIntIsOptional;
			}
			set
			{
				if ((this._VouchRegIntIsOptional != value))
				{
					this.SendPropertyChanging();
					this._VouchRegIntIsOptional = value;
					this.SendPropertyChanged("VouchRegIntIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegJobIsOptional", DbType="Bit NOT NULL")]
		public bool VouchRegJobIsOptional
		{
			get
			{
				return this._VouchRegJobIsOptional;
			}
			set
			{
				if ((this._VouchRegJobIsOptional != value))
				{
					this.SendPropertyChanging();
					this._VouchRegJobIsOptional = value;
					this.SendPropertyChanged("VouchRegJobIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePipelineBudget", DbType="Bit NOT NULL")]
		public bool EnablePipelineBudget
		{
			get
			{
				return this._EnablePipelineBudget;
			}
			set
			{
				if ((this._EnablePipelineBudget != value))
				{
					this.SendPropertyChanging();
					this._EnablePipelineBudget = value;
					this.SendPropertyChanged("EnablePipelineBudget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableEmployeeReporting", DbType="Bit NOT NULL")]
		public bool EnableEmployeeReporting
		{
			get
			{
				return this._EnableEmployeeReporting;
			}
			set
			{
				if ((this._EnableEmployeeReporting != value))
				{
					this.SendPropertyChanging();
					this._EnableEmployeeReporting = value;
					this.SendPropertyChanged("EnableEmployeeReporting");
				}
			}
		}
		
		/// <summary>
		/// Stored as plain text up to 1000 characters and required by its mapping; this class
		/// neither parses nor runs it, and the setter does not check its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectQueryString", DbType="nvarchar(1000) NOT NULL", CanBeNull=false)]
		public string SelectQueryString
		{
			get
			{
				return this._SelectQueryString;
			}
			set
			{
				if ((this._SelectQueryString != value))
				{
					this.SendPropertyChanging();
					this._SelectQueryString = value;
					this.SendPropertyChanged("SelectQueryString");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison: null versus 5 counts as a change and raises both events, while null
		/// versus null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="Int")]
		public System.Nullable<int> DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				if ((this._DisplayOrder != value))
				{
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
				}
			}
		}
		
		/// <summary>
		/// Nullable column-name text of up to 128 characters; a null here is stored and loaded as
		/// it is, with no default substituted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyIdColumn", DbType="nvarchar(128)")]
		public string CompanyIdColumn
		{
			get
			{
				return this._CompanyIdColumn;
			}
			set
			{
				if ((this._CompanyIdColumn != value))
				{
					this.SendPropertyChanging();
					this._CompanyIdColumn = value;
					this.SendPropertyChanged("CompanyIdColumn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnJob", DbType="nvarchar(128)")]
		public string RefColumnJob
		{
			get
			{
				return this._RefColumnJob;
			}
			set
			{
				if ((this._RefColumnJob != value))
				{
					this.SendPropertyChanging();
					this._RefColumnJob = value;
					this.SendPropertyChanged("RefColumnJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnPipelineBudget", DbType="nvarchar(128)")]
		public string RefColumnPipelineBudget
		{
			get
			{
				return this._RefColumnPipelineBudget;
			}
			set
			{
				if ((this._RefColumnPipelineBudget != value))
				{
					this.SendPropertyChanging();
					this._RefColumnPipelineBudget = value;
					this.SendPropertyChanged("RefColumnPipelineBudget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnVendInvDtl", DbType="nvarchar(128)")]
		public string RefColumnVendInvDtl
		{
			get
			{
				return this._RefColumnVendInvDtl;
			}
			set
			{
				if ((this._RefColumnVendInvDtl != value))
				{
					this.SendPropertyChanging();
					this._RefColumnVendInvDtl = value;
					this.SendPropertyChanged("RefColumnVendInvDtl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinPosting", DbType="nvarchar(128)")]
		public string RefColumnFinPosting
		{
			get
			{
				return this._RefColumnFinPosting;
			}
			set
			{
				if ((this._RefColumnFinPosting != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinPosting = value;
					this.SendPropertyChanged("RefColumnFinPosting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinJournalEntry", DbType="nvarchar(128)")]
		public string RefColumnFinJournalEntry
		{
			get
			{
				return this._RefColumnFinJournalEntry;
			}
			set
			{
				if ((this._RefColumnFinJournalEntry != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinJournalEntry = value;
					this.SendPropertyChanged("RefColumnFinJournalEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinanceGenerel", DbType="nvarchar(128)")]
		public string RefColumnFinanceGenerel
		{
			get
			{
				return this._RefColumnFinanceGenerel;
			}
			set
			{
				if ((this._RefColumnFinanceGenerel != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinanceGenerel = value;
					this.SendPropertyChanged("RefColumnFinanceGenerel");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no length cap, unlike the other text columns in this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevelopmentComment", DbType="NVarChar(MAX)")]
		public string DevelopmentComment
		{
			get
			{
				return this._DevelopmentComment;
			}
			set
			{
				if ((this._DevelopmentComment != value))
				{
					this.SendPropertyChanging();
					this._DevelopmentComment = value;
					this.SendPropertyChanged("DevelopmentComment");
				}
			}
		}
		
		/// <summary>
		/// BuildNo and AcGridId are nullable ints, so rows without them load as null; their setters
		/// apply the same nullable comparison as DisplayOrder.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcGridId", DbType="Int")]
		public System.Nullable<int> AcGridId
		{
			get
			{
				return this._AcGridId;
			}
			set
			{
				if ((this._AcGridId != value))
				{
					this.SendPropertyChanging();
					this._AcGridId = value;
					this.SendPropertyChanged("AcGridId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableOnSubscription", DbType="Bit NOT NULL")]
		public bool EnableOnSubscription
		{
			get
			{
				return this._EnableOnSubscription;
			}
			set
			{
				if ((this._EnableOnSubscription != value))
				{
					this.SendPropertyChanging();
					this._EnableOnSubscription = value;
					this.SendPropertyChanged("EnableOnSubscription");
				}
			}
		}
		
		/// <summary>
		/// Both events are plain field-like events; each setter raises PropertyChanging before
		/// assigning and PropertyChanged after, so a subscriber to the first still sees the old
		/// value on the entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers before invoking, so an entity with no listeners, such as one
		/// built with new and never attached, can be changed without error; it is virtual so a
		/// derived class can change how the notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args with the given name on each call, unlike the shared changing args, so
		/// handlers can tell which property changed; the name is a literal in each setter, and
		/// name-based bindings rely on it matching the property.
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
#pragma warning restore 1591
