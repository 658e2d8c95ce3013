/*
 * Maps the report tables and database routines of wbMaster for LINQ to SQL. RepWatermark and
 * RepLayout are entity classes whose Column attributes bind each property to a column. Every
 * setter raises PropertyChanging before a real change and PropertyChanged after it, which lets the
 * DataContext track edits for SubmitChanges. ReportDataClassesDataContext exposes one Table
 * property per entity and wraps database functions and stored procedures as methods whose
 * attributes name the routine and its parameters. Routines called through CreateMethodCallQuery
 * return queries that run when enumerated; those called through ExecuteMethodCall run at once.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Report.Server
{
	/// <summary>
	/// Entity for the dbo.RepWatermark table: the size mode, alignment, tiling, transparency, page
	/// range and image of a watermark, with an optional CompId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.RepWatermark")]
	public class RepWatermark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance with an empty property name, shared by all setters: it only
		/// signals that some change is coming and avoids an allocation on every set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;
		private int _SizeMode;
		private int _HorizontalAlignment;
		private int _VerticalAlignment;
		private bool _Tiling;
		private int _Transparency;
		private string _PageRange;
		private bool _InFront;
		private Binary _ImageData;
		private int? _CompId;
		private string _WatermarkName;

		public RepWatermark()
		{
		}

		/// <summary>
		/// Identity primary key: the database assigns it on insert, and AutoSync.OnInsert makes
		/// LINQ to SQL read the generated value back into this property after SubmitChanges.
		/// </summary>
		[Column(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int RecId
		{
			get { return _RecId; }
			set
			{
				// Comparing first means that assigning the current value raises no events and
				// marks nothing as changed; for example, setting RecId from 5 to 5 does nothing.
				if (_RecId != value)
				{
					this.SendPropertyChanging();
					_RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		[Column(Storage = "_SizeMode", DbType = "Int NOT NULL")]
		public int SizeMode
		{
			get { return _SizeMode; }
			set
			{
				if (_SizeMode != value)
				{
					this.SendPropertyChanging();
					_SizeMode = value;
					this.SendPropertyChanged("SizeMode");
				}
			}
		}

		[Column(Storage = "_HorizontalAlignment", DbType = "Int NOT NULL")]
		public int HorizontalAlignment
		{
			get { return _HorizontalAlignment; }
			set
			{
				if (_HorizontalAlignment != value)
				{
					this.SendPropertyChanging();
					_HorizontalAlignment = value;
					this.SendPropertyChanged("HorizontalAlignment");
				}
			}
		}

		[Column(Storage = "_VerticalAlignment", DbType = "Int NOT NULL")]
		public int VerticalAlignment
		{
			get { return _VerticalAlignment; }
			set
			{
				if (_VerticalAlignment != value)
				{
					this.SendPropertyChanging();
					_VerticalAlignment = value;
					this.SendPropertyChanged("VerticalAlignment");
				}
			}
		}

		[Column(Storage = "_Tiling", DbType = "Bit NOT NULL")]
		public bool Tiling
		{
			get { return _Tiling; }
			set
			{
				if (_Tiling != value)
				{
					this.SendPropertyChanging();
					_Tiling = value;
					this.SendPropertyChanged("Tiling");
				}
			}
		}

		[Column(Storage = "_Transparency", DbType = "Int NOT NULL")]
		public int Transparency
		{
			get { return _Transparency; }
			set
			{
				if (_Transparency != value)
				{
					this.SendPropertyChanging();
					_Transparency = value;
					this.SendPropertyChanged("Transparency");
				}
			}
		}

		/// <summary>
		/// A nullable nvarchar(50). The != test on strings compares content, so assigning an equal
		/// string from another instance raises no events.
		/// </summary>
		[Column(Storage = "_PageRange", DbType = "nvarchar(50)")]
		public string PageRange
		{
			get { return _PageRange; }
			set
			{
				if (_PageRange != value)
				{
					this.SendPropertyChanging();
					_PageRange = value;
					this.SendPropertyChanged("PageRange");
				}
			}
		}

		[Column(Storage = "_InFront", DbType = "Bit NOT NULL")]
		public bool InFront
		{
			get { return _InFront; }
			set
			{
				if (_InFront != value)
				{
					this.SendPropertyChanging();
					_InFront = value;
					this.SendPropertyChanged("InFront");
				}
			}
		}

		/// <summary>
		/// A non-nullable image column with UpdateCheck.Never, so the image bytes are left out of
		/// the optimistic-concurrency comparison when rows are updated.
		/// </summary>
		[Column(Storage = "_ImageData", DbType = "Image NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public Binary ImageData
		{
			get { return _ImageData; }
			set
			{
				if (_ImageData != value)
				{
					this.SendPropertyChanging();
					_ImageData = value;
					this.SendPropertyChanged("ImageData");
				}
			}
		}

		/// <summary>
		/// A nullable int: null and every number are distinct, so changing null to 0 counts as a
		/// change and raises both events.
		/// </summary>
		[Column(Storage = "_CompId", DbType = "Int")]
		public int? CompId
		{
			get { return _CompId; }
			set
			{
				if (_CompId != value)
				{
					this.SendPropertyChanging();
					_CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		[Column(Storage = "_WatermarkName", DbType = "NVarChar(50)")]
		public string WatermarkName
		{
			get { return _WatermarkName; }
			set
			{
				if (_WatermarkName != value)
				{
					this.SendPropertyChanging();
					_WatermarkName = value;
					this.SendPropertyChanged("WatermarkName");
				}
			}
		}

		/// <summary>
		/// When an entity implements INotifyPropertyChanging, the DataContext listens to
		/// PropertyChanging for change tracking. Raising it before the field is written lets the
		/// original value be captured.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
		}

		/// <summary>
		/// Allocates new event args on every call, because the property name differs from setter to
		/// setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	/// <summary>
	/// Entity for the dbo.RepLayout table: a layout belonging to a RepId, with its ReportStructure
	/// bytes, editing user and date, active and default flags, and an optional CompId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.RepLayout")]
	public class RepLayout : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _LayoutId;
		private int _RepId;
		private string _LayoutName;
		private Binary _ReportStructure;
		private int? _Uid;
		private DateTime? _LastEditDate;
		private bool? _IsActive;
		private bool? _IsDefault;
		private int? _CompId;

		public RepLayout()
		{
		}

		/// <summary>
		/// A primary key without IsDbGenerated, so the value set here is sent on insert and must
		/// already be unique before SubmitChanges.
		/// </summary>
		[Column(Storage = "_LayoutId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int LayoutId
		{
			get { return _LayoutId; }
			set
			{
				if (_LayoutId != value)
				{
					this.SendPropertyChanging();
					_LayoutId = value;
					this.SendPropertyChanged("LayoutId");
				}
			}
		}

		[Column(Storage = "_RepId", DbType = "Int NOT NULL")]
		public int RepId
		{
			get { return _RepId; }
			set
			{
				if (_RepId != value)
				{
					this.SendPropertyChanging();
					_RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}

		/// <summary>
		/// CanBeNull = false mirrors the NOT NULL column type declared beside it.
		/// </summary>
		[Column(Storage = "_LayoutName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
		public string LayoutName
		{
			get { return _LayoutName; }
			set
			{
				if (_LayoutName != value)
				{
					this.SendPropertyChanging();
					_LayoutName = value;
					this.SendPropertyChanged("LayoutName");
				}
			}
		}

		/// <summary>
		/// A VarBinary(MAX) payload, also excluded from concurrency checks by UpdateCheck.Never, so
		/// large layout blobs are not compared on update.
		/// </summary>
		[Column(Storage = "_ReportStructure", DbType = "VarBinary(MAX) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public Binary ReportStructure
		{
			get { return _ReportStructure; }
			set
			{
				if (_ReportStructure != value)
				{
					this.SendPropertyChanging();
					_ReportStructure = value;
					this.SendPropertyChanged("ReportStructure");
				}
			}
		}

		[Column(Storage = "_Uid", DbType = "Int")]
		public int? Uid
		{
			get { return _Uid; }
			set
			{
				if (_Uid != value)
				{
					this.SendPropertyChanging();
					_Uid = value;
					this.SendPropertyChanged("Uid");
				}
			}
		}

		/// <summary>
		/// A nullable DateTime compared with lifted equality: two dates with the same ticks are
		/// equal, and going from null to any date is a change.
		/// </summary>
		[Column(Storage = "_LastEditDate", DbType = "DateTime")]
		public DateTime? LastEditDate
		{
			get { return _LastEditDate; }
			set
			{
				if (_LastEditDate != value)
				{
					this.SendPropertyChanging();
					_LastEditDate = value;
					this.SendPropertyChanged("LastEditDate");
				}
			}
		}

		/// <summary>
		/// A three-state flag in which null, false and true are all distinct, so setting null to
		/// false raises both change events.
		/// </summary>
		[Column(Storage = "_IsActive", DbType = "Bit")]
		public bool? IsActive
		{
			get { return _IsActive; }
			set
			{
				if (_IsActive != value)
				{
					this.SendPropertyChanging();
					_IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[Column(Storage = "_IsDefault", DbType = "Bit")]
		public bool? IsDefault
		{
			get { return _IsDefault; }
			set
			{
				if (_IsDefault != value)
				{
					this.SendPropertyChanging();
					_IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}

		[Column(Storage = "_CompId", DbType = "Int")]
		public int? CompId
		{
			get { return _CompId; }
			set
			{
				if (_CompId != value)
				{
					this.SendPropertyChanging();
					_CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}

namespace WorkBook.Report.Server
{
	/// <summary>
	/// LINQ to SQL uses the database name wbMaster from this attribute when the connection itself
	/// does not specify one.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
	public class ReportDataClassesDataContext : DataContext
	{
		/// <summary>
		/// One static AttributeMappingSource is shared by every instance; it caches the model it
		/// builds from the attributes, so new contexts do not rebuild it.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// The parameterless constructor connects to the wbMaster catalog with a fixed connection
		/// string that uses integrated Windows security.
		/// </summary>
		public ReportDataClassesDataContext()
			: base("Data Source=sqlhost.example;Initial Catalog=wbMaster;Persist Security Info=True;Integrated Security=true", mappingSource)
		{
		}

		public ReportDataClassesDataContext(string connection) : base(connection, mappingSource)
		{	}

		/// <summary>
		/// Takes an existing connection, as GetClient does with a SqlConnection; the context opens
		/// the connection only when a query or SubmitChanges needs it.
		/// </summary>
		public ReportDataClassesDataContext(System.Data.IDbConnection connection) : base(connection, mappingSource)
		{	}

		/// <summary>
		/// The overloads that take a MappingSource let callers replace the shared attribute
		/// mapping, for example with an XML mapping.
		/// </summary>
		public ReportDataClassesDataContext(string connection, MappingSource mappingSource) : base(connection, mappingSource)
		{	}

		public ReportDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
		{	}

		/// <summary>
		/// Each Table property calls GetTable on access; the DataContext returns the same table
		/// object for a type every time, so repeated access shares its change tracking.
		/// </summary>
		public Table<RepWatermark> RepWatermarks => GetTable<RepWatermark>();

		public Table<RepLayout> RepLayouts => GetTable<RepLayout>();

		public Table<Rep> Reps => GetTable<Rep>();

		public Table<LanguageLayerLookup> LanguageLayerLookups => GetTable<LanguageLayerLookup>();

		public Table<JobInvoice> JobInvoices => GetTable<JobInvoice>();

		public Table<JobPrice> JobPrices => GetTable<JobPrice>();

		public Table<JobInvoiceAccrualDetail> JobInvoiceAccrualDetails => GetTable<JobInvoiceAccrualDetail>();

		public Table<ArpAccount> ArpAccounts => GetTable<ArpAccount>();

		public Table<Ress> Resses => GetTable<Ress>();

		public Table<JobReq> JobReqs => GetTable<JobReq>();

		public Table<RepFileSetting> RepFileSettings => GetTable<RepFileSetting>();

		public Table<RepParm> RepParms => GetTable<RepParm>();

		/// <summary>
		/// GetClient inserts its token rows here and deletes them again after failed logins.
		/// </summary>
		public Table<OneTimeToken> OneTimeTokens => GetTable<OneTimeToken>();

		public Table<JobInvExpenditurRef> JobInvExpenditurRefs => GetTable<JobInvExpenditurRef>();

		public Table<VendInvDtl> VendInvDtls => GetTable<VendInvDtl>();

		public Table<Comp> Comps => GetTable<Comp>();

		public Table<VendInv> VendInvs => GetTable<VendInv>();

		public Table<RepParmDataList> RepParmDataLists => GetTable<RepParmDataList>();

		public Table<ReportAttachment> ReportAttachments => GetTable<ReportAttachment>();

		public Table<ReportAttachmentConfiguration> ReportAttachmentConfigurations => GetTable<ReportAttachmentConfiguration>();

		public Table<RepParmData> RepParmDatas => GetTable<RepParmData>();

		public Table<RepPrintLog> RepPrintLogs => GetTable<RepPrintLog>();

		public Table<RepLayoutControlText> RepLayoutControlTexts => GetTable<RepLayoutControlText>();

		public Table<RepParmGetListResultCustom> RepParmGetListResultCustoms => GetTable<RepParmGetListResultCustom>();

		/// <summary>
		/// A table-valued function: CreateMethodCallQuery returns an IQueryable that runs only when
		/// enumerated and can be combined with further LINQ operators into one SQL statement.
		/// GetCurrentMethod passes this method so that its Function and Parameter attributes name
		/// the routine and bind each argument in declaration order.
		/// </summary>
		[Function(Name = "dbo.GetDevXpressReportLabelText", IsComposable = true)]
		public IQueryable<GetDevXpressReportLabelTextResult> GetDevXpressReportLabelText([Parameter(Name = "LayoutId", DbType = "Int")] int? layoutId, [Parameter(Name = "LCID", DbType = "Int")] int? lCID) =>
			CreateMethodCallQuery<GetDevXpressReportLabelTextResult>(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), layoutId, lCID);

		[Function(Name = "dbo.RepParmDataset", IsComposable = true)]
		public IQueryable<RepParmDatasetResult> RepParmDataset([Parameter(Name = "RepParmDataId", DbType = "Int")] int? repParmDataId) =>
			CreateMethodCallQuery<RepParmDatasetResult>(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), repParmDataId);

		/// <summary>
		/// Scalar functions go through ExecuteMethodCall, which runs immediately; ReturnValue holds
		/// the scalar result, cast here to the declared return type.
		/// </summary>
		[Function(Name = "dbo.IsMasterDatabase", IsComposable = true)]
		public bool? IsMasterDatabase() =>
			(bool?)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod())).ReturnValue;

		/// <summary>
		/// A stored procedure rather than a composable function, so ReturnValue is the procedure's
		/// integer return code, not a row count or a result set.
		/// </summary>
		[Function(Name = "dbo.UpdateDirtyJobs")]
		public int UpdateDirtyJobs([Parameter(Name = "JobId", DbType = "Int")] int? jobId) =>
			(int)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), jobId).ReturnValue;

		/// <summary>
		/// Returns the scalar string for a message id and LCID pair, and a SQL NULL comes back as
		/// null.
		/// </summary>
		[Function(Name = "dbo.GetMsgTxt", IsComposable = true)]
		public string GetMsgTxt([Parameter(Name = "MessageID", DbType = "Int")] int? messageID, [Parameter(Name = "LCID", DbType = "Int")] int? lCID) =>
			(string)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), messageID, lCID).ReturnValue;

		/// <summary>
		/// GetClient calls this to read a system value when the ApiEndpoint setting is absent; the
		/// routine takes one name-or-number string.
		/// </summary>
		[Function(Name = "dbo.GetSysVal", IsComposable = true)]
		public string GetSysVal([Parameter(Name = "NameOrNumber", DbType = "NVarChar(255)")] string nameOrNumber) =>
			(string)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), nameOrNumber).ReturnValue;

		[Function(Name = "dbo.SendSessionNotificationToUser")]
		public int SendSessionNotificationToUser([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "Channel", DbType = "NVarChar(255)")] string channel, [Parameter(Name = "Data", DbType = "NVarChar(255)")] string data) =>
			(int)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), uID, channel, data).ReturnValue;

		/// <summary>
		/// A stored procedure that returns rows: the ISingleResult yields
		/// RepParmGetListResultCustom records mapped by column name and can be enumerated only
		/// once.
		/// </summary>
		[Function(Name = "dbo.RepParmGetList")]
		public ISingleResult<RepParmGetListResultCustom> RepParmGetList([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ParmId", DbType = "Int")] int? parmId, [Parameter(Name = "LCID", DbType = "Int")] int? lCID, [Parameter(Name = "ActiveCompId", DbType = "Int")] int? activeCompId, [Parameter(Name = "RefId", DbType = "Int")] int? refId, [Parameter(Name = "JobId", DbType = "Int")] int? jobId) =>
			(ISingleResult<RepParmGetListResultCustom>)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), uID, parmId, lCID, activeCompId, refId, jobId).ReturnValue;

		/// <summary>
		/// Returns the same row type as RepParmGetList with fewer parameters. The arguments go to
		/// ExecuteMethodCall in this method's own order, refId before activeCompId, which is how
		/// they line up with the Parameter attributes.
		/// </summary>
		[Function(Name = "dbo.RepParmGetListChild")]
		public ISingleResult<RepParmGetListResultCustom> RepParmGetListChild([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ParmId", DbType = "Int")] int? parmId, [Parameter(Name = "RefId", DbType = "Int")] int? refId, [Parameter(Name = "ActiveCompId", DbType = "Int")] int? activeCompId) =>
			(ISingleResult<RepParmGetListResultCustom>)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), uID, parmId, refId, activeCompId).ReturnValue;

		/// <summary>
		/// The int? cast lets a NULL result from the function come back as null instead of failing
		/// the conversion.
		/// </summary>
		[Function(Name = "dbo.GetDefaultReportLayout", IsComposable = true)]
		public int? GetDefaultReportLayout([Parameter(Name = "RepId", DbType = "Int")] int? repId, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "InvoiceTypeId", DbType = "Int")] int? invoiceTypeId) =>
			(int?)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), repId, jobId, invoiceTypeId).ReturnValue;

		[Function(Name = "dbo.getBuildNumber", IsComposable = true)]
		public int? getBuildNumber() =>
			(int?)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod())).ReturnValue;

		[Function(Name = "dbo.GetBuildPatch", IsComposable = true)]
		public int? GetBuildPatch() =>
			(int?)ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod())).ReturnValue;

		/// <summary>
		/// Passes the Custom bit to the database function and returns its int result, or null when
		/// the function returns NULL.
		/// </summary>
		[Function(Name = "dbo.GetNewRepLayoutId", IsComposable = true)]
		public int? GetNewRepLayoutId([Parameter(Name = "Custom", DbType = "Bit")] bool? custom) =>
			(int?)this.ExecuteMethodCall(this, (MethodInfo)(MethodInfo.GetCurrentMethod()), custom).ReturnValue;
	}

}
