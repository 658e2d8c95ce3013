/*
 * Maps a SQL Server database named wbMaster to .NET objects through LINQ to SQL.
 * ApplicationDataClassesDataContext opens the connection, exposes one typed table per entity class
 * and wraps three stored procedures, handing each procedure's integer return value back to the
 * caller. LanguageLayer, LanguageLayerBasic and LanguageLayerCustom each map one table column by
 * column, with a database-generated identity as primary key. Every mapped setter ignores an
 * unchanged value; otherwise it runs a partial hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged and runs a second hook, in that order, so the context's change tracker
 * sees each edit before it happens. The warning for missing XML documentation is switched off here
 * and restored at the end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Applications {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ApplicationDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context built through the first three constructors shares one
		/// attribute-based mapping source and the model it builds from the entity attributes can be
		/// reused across instances. The last two constructors take a caller-supplied source
		/// instead.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hook run at the end of every constructor. If no other part of the class
		/// implements it, the language removes the declaration and every call to it.
		/// </summary>
		partial void OnCreated();
		#endregion

		/// <summary>
		/// Reads the connection string from the configuration entry named ConnectionString. If that
		/// entry is absent, the indexer yields null and reading ConnectionString from it throws
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		public ApplicationDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses the given connection text as is, together with the shared attribute mapping; no
		/// configuration lookup happens.
		/// </summary>
		public ApplicationDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Works over a connection object the caller already created and passes it to DataContext
		/// as given.
		/// </summary>
		public ApplicationDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets the caller replace the static mapping source, for example with an XmlMappingSource,
		/// so that table and column names come from that source rather than from the attributes in
		/// this file.
		/// </summary>
		public ApplicationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ApplicationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property calls GetTable on every read. Queries built from it are deferred and
		/// reach the database only when enumerated; rows added or removed through it are sent on
		/// SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<LanguageLayer> LanguageLayers
		{
			get
			{
				return this.GetTable<LanguageLayer>();
			}
		}
		
		public System.Data.Linq.Table<LanguageLayerBasic> LanguageLayerBasics
		{
			get
			{
				return this.GetTable<LanguageLayerBasic>();
			}
		}
		
		public System.Data.Linq.Table<LanguageLayerCustom> LanguageLayerCustoms
		{
			get
			{
				return this.GetTable<LanguageLayerCustom>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<LanguagueTextType> LanguagueTextTypes
		{
			get
			{
				return this.GetTable<LanguagueTextType>();
			}
		}
		
		public System.Data.Linq.Table<ApplicationLangTable> ApplicationLangTables
		{
			get
			{
				return this.GetTable<ApplicationLangTable>();
			}
		}
		
		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		/// <summary>
		/// Runs dbo.LaunguageLayerCustomLayerAppend with three nullable int arguments. A null
		/// argument reaches the procedure as a database NULL, and the method returns the
		/// procedure's RETURN value, not a row count.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LaunguageLayerCustomLayerAppend")]
		public int LaunguageLayerCustomLayerAppend([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ObjectType", DbType="Int")] System.Nullable<int> objectType)
		{
			// GetCurrentMethod must be evaluated inside this wrapper, because ExecuteMethodCall
			// reads the FunctionAttribute and ParameterAttribute metadata from the MethodInfo it
			// receives. Moved into a helper, it would name the helper, which carries no mapping.
			// Arguments are matched to parameters by position, so their order must follow the
			// parameter list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, lCID, objectType);
			// ReturnValue is typed object; the cast unboxes the integer the procedure returned.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same call shape with a single UID argument; the integer result is the procedure's return
		/// code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageLayerLookupFill")]
		public int LanguageLayerLookupFill([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so ExecuteMethodCall gets only the context and the method metadata.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageLayerMaintenance")]
		public int LanguageLayerMaintenance()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayer")]
	public partial class LanguageLayer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event of
		/// this class. Listeners learn only that some value is about to change, not which one, and
		/// no allocation happens per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LangLayerId;
		
		private int _ObjectType;
		
		private int _ObjectId;
		
		private int _TextType;
		
		private string _RefereceDescr;
		
		private string _SourceText;
		
		private bool _IsActive;
		
		private System.Nullable<int> _CreateBuildNo;
		
		private System.Nullable<int> _UpdateBuildNo;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _BuildNo;
		
		private bool _IsExpired;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnLangLayerIdChanging(int value);
		partial void OnLangLayerIdChanged();
		partial void OnObjectTypeChanging(int value);
		partial void OnObjectTypeChanged();
		partial void OnObjectIdChanging(int value);
		partial void OnObjectIdChanged();
		partial void OnTextTypeChanging(int value);
		partial void OnTextTypeChanged();
		partial void OnRefereceDescrChanging(string value);
		partial void OnRefereceDescrChanged();
		partial void OnSourceTextChanging(string value);
		partial void OnSourceTextChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnCreateBuildNoChanging(System.Nullable<int> value);
		partial void OnCreateBuildNoChanged();
		partial void OnUpdateBuildNoChanging(System.Nullable<int> value);
		partial void OnUpdateBuildNoChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		partial void OnIsExpiredChanging(bool value);
		partial void OnIsExpiredChanged();
		#endregion
		
		/// <summary>
		/// Runs only the OnCreated hook, so every field keeps its default: int columns start at 0,
		/// bool columns at false, and nullable and string columns at null.
		/// </summary>
		public LanguageLayer()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key filled in by the database. LINQ to SQL leaves IsDbGenerated columns
		/// out of the INSERT. AutoSync.OnInsert makes it read the new value back after
		/// SubmitChanges and write it straight into _LangLayerId, because Storage names that field,
		/// so no change events fire for it. A new entity holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LangLayerId
		{
			get
			{
				return this._LangLayerId;
			}
			set
			{
				// Unchanged assignments stop here. With no events raised, the change tracker does
				// not mark the row modified, so writing the same value back causes no UPDATE.
				if ((this._LangLayerId != value))
				{
					// The Changing hook runs before anything is recorded, so an implementation
					// that throws rejects the value and leaves both the entity and the tracker
					// untouched.
					this.OnLangLayerIdChanging(value);
					// Must come before the assignment. The tracker subscribed to PropertyChanging
					// copies the entity's original values at this point and later compares against
					// that copy to build the UPDATE.
					this.SendPropertyChanging();
					this._LangLayerId = value;
					// Raised only after the field holds the new value, so listeners reading the
					// property see it. The name string has to match the property name for bound
					// listeners to react.
					this.SendPropertyChanged("LangLayerId");
					this.OnLangLayerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="Int NOT NULL")]
		public int ObjectType
		{
			get
			{
				return this._ObjectType;
			}
			set
			{
				if ((this._ObjectType != value))
				{
					this.OnObjectTypeChanging(value);
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
					this.OnObjectTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectId", DbType="Int NOT NULL")]
		public int ObjectId
		{
			get
			{
				return this._ObjectId;
			}
			set
			{
				if ((this._ObjectId != value))
				{
					this.OnObjectIdChanging(value);
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged("ObjectId");
					this.OnObjectIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextType", DbType="Int NOT NULL")]
		public int TextType
		{
			get
			{
				return this._TextType;
			}
			set
			{
				if ((this._TextType != value))
				{
					this.OnTextTypeChanging(value);
					this.SendPropertyChanging();
					this._TextType = value;
					this.SendPropertyChanged("TextType");
					this.OnTextTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to nvarchar(254) in the database. The setter does no length check, so the limit is
		/// enforced only by the database when the row is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefereceDescr", DbType="nvarchar(254)")]
		public string RefereceDescr
		{
			get
			{
				return this._RefereceDescr;
			}
			set
			{
				if ((this._RefereceDescr != value))
				{
					this.OnRefereceDescrChanging(value);
					this.SendPropertyChanging();
					this._RefereceDescr = value;
					this.SendPropertyChanged("RefereceDescr");
					this.OnRefereceDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// Same handling with a 500-character column; null stores a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceText", DbType="NVarChar(500)")]
		public string SourceText
		{
			get
			{
				return this._SourceText;
			}
			set
			{
				if ((this._SourceText != value))
				{
					this.OnSourceTextChanging(value);
					this.SendPropertyChanging();
					this._SourceText = value;
					this.SendPropertyChanged("SourceText");
					this.OnSourceTextChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so an entity whose flag is never set inserts
		/// false.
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBuildNo", DbType="Int")]
		public System.Nullable<int> CreateBuildNo
		{
			get
			{
				return this._CreateBuildNo;
			}
			set
			{
				// Comparison of Nullable<int> is lifted. Null against null counts as equal and
				// skips the events, while null against 5, or 5 against null, counts as a change.
				if ((this._CreateBuildNo != value))
				{
					this.OnCreateBuildNoChanging(value);
					this.SendPropertyChanging();
					this._CreateBuildNo = value;
					this.SendPropertyChanged("CreateBuildNo");
					this.OnCreateBuildNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateBuildNo", DbType="Int")]
		public System.Nullable<int> UpdateBuildNo
		{
			get
			{
				return this._UpdateBuildNo;
			}
			set
			{
				if ((this._UpdateBuildNo != value))
				{
					this.OnUpdateBuildNoChanging(value);
					this.SendPropertyChanging();
					this._UpdateBuildNo = value;
					this.SendPropertyChanged("UpdateBuildNo");
					this.OnUpdateBuildNoChanged();
				}
			}
		}
		
		/// <summary>
		/// A null value stores a database NULL in the DateTime column.
		/// </summary>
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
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
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExpired", DbType="Bit NOT NULL")]
		public bool IsExpired
		{
			get
			{
				return this._IsExpired;
			}
			set
			{
				if ((this._IsExpired != value))
				{
					this.OnIsExpiredChanging(value);
					this.SendPropertyChanging();
					this._IsExpired = value;
					this.SendPropertyChanged("IsExpired");
					this.OnIsExpiredChanged();
				}
			}
		}
		
		/// <summary>
		/// The DataContext's change tracker listens here. Any other subscriber is called as well,
		/// once per effective change, before the field is written.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can extend it. It always sends the shared empty-name arguments, so
		/// handlers cannot tell which property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments carrying the property name for each change. With no
		/// subscriber, nothing is allocated.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayerBasic")]
	public partial class LanguageLayerBasic : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// LanguageLayerBasic follows the same notification scheme as LanguageLayer, with its own
		/// shared empty-name arguments.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _LangLayerId;
		
		private int _LCID;
		
		private string _LangText;
		
		private System.Nullable<int> _ChangeStatus;
		
		private string _UserComment;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _BuildNo;
		
		private string _LangTextOld;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnLangLayerIdChanging(int value);
		partial void OnLangLayerIdChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnLangTextChanging(string value);
		partial void OnLangTextChanged();
		partial void OnChangeStatusChanging(System.Nullable<int> value);
		partial void OnChangeStatusChanged();
		partial void OnUserCommentChanging(string value);
		partial void OnUserCommentChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		partial void OnLangTextOldChanging(string value);
		partial void OnLangTextOldChanged();
		#endregion
		
		public LanguageLayerBasic()
		{
			OnCreated();
		}
		
		/// <summary>
		/// RecId is this table's identity key, written back after insert the same way as
		/// LangLayerId in LanguageLayer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain NOT NULL int here, not generated and not the key. It keeps 0 unless assigned,
		/// and 0 is then what gets inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", DbType="Int NOT NULL")]
		public int LangLayerId
		{
			get
			{
				return this._LangLayerId;
			}
			set
			{
				if ((this._LangLayerId != value))
				{
					this.OnLangLayerIdChanging(value);
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
					this.OnLangLayerIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Also required. Like every non-nullable int property in this file, it starts at 0 when
		/// not assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable nvarchar(500). A null string stores a database NULL, while an empty string is a
		/// different value and passes the inequality test against null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(500)")]
		public string LangText
		{
			get
			{
				return this._LangText;
			}
			set
			{
				if ((this._LangText != value))
				{
					this.OnLangTextChanging(value);
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
					this.OnLangTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeStatus", DbType="Int")]
		public System.Nullable<int> ChangeStatus
		{
			get
			{
				return this._ChangeStatus;
			}
			set
			{
				if ((this._ChangeStatus != value))
				{
					this.OnChangeStatusChanging(value);
					this.SendPropertyChanging();
					this._ChangeStatus = value;
					this.SendPropertyChanged("ChangeStatus");
					this.OnChangeStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserComment", DbType="NVarChar(500)")]
		public string UserComment
		{
			get
			{
				return this._UserComment;
			}
			set
			{
				if ((this._UserComment != value))
				{
					this.OnUserCommentChanging(value);
					this.SendPropertyChanging();
					this._UserComment = value;
					this.SendPropertyChanged("UserComment");
					this.OnUserCommentChanged();
				}
			}
		}
		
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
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
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored independently of LangText, with the same 500-character column type and the same
		/// null handling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangTextOld", DbType="NVarChar(500)")]
		public string LangTextOld
		{
			get
			{
				return this._LangTextOld;
			}
			set
			{
				if ((this._LangTextOld != value))
				{
					this.OnLangTextOldChanging(value);
					this.SendPropertyChanging();
					this._LangTextOld = value;
					this.SendPropertyChanged("LangTextOld");
					this.OnLangTextOldChanged();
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayerCustom")]
	public partial class LanguageLayerCustom : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// LanguageLayerCustom has the same columns as LanguageLayerBasic up to UpdateDate but
		/// lacks BuildNo and LangTextOld. Entities of the two types map to different tables and are
		/// tracked separately.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _LangLayerId;
		
		private int _LCID;
		
		private string _LangText;
		
		private System.Nullable<int> _ChangeStatus;
		
		private string _UserComment;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnLangLayerIdChanging(int value);
		partial void OnLangLayerIdChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnLangTextChanging(string value);
		partial void OnLangTextChanged();
		partial void OnChangeStatusChanging(System.Nullable<int> value);
		partial void OnChangeStatusChanged();
		partial void OnUserCommentChanging(string value);
		partial void OnUserCommentChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		#endregion
		
		public LanguageLayerCustom()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key for the custom table, set by the database and read back into _RecId after
		/// insert. Each table numbers its own rows, so a Basic row and a Custom row can share a
		/// RecId value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", DbType="Int NOT NULL")]
		public int LangLayerId
		{
			get
			{
				return this._LangLayerId;
			}
			set
			{
				if ((this._LangLayerId != value))
				{
					this.OnLangLayerIdChanging(value);
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
					this.OnLangLayerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(500)")]
		public string LangText
		{
			get
			{
				return this._LangText;
			}
			set
			{
				if ((this._LangText != value))
				{
					this.OnLangTextChanging(value);
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
					this.OnLangTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeStatus", DbType="Int")]
		public System.Nullable<int> ChangeStatus
		{
			get
			{
				return this._ChangeStatus;
			}
			set
			{
				if ((this._ChangeStatus != value))
				{
					this.OnChangeStatusChanging(value);
					this.SendPropertyChanging();
					this._ChangeStatus = value;
					this.SendPropertyChanged("ChangeStatus");
					this.OnChangeStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserComment", DbType="NVarChar(500)")]
		public string UserComment
		{
			get
			{
				return this._UserComment;
			}
			set
			{
				if ((this._UserComment != value))
				{
					this.OnUserCommentChanging(value);
					this.SendPropertyChanging();
					this._UserComment = value;
					this.SendPropertyChanged("UserComment");
					this.OnUserCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int, so leaving it unset inserts NULL rather than 0.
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same shape as in the other two entity classes; with no handler attached, the call does
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called once per effective property change, after the field has been updated and before
		/// the Changed hook runs.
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
