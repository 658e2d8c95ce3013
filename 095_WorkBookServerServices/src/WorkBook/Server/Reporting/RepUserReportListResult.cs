/*
 * Holds one row of a result set that is materialized by LINQ to SQL and matched to properties
 * through the Column attributes. It has no Table attribute and raises no change events, so rows of
 * this type are read as plain values rather than tracked and written back. Its first 27 columns
 * have the same names, storage fields and database types as Rep. It omits ReportEngine and
 * DataSourceNumber and adds file output settings, CompId, LCID and RepCaptionLang after BuildNo. A
 * row can therefore be read much like a Rep, but it is a separate type that cannot be passed where
 * a Rep is expected.
 */
namespace WorkBook.Server.Reporting
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No base type or interface is declared. Changing a property after the row is read only alters
	/// this object and is never sent back to the database.
	/// </summary>
	public class RepUserReportListResult
	{
		
		/// <summary>
		/// Each field is the Storage target named in a Column attribute. The materializer writes
		/// these fields directly, so renaming a field without updating its attribute breaks the
		/// mapping.
		/// </summary>
		private int _RepId;
		
		private string _RepName;
		
		private string _RepCaption;
		
		private string _RepDescr;
		
		private System.Nullable<int> _AcReportId;
		
		private string _RepStoredProcedure;
		
		private string _LocalOutputTable;
		
		private bool _IsActive;
		
		private bool _IsPublic;
		
		private bool _IsRestricted;
		
		private System.Nullable<int> _RepBookId;
		
		private System.Nullable<int> _RepGrpId;
		
		private bool _FolderJob;
		
		private bool _FolderRes;
		
		private bool _FolderVip;
		
		private bool _IsCompDependent;
		
		private string _StatusNote;
		
		private string _RepSPextra1;
		
		private string _RepSPextra2;
		
		private string _RepSPextra1Table;
		
		private string _RepSPextra2Table;
		
		private bool _TextColomsAs255;
		
		private System.Nullable<int> _FileDestinationId;
		
		private bool _IgnoreOpenError;
		
		private System.Nullable<int> _AcFromDependentRef;
		
		private System.Nullable<int> _CompTitleRefId;
		
		private System.Nullable<int> _BuildNo;
		
		private string _AcRepName;
		
		private string _FileName;
		
		private bool _FileAddJobId;
		
		private bool _FileAddResInitial;
		
		private string _FileAddDateType;
		
		private System.Nullable<int> _FileFormatId;
		
		private System.Nullable<int> _BackImageId;
		
		private int _CompId;
		
		private System.Nullable<int> _LCID;
		
		private string _RepCaptionLang;
		
		/// <summary>
		/// A public parameterless constructor is needed for LINQ to SQL to create an instance for
		/// each returned row before it fills the fields.
		/// </summary>
		public RepUserReportListResult()
		{
		}
		
		/// <summary>
		/// Unlike Rep.RepId, this column is not marked as a primary key, so no identity caching or
		/// update key applies to these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				// The guard only skips assigning a value that is already held; because no events
				// are raised, the guarded setter has the same effect as a plain assignment.
				if ((this._RepId != value))
				{
					this._RepId = value;
				}
			}
		}
		
		/// <summary>
		/// RepName is declared non-nullable to match its NOT NULL type; an unset instance still
		/// holds null until a row fills it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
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
					this._RepName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepCaption", DbType="VarChar(255)")]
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
					this._RepCaption = value;
				}
			}
		}
		
		/// <summary>
		/// This carries the same NText type and UpdateCheck.Never setting as Rep.RepDescr. Since
		/// these rows are never updated, the concurrency setting has no effect here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepDescr", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
					this._RepDescr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcReportId", DbType="Int")]
		public System.Nullable<int> AcReportId
		{
			get
			{
				return this._AcReportId;
			}
			set
			{
				// Lifted nullable comparison: null and null are equal, so assigning null to a
				// field that already holds null is skipped, while null replacing 3 is assigned.
				if ((this._AcReportId != value))
				{
					this._AcReportId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepStoredProcedure", DbType="VarChar(255)")]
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
					this._RepStoredProcedure = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalOutputTable", DbType="VarChar(255)")]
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
					this._LocalOutputTable = value;
				}
			}
		}
		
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
					this._IsActive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL")]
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
					this._IsPublic = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRestricted", DbType="Bit NOT NULL")]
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
					this._IsRestricted = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepBookId", DbType="Int")]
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
					this._RepBookId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId", DbType="Int")]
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
					this._RepGrpId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderJob", DbType="Bit NOT NULL")]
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
					this._FolderJob = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderRes", DbType="Bit NOT NULL")]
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
					this._FolderRes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderVip", DbType="Bit NOT NULL")]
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
					this._FolderVip = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCompDependent", DbType="Bit NOT NULL")]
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
					this._IsCompDependent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusNote", DbType="VarChar(255)")]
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
					this._StatusNote = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra1", DbType="VarChar(255)")]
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
					this._RepSPextra1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra2", DbType="VarChar(255)")]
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
					this._RepSPextra2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra1Table", DbType="VarChar(255)")]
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
					this._RepSPextra1Table = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra2Table", DbType="VarChar(255)")]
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
					this._RepSPextra2Table = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextColomsAs255", DbType="Bit NOT NULL")]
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
					this._TextColomsAs255 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileDestinationId", DbType="Int")]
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
					this._FileDestinationId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreOpenError", DbType="Bit NOT NULL")]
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
					this._IgnoreOpenError = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcFromDependentRef", DbType="Int")]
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
					this._AcFromDependentRef = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompTitleRefId", DbType="Int")]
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
					this._CompTitleRefId = value;
				}
			}
		}
		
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
					this._BuildNo = value;
				}
			}
		}
		
		/// <summary>
		/// From here on the columns do not exist on Rep. AcRepName is the first of them and, like
		/// RepName, is declared VarChar(255) NOT NULL and non-nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcRepName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string AcRepName
		{
			get
			{
				return this._AcRepName;
			}
			set
			{
				if ((this._AcRepName != value))
				{
					this._AcRepName = value;
				}
			}
		}
		
		/// <summary>
		/// FileName is mapped as VarChar(200), shorter than the 255-character text columns shared
		/// with Rep.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="VarChar(200)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this._FileName = value;
				}
			}
		}
		
		/// <summary>
		/// FileAddJobId and FileAddResInitial are Bit NOT NULL flags, so they read as false when
		/// the row holds 0 and are never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileAddJobId", DbType="Bit NOT NULL")]
		public bool FileAddJobId
		{
			get
			{
				return this._FileAddJobId;
			}
			set
			{
				if ((this._FileAddJobId != value))
				{
					this._FileAddJobId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileAddResInitial", DbType="Bit NOT NULL")]
		public bool FileAddResInitial
		{
			get
			{
				return this._FileAddResInitial;
			}
			set
			{
				if ((this._FileAddResInitial != value))
				{
					this._FileAddResInitial = value;
				}
			}
		}
		
		/// <summary>
		/// FileAddDateType is free text limited to VarChar(50); nothing in this type restricts
		/// which strings it may contain.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileAddDateType", DbType="VarChar(50)")]
		public string FileAddDateType
		{
			get
			{
				return this._FileAddDateType;
			}
			set
			{
				if ((this._FileAddDateType != value))
				{
					this._FileAddDateType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileFormatId", DbType="Int")]
		public System.Nullable<int> FileFormatId
		{
			get
			{
				return this._FileFormatId;
			}
			set
			{
				if ((this._FileFormatId != value))
				{
					this._FileFormatId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackImageId", DbType="Int")]
		public System.Nullable<int> BackImageId
		{
			get
			{
				return this._BackImageId;
			}
			set
			{
				if ((this._BackImageId != value))
				{
					this._BackImageId = value;
				}
			}
		}
		
		/// <summary>
		/// CompId is one of only three value columns here declared Int NOT NULL, along with RepId.
		/// It is mapped to a plain int rather than a nullable one.
		/// </summary>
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
					this._CompId = value;
				}
			}
		}
		
		/// <summary>
		/// LCID is a nullable Int, so rows without a value come back as null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this._LCID = value;
				}
			}
		}
		
		/// <summary>
		/// RepCaptionLang is NVarChar(500), so unlike the VarChar RepCaption it holds Unicode text
		/// and allows up to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepCaptionLang", DbType="NVarChar(500)")]
		public string RepCaptionLang
		{
			get
			{
				return this._RepCaptionLang;
			}
			set
			{
				if ((this._RepCaptionLang != value))
				{
					this._RepCaptionLang = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
