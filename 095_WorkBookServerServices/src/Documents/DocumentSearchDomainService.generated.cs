#pragma warning disable 1591

namespace WorkBook.Server.Services.Documents
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Reflection;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class DocumentSearchDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Optional hook run at the end of every constructor; if no other part of this partial
		/// class implements it, the call is dropped and does nothing.
		/// </summary>
		partial void OnCreated();

		/// <summary>
		/// Reads the connection string named ConnectionString from the application configuration
		/// each time an instance is built; if that entry is absent the indexer returns null and
		/// reading its ConnectionString throws NullReferenceException.
		/// </summary>
		public DocumentSearchDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public DocumentSearchDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DocumentSearchDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// The mappingSource parameter shadows the static field of the same name, so here the
		/// caller's mapping source is used instead of the shared attribute-based one.
		/// </summary>
		public DocumentSearchDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DocumentSearchDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Each read calls GetTable for FileType; queries written against it run only when they are
		/// enumerated.
		/// </summary>
		public System.Data.Linq.Table<FileType> FileTypes
		{
			get
			{
				return this.GetTable<FileType>();
			}
		}
		
		/// <summary>
		/// Name binds the method to dbo.GetDocSearchList, and IsComposable lets it act as a
		/// table-valued source inside a larger query. Each ParameterAttribute fixes the SQL name
		/// and type of one argument; null arguments are passed as SQL NULL, and what NULL means for
		/// a filter is decided in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDocSearchList", IsComposable=true)]
		public IQueryable<GetDocSearchListResult> GetDocSearchList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="Int")] System.Nullable<int> source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Resource", DbType="NVarChar(100)")] string resource, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Job", DbType="NVarChar(100)")] string job, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Pipeline", DbType="NVarChar(100)")] string pipeline, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filename", DbType="NVarChar(100)")] string filename, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileExtension", DbType="NVarChar(100)")] string fileExtension, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ModifiedBegin", DbType="DateTime")] System.Nullable<System.DateTime> modifiedBegin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ModifiedEnd", DbType="DateTime")] System.Nullable<System.DateTime> modifiedEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FullTextMatch", DbType="Bit")] System.Nullable<bool> fullTextMatch)
		{
			// GetCurrentMethod hands LINQ to SQL this method's attribute mapping, and the
			// arguments are matched to it by position, so they must follow the declared order.
			// Nothing executes here: the returned IQueryable runs when enumerated.
			return this.CreateMethodCallQuery<GetDocSearchListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, source, resource, job, pipeline, filename, fileExtension, modifiedBegin, modifiedEnd, fullTextMatch);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDocSearchListCount", IsComposable=true)]
		public System.Nullable<long> GetDocSearchListCount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="Int")] System.Nullable<int> source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Resource", DbType="NVarChar(100)")] string resource, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Job", DbType="NVarChar(100)")] string job, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Pipeline", DbType="NVarChar(100)")] string pipeline, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filename", DbType="NVarChar(100)")] string filename, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileExtension", DbType="NVarChar(100)")] string fileExtension, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ModifiedBegin", DbType="DateTime")] System.Nullable<System.DateTime> modifiedBegin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ModifiedEnd", DbType="DateTime")] System.Nullable<System.DateTime> modifiedEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FullTextMatch", DbType="Bit")] System.Nullable<bool> fullTextMatch)
		{
			// Unlike the list method, ExecuteMethodCall runs the function at once; its
			// ReturnValue, the scalar result, is unboxed to long?, so a SQL NULL result comes back
			// as null.
			return ((System.Nullable<long>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, source, resource, job, pipeline, filename, fileExtension, modifiedBegin, modifiedEnd, fullTextMatch).ReturnValue));
		}

		/// <summary>
		/// Shared by every instance built through a constructor that takes no mapping source;
		/// AttributeMappingSource builds the mapping from the Database, Function, Parameter and
		/// Column attributes in this file.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
	}

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetDocSearchListResult.GetDocSearchListResultMetadata))]
	public partial class GetDocSearchListResult
	{
		/// <summary>
		/// Backing fields named by each column's Storage setting, which LINQ to SQL writes directly
		/// when it materializes rows, so the Changing and Changed hooks do not fire while results
		/// are loaded.
		/// </summary>
		private int? _DocId;
		
		private string _DocFilename;

		private string _DocFileExtension;

		private string _DocFileSubFolder;

		private System.Nullable<System.DateTime> _DocModifiedDate;

		private int? _SourceId;

		private int? _SourceType;

		private string _SourceName;

		private string _FileTypeDescription;

		private System.Nullable<long> _FileSize;

		private int? _ProviderId;

		private int _RowId;

		/// <summary>
		/// Per-property hooks around each setter; like OnCreated, they do nothing unless another
		/// part of the class implements them.
		/// </summary>
		partial void OnCreated();
		partial void OnDocIdChanging(int? value);
		partial void OnDocIdChanged();
		partial void OnDocFilenameChanging(string value);
		partial void OnDocFilenameChanged();
		partial void OnDocFileExtensionChanging(string value);
		partial void OnDocFileExtensionChanged();
		partial void OnDocFileSubFolderChanging(string value);
		partial void OnDocFileSubFolderChanged();
		partial void OnDocModifiedDateChanging(System.Nullable<System.DateTime> value);
		partial void OnDocModifiedDateChanged();
		partial void OnSourceIdChanging(int? value);
		partial void OnSourceIdChanged();
		partial void OnSourceTypeChanging(int? value);
		partial void OnSourceTypeChanged();
		partial void OnSourceNameChanging(string value);
		partial void OnSourceNameChanged();
		partial void OnFileTypeDescriptionChanging(string value);
		partial void OnFileTypeDescriptionChanged();
		partial void OnFileSizeChanging(System.Nullable<long> value);
		partial void OnFileSizeChanged();
		partial void OnProviderIdChanging(int? value);
		partial void OnProviderIdChanged();
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		
		public GetDocSearchListResult()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocId", DbType="Int")]
		public int? DocId
		{
			get
			{
				return this._DocId;
			}
			set
			{
				// The hooks fire only on a real change, and assigning the current value again is
				// ignored. For int? two nulls compare equal, while null and 5 compare different.
				if ((this._DocId != value))
				{
					this.OnDocIdChanging(value);
					this._DocId = value;
					this.OnDocIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocFilename", DbType="NVarChar(250)")]
		public string DocFilename
		{
			get
			{
				return this._DocFilename;
			}
			set
			{
				// String != compares content, not reference, so assigning an equal string built
				// elsewhere fires no hooks.
				if ((this._DocFilename != value))
				{
					this.OnDocFilenameChanging(value);
					this._DocFilename = value;
					this.OnDocFilenameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocFileExtension", DbType="NVarChar(250)")]
		public string DocFileExtension
		{
			get
			{
				return this._DocFileExtension;
			}
			set
			{
				if ((this._DocFileExtension != value))
				{
					this.OnDocFileExtensionChanging(value);
					this._DocFileExtension = value;
					this.OnDocFileExtensionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocFileSubFolder", DbType="NVarChar(250)")]
		public string DocFileSubFolder
		{
			get
			{
				return this._DocFileSubFolder;
			}
			set
			{
				if ((this._DocFileSubFolder != value))
				{
					this.OnDocFileSubFolderChanging(value);
					this._DocFileSubFolder = value;
					this.OnDocFileSubFolderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DocModifiedDate
		{
			get
			{
				return this._DocModifiedDate;
			}
			set
			{
				// The lifted comparison treats null and any date as different, and two dates as
				// equal only when both date and time match.
				if ((this._DocModifiedDate != value))
				{
					this.OnDocModifiedDateChanging(value);
					this._DocModifiedDate = value;
					this.OnDocModifiedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceId", DbType="Int")]
		public int? SourceId
		{
			get
			{
				return this._SourceId;
			}
			set
			{
				if ((this._SourceId != value))
				{
					this.OnSourceIdChanging(value);
					this._SourceId = value;
					this.OnSourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceType", DbType="Int")]
		public int? SourceType
		{
			get
			{
				return this._SourceType;
			}
			set
			{
				if ((this._SourceType != value))
				{
					this.OnSourceTypeChanging(value);
					this._SourceType = value;
					this.OnSourceTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceName", DbType="NVarChar(250)")]
		public string SourceName
		{
			get
			{
				return this._SourceName;
			}
			set
			{
				if ((this._SourceName != value))
				{
					this.OnSourceNameChanging(value);
					this._SourceName = value;
					this.OnSourceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileTypeDescription", DbType="NVarChar(250)")]
		public string FileTypeDescription
		{
			get
			{
				return this._FileTypeDescription;
			}
			set
			{
				if ((this._FileTypeDescription != value))
				{
					this.OnFileTypeDescriptionChanging(value);
					this._FileTypeDescription = value;
					this.OnFileTypeDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileSize", DbType="BigInt")]
		public System.Nullable<long> FileSize
		{
			get
			{
				return this._FileSize;
			}
			set
			{
				if ((this._FileSize != value))
				{
					this.OnFileSizeChanging(value);
					this._FileSize = value;
					this.OnFileSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderId", DbType="Int")]
		public int? ProviderId
		{
			get
			{
				return this._ProviderId;
			}
			set
			{
				if ((this._ProviderId != value))
				{
					this.OnProviderIdChanging(value);
					this._ProviderId = value;
					this.OnProviderIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Marked as a database-generated identity column; AutoSync.Always makes LINQ to SQL read
		/// the value back after inserts and updates. Unlike the other columns it is a non-nullable
		/// int, so an instance built in code holds 0 until a value is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this.OnRowIdChanging(value);
					this._RowId = value;
					this.OnRowIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Attached through the MetadataType attribute on the class, so the annotations here apply
		/// to the matching properties of GetDocSearchListResult without changing their
		/// declarations.
		/// </summary>
		internal sealed class GetDocSearchListResultMetadata
		{
			/// <summary>
			/// Makes DocId, not RowId, the key that RIA Services uses to identify each result row.
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object DocId {
				get;
				set;
			}

			public GetDocSearchListResultMetadata()
			{
			}
		}
	}
}
#pragma warning restore 1591
