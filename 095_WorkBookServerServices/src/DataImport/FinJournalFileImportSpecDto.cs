/*
 * Holds one file-import specification row from the dbo.FinJournalFileImportSpec table as a LINQ to
 * SQL entity, and exposes it to WCF RIA Services through a nested metadata class. Each mapped
 * property keeps its value in a private field that LINQ to SQL reads and writes directly through
 * the Storage setting, so loading rows does not run the setters. When calling code assigns a new
 * value, the setter runs a fixed sequence: a partial Changing hook, the PropertyChanging event,
 * the field write, the PropertyChanged event, then a partial Changed hook. The related import
 * scripts live in an EntitySet whose attach and detach callbacks keep each script's back-reference
 * pointing at this spec.
 */
namespace WorkBook.Server.Services.DataImport
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ServiceModel.DomainServices.Server;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FinJournalFileImportSpec.FinJournalFileImportSpecMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FinJournalFileImportSpec")]
	public partial class FinJournalFileImportSpec : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Metadata

		/// <summary>
		/// The FinJournalFileImportSpecMetadata class allows you to apply attributes to the fields of the
		/// FinJournalFileImportSpec entity.
		/// </summary>
		internal sealed class FinJournalFileImportSpecMetadata
		{

			/// <summary>
			/// The private constructor means nothing can create an instance of this class. It
			/// exists only so that attributes on its members can be matched by name to the entity's
			/// members. No fields of it are ever read or written.
			/// </summary>
			private FinJournalFileImportSpecMetadata()
			{
			}

			/// <summary>
			/// Include tells RIA Services to send the related script entities to the client
			/// together with the spec, when those scripts are loaded with it. The property is
			/// matched by name to the real FinJournalFileImportScripts association below. Without
			/// it, clients would get the spec with an empty script collection even if the server
			/// had loaded the scripts.
			/// </summary>
			[Include]
			public EntitySet<FinJournalFileImportScript> FinJournalFileImportScripts { get; set; }
		}

		#endregion

		/// <summary>
		/// One shared, read-only-in-practice argument object passed with every PropertyChanging
		/// event. Its property name is empty, which tells listeners that the entity as a whole is
		/// about to change rather than a named member. Sharing a single instance avoids allocating
		/// a new object on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing store for the identity primary key. It stays 0 on a new instance until an insert
		/// is submitted and the database value is copied back.
		/// </summary>
		private int _ImportId;

		/// <summary>
		/// Backing store for ImportName. It is null on a new instance, and the mapped column allows
		/// null, so null is a valid stored value.
		/// </summary>
		private string _ImportName;

		/// <summary>
		/// Backing store for ImportTypeId. As a plain int it starts at 0 on a new instance, and 0
		/// is what gets inserted if nothing assigns it first.
		/// </summary>
		private int _ImportTypeId;

		/// <summary>
		/// Backing store for SourceFilePath, limited by its column to 500 characters.
		/// </summary>
		private string _SourceFilePath;

		/// <summary>
		/// Non-nullable flag that starts as false on a new instance and maps to a NOT NULL bit
		/// column.
		/// </summary>
		private bool _QuotationMarksAsQualification;

		/// <summary>
		/// Nullable so that a row can have no value in this column. HasValue is false for those
		/// rows.
		/// </summary>
		private System.Nullable<int> _ReconciliationAccId;

		/// <summary>
		/// Backing store for TirmText, a NOT NULL bit column. It defaults to false on a new
		/// instance.
		/// </summary>
		private bool _TirmText;

		/// <summary>
		/// Nullable count. A row with no stored value reads back as null rather than 0, so callers
		/// must tell the two apart themselves.
		/// </summary>
		private System.Nullable<int> _DropFirstLinesQty;

		/// <summary>
		/// Backing store for FieldSeperator, limited by its column to 50 characters.
		/// </summary>
		private string _FieldSeperator;

		/// <summary>
		/// Backing store for SpaceWidthSpec, also limited to 50 characters by its column.
		/// </summary>
		private string _SpaceWidthSpec;

		/// <summary>
		/// Script text stored in an NText column, so its length is not bounded by a column size
		/// here.
		/// </summary>
		private string _ScriptOnFileLoad;

		/// <summary>
		/// Second NText script column. It is excluded from update conflict checks just like
		/// ScriptOnFileLoad.
		/// </summary>
		private string _ScriptBeforeIntoJournal;

		/// <summary>
		/// First of 25 numbered nullable integer columns, Field1Id through Field25Id. Each one maps
		/// to its own column, not to an array, so code that walks them has to name each property or
		/// use reflection.
		/// </summary>
		private System.Nullable<int> _Field1Id;

		private System.Nullable<int> _Field2Id;

		private System.Nullable<int> _Field3Id;

		private System.Nullable<int> _Field4Id;

		private System.Nullable<int> _Field5Id;

		private System.Nullable<int> _Field6Id;

		private System.Nullable<int> _Field7Id;

		private System.Nullable<int> _Field8Id;

		private System.Nullable<int> _Field9Id;

		private System.Nullable<int> _Field10Id;

		private System.Nullable<int> _Field11Id;

		private System.Nullable<int> _Field12Id;

		private System.Nullable<int> _Field13Id;

		private System.Nullable<int> _Field14Id;

		private System.Nullable<int> _Field15Id;

		private System.Nullable<int> _Field16Id;

		private System.Nullable<int> _Field17Id;

		private System.Nullable<int> _Field18Id;

		private System.Nullable<int> _Field19Id;

		private System.Nullable<int> _Field20Id;

		private System.Nullable<int> _Field21Id;

		private System.Nullable<int> _Field22Id;

		private System.Nullable<int> _Field23Id;

		private System.Nullable<int> _Field24Id;

		private System.Nullable<int> _Field25Id;

		/// <summary>
		/// First of 25 numbered string columns, FieldValue1 through FieldValue25. Each is limited
		/// by its column to 30 characters.
		/// </summary>
		private string _FieldValue1;

		private string _FieldValue2;

		private string _FieldValue3;

		private string _FieldValue4;

		private string _FieldValue5;

		private string _FieldValue6;

		private string _FieldValue7;

		private string _FieldValue8;

		private string _FieldValue9;

		private string _FieldValue10;

		private string _FieldValue11;

		private string _FieldValue12;

		private string _FieldValue13;

		private string _FieldValue14;

		private string _FieldValue15;

		private string _FieldValue16;

		private string _FieldValue17;

		private string _FieldValue18;

		private string _FieldValue19;

		private string _FieldValue20;

		private string _FieldValue21;

		private string _FieldValue22;

		private string _FieldValue23;

		private string _FieldValue24;

		private string _FieldValue25;

		/// <summary>
		/// First of 25 numbered nullable integer columns, Format1 through Format25. The shown code
		/// links them to the Field and FieldValue groups only by the shared number in their names.
		/// </summary>
		private System.Nullable<int> _Format1;

		private System.Nullable<int> _Format2;

		private System.Nullable<int> _Format3;

		private System.Nullable<int> _Format4;

		private System.Nullable<int> _Format5;

		private System.Nullable<int> _Format6;

		private System.Nullable<int> _Format7;

		private System.Nullable<int> _Format8;

		private System.Nullable<int> _Format9;

		private System.Nullable<int> _Format10;

		private System.Nullable<int> _Format11;

		private System.Nullable<int> _Format12;

		private System.Nullable<int> _Format13;

		private System.Nullable<int> _Format14;

		private System.Nullable<int> _Format15;

		private System.Nullable<int> _Format16;

		private System.Nullable<int> _Format17;

		private System.Nullable<int> _Format18;

		private System.Nullable<int> _Format19;

		private System.Nullable<int> _Format20;

		private System.Nullable<int> _Format21;

		private System.Nullable<int> _Format22;

		private System.Nullable<int> _Format23;

		private System.Nullable<int> _Format24;

		private System.Nullable<int> _Format25;

		/// <summary>
		/// Backing store for FileTypeId, a nullable integer column.
		/// </summary>
		private System.Nullable<int> _FileTypeId;

		/// <summary>
		/// Holds the child script rows whose ImportId matches this spec's ImportId. It is created
		/// once in the constructor and never replaced, because the attach and detach callbacks are
		/// wired to this specific set.
		/// </summary>
		private EntitySet<FinJournalFileImportScript> _FinJournalFileImportScripts;

		/// <summary>
		/// LINQ to SQL and RIA Services create instances through this parameterless constructor. It
		/// only builds the script collection; every mapped field keeps its type default until a row
		/// is loaded or a value is assigned.
		/// </summary>
		public FinJournalFileImportSpec()
		{
			// The two callbacks run when a script is added to or removed from the set. They keep
			// the script's own reference to its spec in step with the collection, so both sides of
			// the relationship agree before changes are submitted.
			this._FinJournalFileImportScripts = new EntitySet<FinJournalFileImportScript>(new Action<FinJournalFileImportScript>(this.attach_FinJournalFileImportScripts), new Action<FinJournalFileImportScript>(this.detach_FinJournalFileImportScripts));
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the value comes from the IDENTITY column.
		/// After an insert is submitted, LINQ to SQL reads the new key back into _ImportId. For
		/// example, a new spec holds 0 before submit and holds the database-assigned key
		/// afterwards. Because Storage names the field, that write-back does not go through this
		/// setter and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ImportId
		{
			get
			{
				return this._ImportId;
			}
			set
			{
				// The setter only acts when the value really differs. Assigning the current value
				// again runs no hooks and raises no events, so the change tracker does not mark
				// the row as modified for that assignment.
				if ((this._ImportId != value))
				{
					// The Changing hook runs before anything else, while the field still holds the
					// old value and the new one is only in the argument. If an implementation of
					// the hook throws, the field keeps its old value and neither event is raised.
					this.OnImportIdChanging(value);
					// This must come before the field write. LINQ to SQL listens to
					// PropertyChanging to copy the entity's original values before the first
					// modification. Moving it after the assignment would lose the old value, and
					// the update could be built from wrong originals.
					this.SendPropertyChanging();
					// The field is written directly, which keeps this setter the only place that
					// raises events for the property.
					this._ImportId = value;
					// Raised after the write, so a PropertyChanged handler that reads ImportId
					// sees the new value.
					this.SendPropertyChanged("ImportId");
					// The Changed hook runs last, after listeners have been told, so any logic in
					// it sees the entity already in its new state.
					this.OnImportIdChanged();
				}
			}
		}

		/// <summary>
		/// Nullable NVarChar(255) column. The setter compares strings by ordinal value, so
		/// replacing "Bank" with "bank" counts as a change and raises events, while assigning an
		/// equal string held in a different instance does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportName", DbType="NVarChar(255)")]
		public string ImportName
		{
			get
			{
				return this._ImportName;
			}
			set
			{
				if ((this._ImportName != value))
				{
					this.OnImportNameChanging(value);
					this.SendPropertyChanging();
					this._ImportName = value;
					this.SendPropertyChanged("ImportName");
					this.OnImportNameChanged();
				}
			}
		}

		/// <summary>
		/// NOT NULL int column that has no nullable form here, so a new spec inserts 0 unless a
		/// value is assigned. Because the default and the field start equal, assigning 0 to a new
		/// instance is not a change and fires nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportTypeId", DbType="Int NOT NULL")]
		public int ImportTypeId
		{
			get
			{
				return this._ImportTypeId;
			}
			set
			{
				if ((this._ImportTypeId != value))
				{
					this.OnImportTypeIdChanging(value);
					this.SendPropertyChanging();
					this._ImportTypeId = value;
					this.SendPropertyChanged("ImportTypeId");
					this.OnImportTypeIdChanged();
				}
			}
		}

		/// <summary>
		/// The column holds at most 500 characters. A longer path passes this setter without
		/// complaint and is only rejected by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceFilePath", DbType="nvarchar(500)")]
		public string SourceFilePath
		{
			get
			{
				return this._SourceFilePath;
			}
			set
			{
				if ((this._SourceFilePath != value))
				{
					this.OnSourceFilePathChanging(value);
					this.SendPropertyChanging();
					this._SourceFilePath = value;
					this.SendPropertyChanged("SourceFilePath");
					this.OnSourceFilePathChanged();
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool. The setter fires only on a real flip, for
		/// example false to true; setting true twice raises events just once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotationMarksAsQualification", DbType="Bit NOT NULL")]
		public bool QuotationMarksAsQualification
		{
			get
			{
				return this._QuotationMarksAsQualification;
			}
			set
			{
				if ((this._QuotationMarksAsQualification != value))
				{
					this.OnQuotationMarksAsQualificationChanging(value);
					this.SendPropertyChanging();
					this._QuotationMarksAsQualification = value;
					this.SendPropertyChanged("QuotationMarksAsQualification");
					this.OnQuotationMarksAsQualificationChanged();
				}
			}
		}

		/// <summary>
		/// Nullable Int column. The setter's inequality check is lifted over nullable values: null
		/// to null is not a change, null to 7 is, and 7 to 7 is not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationAccId", DbType="Int")]
		public System.Nullable<int> ReconciliationAccId
		{
			get
			{
				return this._ReconciliationAccId;
			}
			set
			{
				// With nullable operands, != is true when exactly one side is null or both have
				// different values. So clearing a stored value by assigning null does run the
				// hooks and events.
				if ((this._ReconciliationAccId != value))
				{
					this.OnReconciliationAccIdChanging(value);
					this.SendPropertyChanging();
					this._ReconciliationAccId = value;
					this.SendPropertyChanged("ReconciliationAccId");
					this.OnReconciliationAccIdChanged();
				}
			}
		}

		/// <summary>
		/// NOT NULL bit column that a new instance starts as false, so an insert stores false
		/// unless a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TirmText", DbType="Bit NOT NULL")]
		public bool TirmText
		{
			get
			{
				return this._TirmText;
			}
			set
			{
				if ((this._TirmText != value))
				{
					this.OnTirmTextChanging(value);
					this.SendPropertyChanging();
					this._TirmText = value;
					this.SendPropertyChanged("TirmText");
					this.OnTirmTextChanged();
				}
			}
		}

		/// <summary>
		/// Nullable Int column. Null and 0 are distinct here: moving from null to 0 counts as a
		/// change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropFirstLinesQty", DbType="Int")]
		public System.Nullable<int> DropFirstLinesQty
		{
			get
			{
				return this._DropFirstLinesQty;
			}
			set
			{
				if ((this._DropFirstLinesQty != value))
				{
					this.OnDropFirstLinesQtyChanging(value);
					this.SendPropertyChanging();
					this._DropFirstLinesQty = value;
					this.SendPropertyChanged("DropFirstLinesQty");
					this.OnDropFirstLinesQtyChanged();
				}
			}
		}

		/// <summary>
		/// The column holds up to 50 characters. Null and the empty string are different values for
		/// the setter, so switching between them raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldSeperator", DbType="nvarchar(50)")]
		public string FieldSeperator
		{
			get
			{
				return this._FieldSeperator;
			}
			set
			{
				if ((this._FieldSeperator != value))
				{
					this.OnFieldSeperatorChanging(value);
					this.SendPropertyChanging();
					this._FieldSeperator = value;
					this.SendPropertyChanged("FieldSeperator");
					this.OnFieldSeperatorChanged();
				}
			}
		}

		/// <summary>
		/// Another nvarchar(50) column that uses the same change check and event order as the other
		/// string properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpaceWidthSpec", DbType="nvarchar(50)")]
		public string SpaceWidthSpec
		{
			get
			{
				return this._SpaceWidthSpec;
			}
			set
			{
				if ((this._SpaceWidthSpec != value))
				{
					this.OnSpaceWidthSpecChanging(value);
					this.SendPropertyChanging();
					this._SpaceWidthSpec = value;
					this.SendPropertyChanged("SpaceWidthSpec");
					this.OnSpaceWidthSpecChanged();
				}
			}
		}

		/// <summary>
		/// NText columns cannot be compared with = in SQL Server. UpdateCheck.Never therefore
		/// leaves this column out of the WHERE clause LINQ to SQL uses for optimistic concurrency.
		/// Two users who both change only this script will not get a conflict; the last submit
		/// wins.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptOnFileLoad", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string ScriptOnFileLoad
		{
			get
			{
				return this._ScriptOnFileLoad;
			}
			set
			{
				if ((this._ScriptOnFileLoad != value))
				{
					this.OnScriptOnFileLoadChanging(value);
					this.SendPropertyChanging();
					this._ScriptOnFileLoad = value;
					this.SendPropertyChanged("ScriptOnFileLoad");
					this.OnScriptOnFileLoadChanged();
				}
			}
		}

		/// <summary>
		/// Also NText with UpdateCheck.Never, so a concurrent edit to this column alone is never
		/// detected as a conflict on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptBeforeIntoJournal", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string ScriptBeforeIntoJournal
		{
			get
			{
				return this._ScriptBeforeIntoJournal;
			}
			set
			{
				if ((this._ScriptBeforeIntoJournal != value))
				{
					this.OnScriptBeforeIntoJournalChanging(value);
					this.SendPropertyChanging();
					this._ScriptBeforeIntoJournal = value;
					this.SendPropertyChanged("ScriptBeforeIntoJournal");
					this.OnScriptBeforeIntoJournalChanged();
				}
			}
		}

		/// <summary>
		/// Nullable Int column, first of the numbered Id slots. Each slot has its own Changing and
		/// Changed hook pair and raises PropertyChanged with its own property name, so a listener
		/// can tell which slot moved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field1Id", DbType="Int")]
		public System.Nullable<int> Field1Id
		{
			get
			{
				return this._Field1Id;
			}
			set
			{
				// As with the other nullable ints, clearing a slot by assigning null counts as a
				// change whenever it held a value.
				if ((this._Field1Id != value))
				{
					this.OnField1IdChanging(value);
					this.SendPropertyChanging();
					this._Field1Id = value;
					this.SendPropertyChanged("Field1Id");
					this.OnField1IdChanged();
				}
			}
		}

		/// <summary>
		/// Same pattern as Field1Id. The name passed to SendPropertyChanged must stay exactly
		/// "Field2Id", or bindings listening by name will miss the update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field2Id", DbType="Int")]
		public System.Nullable<int> Field2Id
		{
			get
			{
				return this._Field2Id;
			}
			set
			{
				if ((this._Field2Id != value))
				{
					this.OnField2IdChanging(value);
					this.SendPropertyChanging();
					this._Field2Id = value;
					this.SendPropertyChanged("Field2Id");
					this.OnField2IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field3Id", DbType="Int")]
		public System.Nullable<int> Field3Id
		{
			get
			{
				return this._Field3Id;
			}
			set
			{
				if ((this._Field3Id != value))
				{
					this.OnField3IdChanging(value);
					this.SendPropertyChanging();
					this._Field3Id = value;
					this.SendPropertyChanged("Field3Id");
					this.OnField3IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field4Id", DbType="Int")]
		public System.Nullable<int> Field4Id
		{
			get
			{
				return this._Field4Id;
			}
			set
			{
				if ((this._Field4Id != value))
				{
					this.OnField4IdChanging(value);
					this.SendPropertyChanging();
					this._Field4Id = value;
					this.SendPropertyChanged("Field4Id");
					this.OnField4IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field5Id", DbType="Int")]
		public System.Nullable<int> Field5Id
		{
			get
			{
				return this._Field5Id;
			}
			set
			{
				if ((this._Field5Id != value))
				{
					this.OnField5IdChanging(value);
					this.SendPropertyChanging();
					this._Field5Id = value;
					this.SendPropertyChanged("Field5Id");
					this.OnField5IdChanged();
				}
			}
		}

		/// <summary>
		/// The numbered slots are independent columns: setting Field6Id neither reads nor changes
		/// any other slot.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field6Id", DbType="Int")]
		public System.Nullable<int> Field6Id
		{
			get
			{
				return this._Field6Id;
			}
			set
			{
				if ((this._Field6Id != value))
				{
					this.OnField6IdChanging(value);
					this.SendPropertyChanging();
					this._Field6Id = value;
					this.SendPropertyChanged("Field6Id");
					this.OnField6IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field7Id", DbType="Int")]
		public System.Nullable<int> Field7Id
		{
			get
			{
				return this._Field7Id;
			}
			set
			{
				if ((this._Field7Id != value))
				{
					this.OnField7IdChanging(value);
					this.SendPropertyChanging();
					this._Field7Id = value;
					this.SendPropertyChanged("Field7Id");
					this.OnField7IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field8Id", DbType="Int")]
		public System.Nullable<int> Field8Id
		{
			get
			{
				return this._Field8Id;
			}
			set
			{
				if ((this._Field8Id != value))
				{
					this.OnField8IdChanging(value);
					this.SendPropertyChanging();
					this._Field8Id = value;
					this.SendPropertyChanged("Field8Id");
					this.OnField8IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field9Id", DbType="Int")]
		public System.Nullable<int> Field9Id
		{
			get
			{
				return this._Field9Id;
			}
			set
			{
				if ((this._Field9Id != value))
				{
					this.OnField9IdChanging(value);
					this.SendPropertyChanging();
					this._Field9Id = value;
					this.SendPropertyChanged("Field9Id");
					this.OnField9IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field10Id", DbType="Int")]
		public System.Nullable<int> Field10Id
		{
			get
			{
				return this._Field10Id;
			}
			set
			{
				if ((this._Field10Id != value))
				{
					this.OnField10IdChanging(value);
					this.SendPropertyChanging();
					this._Field10Id = value;
					this.SendPropertyChanged("Field10Id");
					this.OnField10IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field11Id", DbType="Int")]
		public System.Nullable<int> Field11Id
		{
			get
			{
				return this._Field11Id;
			}
			set
			{
				if ((this._Field11Id != value))
				{
					this.OnField11IdChanging(value);
					this.SendPropertyChanging();
					this._Field11Id = value;
					this.SendPropertyChanged("Field11Id");
					this.OnField11IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field12Id", DbType="Int")]
		public System.Nullable<int> Field12Id
		{
			get
			{
				return this._Field12Id;
			}
			set
			{
				if ((this._Field12Id != value))
				{
					this.OnField12IdChanging(value);
					this.SendPropertyChanging();
					this._Field12Id = value;
					this.SendPropertyChanged("Field12Id");
					this.OnField12IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field13Id", DbType="Int")]
		public System.Nullable<int> Field13Id
		{
			get
			{
				return this._Field13Id;
			}
			set
			{
				if ((this._Field13Id != value))
				{
					this.OnField13IdChanging(value);
					this.SendPropertyChanging();
					this._Field13Id = value;
					this.SendPropertyChanged("Field13Id");
					this.OnField13IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field14Id", DbType="Int")]
		public System.Nullable<int> Field14Id
		{
			get
			{
				return this._Field14Id;
			}
			set
			{
				if ((this._Field14Id != value))
				{
					this.OnField14IdChanging(value);
					this.SendPropertyChanging();
					this._Field14Id = value;
					this.SendPropertyChanged("Field14Id");
					this.OnField14IdChanged();
				}
			}
		}

		/// <summary>
		/// The middle slot of the 25. It follows the same nullable change check and event order as
		/// every other numbered Id column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field15Id", DbType="Int")]
		public System.Nullable<int> Field15Id
		{
			get
			{
				return this._Field15Id;
			}
			set
			{
				if ((this._Field15Id != value))
				{
					this.OnField15IdChanging(value);
					this.SendPropertyChanging();
					this._Field15Id = value;
					this.SendPropertyChanged("Field15Id");
					this.OnField15IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field16Id", DbType="Int")]
		public System.Nullable<int> Field16Id
		{
			get
			{
				return this._Field16Id;
			}
			set
			{
				if ((this._Field16Id != value))
				{
					this.OnField16IdChanging(value);
					this.SendPropertyChanging();
					this._Field16Id = value;
					this.SendPropertyChanged("Field16Id");
					this.OnField16IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field17Id", DbType="Int")]
		public System.Nullable<int> Field17Id
		{
			get
			{
				return this._Field17Id;
			}
			set
			{
				if ((this._Field17Id != value))
				{
					this.OnField17IdChanging(value);
					this.SendPropertyChanging();
					this._Field17Id = value;
					this.SendPropertyChanged("Field17Id");
					this.OnField17IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field18Id", DbType="Int")]
		public System.Nullable<int> Field18Id
		{
			get
			{
				return this._Field18Id;
			}
			set
			{
				if ((this._Field18Id != value))
				{
					this.OnField18IdChanging(value);
					this.SendPropertyChanging();
					this._Field18Id = value;
					this.SendPropertyChanged("Field18Id");
					this.OnField18IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field19Id", DbType="Int")]
		public System.Nullable<int> Field19Id
		{
			get
			{
				return this._Field19Id;
			}
			set
			{
				if ((this._Field19Id != value))
				{
					this.OnField19IdChanging(value);
					this.SendPropertyChanging();
					this._Field19Id = value;
					this.SendPropertyChanged("Field19Id");
					this.OnField19IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field20Id", DbType="Int")]
		public System.Nullable<int> Field20Id
		{
			get
			{
				return this._Field20Id;
			}
			set
			{
				if ((this._Field20Id != value))
				{
					this.OnField20IdChanging(value);
					this.SendPropertyChanging();
					this._Field20Id = value;
					this.SendPropertyChanged("Field20Id");
					this.OnField20IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field21Id", DbType="Int")]
		public System.Nullable<int> Field21Id
		{
			get
			{
				return this._Field21Id;
			}
			set
			{
				if ((this._Field21Id != value))
				{
					this.OnField21IdChanging(value);
					this.SendPropertyChanging();
					this._Field21Id = value;
					this.SendPropertyChanged("Field21Id");
					this.OnField21IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field22Id", DbType="Int")]
		public System.Nullable<int> Field22Id
		{
			get
			{
				return this._Field22Id;
			}
			set
			{
				if ((this._Field22Id != value))
				{
					this.OnField22IdChanging(value);
					this.SendPropertyChanging();
					this._Field22Id = value;
					this.SendPropertyChanged("Field22Id");
					this.OnField22IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field23Id", DbType="Int")]
		public System.Nullable<int> Field23Id
		{
			get
			{
				return this._Field23Id;
			}
			set
			{
				if ((this._Field23Id != value))
				{
					this.OnField23IdChanging(value);
					this.SendPropertyChanging();
					this._Field23Id = value;
					this.SendPropertyChanged("Field23Id");
					this.OnField23IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field24Id", DbType="Int")]
		public System.Nullable<int> Field24Id
		{
			get
			{
				return this._Field24Id;
			}
			set
			{
				if ((this._Field24Id != value))
				{
					this.OnField24IdChanging(value);
					this.SendPropertyChanging();
					this._Field24Id = value;
					this.SendPropertyChanged("Field24Id");
					this.OnField24IdChanged();
				}
			}
		}

		/// <summary>
		/// Field25Id is the last numbered Id slot. No property exists beyond it, so any numbering
		/// of these slots must stay within 1 to 25.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field25Id", DbType="Int")]
		public System.Nullable<int> Field25Id
		{
			get
			{
				return this._Field25Id;
			}
			set
			{
				if ((this._Field25Id != value))
				{
					this.OnField25IdChanging(value);
					this.SendPropertyChanging();
					this._Field25Id = value;
					this.SendPropertyChanged("Field25Id");
					this.OnField25IdChanged();
				}
			}
		}

		/// <summary>
		/// The column holds at most 30 characters. A longer string is accepted here and only fails
		/// when the database receives it during submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue1", DbType="nvarchar(30)")]
		public string FieldValue1
		{
			get
			{
				return this._FieldValue1;
			}
			set
			{
				// String inequality here is ordinal and case-sensitive, so "A1" and "a1" are
				// different values and replacing one with the other raises both events.
				if ((this._FieldValue1 != value))
				{
					this.OnFieldValue1Changing(value);
					this.SendPropertyChanging();
					this._FieldValue1 = value;
					this.SendPropertyChanged("FieldValue1");
					this.OnFieldValue1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue2", DbType="nvarchar(30)")]
		public string FieldValue2
		{
			get
			{
				return this._FieldValue2;
			}
			set
			{
				if ((this._FieldValue2 != value))
				{
					this.OnFieldValue2Changing(value);
					this.SendPropertyChanging();
					this._FieldValue2 = value;
					this.SendPropertyChanged("FieldValue2");
					this.OnFieldValue2Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue3", DbType="nvarchar(30)")]
		public string FieldValue3
		{
			get
			{
				return this._FieldValue3;
			}
			set
			{
				if ((this._FieldValue3 != value))
				{
					this.OnFieldValue3Changing(value);
					this.SendPropertyChanging();
					this._FieldValue3 = value;
					this.SendPropertyChanged("FieldValue3");
					this.OnFieldValue3Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue4", DbType="nvarchar(30)")]
		public string FieldValue4
		{
			get
			{
				return this._FieldValue4;
			}
			set
			{
				if ((this._FieldValue4 != value))
				{
					this.OnFieldValue4Changing(value);
					this.SendPropertyChanging();
					this._FieldValue4 = value;
					this.SendPropertyChanged("FieldValue4");
					this.OnFieldValue4Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue5", DbType="nvarchar(30)")]
		public string FieldValue5
		{
			get
			{
				return this._FieldValue5;
			}
			set
			{
				if ((this._FieldValue5 != value))
				{
					this.OnFieldValue5Changing(value);
					this.SendPropertyChanging();
					this._FieldValue5 = value;
					this.SendPropertyChanged("FieldValue5");
					this.OnFieldValue5Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue6", DbType="nvarchar(30)")]
		public string FieldValue6
		{
			get
			{
				return this._FieldValue6;
			}
			set
			{
				if ((this._FieldValue6 != value))
				{
					this.OnFieldValue6Changing(value);
					this.SendPropertyChanging();
					this._FieldValue6 = value;
					this.SendPropertyChanged("FieldValue6");
					this.OnFieldValue6Changed();
				}
			}
		}

		/// <summary>
		/// Like the other FieldValue columns, this accepts null, and null differs from "" for the
		/// change check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue7", DbType="nvarchar(30)")]
		public string FieldValue7
		{
			get
			{
				return this._FieldValue7;
			}
			set
			{
				if ((this._FieldValue7 != value))
				{
					this.OnFieldValue7Changing(value);
					this.SendPropertyChanging();
					this._FieldValue7 = value;
					this.SendPropertyChanged("FieldValue7");
					this.OnFieldValue7Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue8", DbType="nvarchar(30)")]
		public string FieldValue8
		{
			get
			{
				return this._FieldValue8;
			}
			set
			{
				if ((this._FieldValue8 != value))
				{
					this.OnFieldValue8Changing(value);
					this.SendPropertyChanging();
					this._FieldValue8 = value;
					this.SendPropertyChanged("FieldValue8");
					this.OnFieldValue8Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue9", DbType="nvarchar(30)")]
		public string FieldValue9
		{
			get
			{
				return this._FieldValue9;
			}
			set
			{
				if ((this._FieldValue9 != value))
				{
					this.OnFieldValue9Changing(value);
					this.SendPropertyChanging();
					this._FieldValue9 = value;
					this.SendPropertyChanged("FieldValue9");
					this.OnFieldValue9Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue10", DbType="nvarchar(30)")]
		public string FieldValue10
		{
			get
			{
				return this._FieldValue10;
			}
			set
			{
				if ((this._FieldValue10 != value))
				{
					this.OnFieldValue10Changing(value);
					this.SendPropertyChanging();
					this._FieldValue10 = value;
					this.SendPropertyChanged("FieldValue10");
					this.OnFieldValue10Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue11", DbType="nvarchar(30)")]
		public string FieldValue11
		{
			get
			{
				return this._FieldValue11;
			}
			set
			{
				if ((this._FieldValue11 != value))
				{
					this.OnFieldValue11Changing(value);
					this.SendPropertyChanging();
					this._FieldValue11 = value;
					this.SendPropertyChanged("FieldValue11");
					this.OnFieldValue11Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue12", DbType="nvarchar(30)")]
		public string FieldValue12
		{
			get
			{
				return this._FieldValue12;
			}
			set
			{
				if ((this._FieldValue12 != value))
				{
					this.OnFieldValue12Changing(value);
					this.SendPropertyChanging();
					this._FieldValue12 = value;
					this.SendPropertyChanged("FieldValue12");
					this.OnFieldValue12Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue13", DbType="nvarchar(30)")]
		public string FieldValue13
		{
			get
			{
				return this._FieldValue13;
			}
			set
			{
				if ((this._FieldValue13 != value))
				{
					this.OnFieldValue13Changing(value);
					this.SendPropertyChanging();
					this._FieldValue13 = value;
					this.SendPropertyChanged("FieldValue13");
					this.OnFieldValue13Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue14", DbType="nvarchar(30)")]
		public string FieldValue14
		{
			get
			{
				return this._FieldValue14;
			}
			set
			{
				if ((this._FieldValue14 != value))
				{
					this.OnFieldValue14Changing(value);
					this.SendPropertyChanging();
					this._FieldValue14 = value;
					this.SendPropertyChanged("FieldValue14");
					this.OnFieldValue14Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue15", DbType="nvarchar(30)")]
		public string FieldValue15
		{
			get
			{
				return this._FieldValue15;
			}
			set
			{
				if ((this._FieldValue15 != value))
				{
					this.OnFieldValue15Changing(value);
					this.SendPropertyChanging();
					this._FieldValue15 = value;
					this.SendPropertyChanged("FieldValue15");
					this.OnFieldValue15Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue16", DbType="nvarchar(30)")]
		public string FieldValue16
		{
			get
			{
				return this._FieldValue16;
			}
			set
			{
				if ((this._FieldValue16 != value))
				{
					this.OnFieldValue16Changing(value);
					this.SendPropertyChanging();
					this._FieldValue16 = value;
					this.SendPropertyChanged("FieldValue16");
					this.OnFieldValue16Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue17", DbType="nvarchar(30)")]
		public string FieldValue17
		{
			get
			{
				return this._FieldValue17;
			}
			set
			{
				if ((this._FieldValue17 != value))
				{
					this.OnFieldValue17Changing(value);
					this.SendPropertyChanging();
					this._FieldValue17 = value;
					this.SendPropertyChanged("FieldValue17");
					this.OnFieldValue17Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue18", DbType="nvarchar(30)")]
		public string FieldValue18
		{
			get
			{
				return this._FieldValue18;
			}
			set
			{
				if ((this._FieldValue18 != value))
				{
					this.OnFieldValue18Changing(value);
					this.SendPropertyChanging();
					this._FieldValue18 = value;
					this.SendPropertyChanged("FieldValue18");
					this.OnFieldValue18Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue19", DbType="nvarchar(30)")]
		public string FieldValue19
		{
			get
			{
				return this._FieldValue19;
			}
			set
			{
				if ((this._FieldValue19 != value))
				{
					this.OnFieldValue19Changing(value);
					this.SendPropertyChanging();
					this._FieldValue19 = value;
					this.SendPropertyChanged("FieldValue19");
					this.OnFieldValue19Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue20", DbType="nvarchar(30)")]
		public string FieldValue20
		{
			get
			{
				return this._FieldValue20;
			}
			set
			{
				if ((this._FieldValue20 != value))
				{
					this.OnFieldValue20Changing(value);
					this.SendPropertyChanging();
					this._FieldValue20 = value;
					this.SendPropertyChanged("FieldValue20");
					this.OnFieldValue20Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue21", DbType="nvarchar(30)")]
		public string FieldValue21
		{
			get
			{
				return this._FieldValue21;
			}
			set
			{
				if ((this._FieldValue21 != value))
				{
					this.OnFieldValue21Changing(value);
					this.SendPropertyChanging();
					this._FieldValue21 = value;
					this.SendPropertyChanged("FieldValue21");
					this.OnFieldValue21Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue22", DbType="nvarchar(30)")]
		public string FieldValue22
		{
			get
			{
				return this._FieldValue22;
			}
			set
			{
				if ((this._FieldValue22 != value))
				{
					this.OnFieldValue22Changing(value);
					this.SendPropertyChanging();
					this._FieldValue22 = value;
					this.SendPropertyChanged("FieldValue22");
					this.OnFieldValue22Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue23", DbType="nvarchar(30)")]
		public string FieldValue23
		{
			get
			{
				return this._FieldValue23;
			}
			set
			{
				if ((this._FieldValue23 != value))
				{
					this.OnFieldValue23Changing(value);
					this.SendPropertyChanging();
					this._FieldValue23 = value;
					this.SendPropertyChanged("FieldValue23");
					this.OnFieldValue23Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue24", DbType="nvarchar(30)")]
		public string FieldValue24
		{
			get
			{
				return this._FieldValue24;
			}
			set
			{
				if ((this._FieldValue24 != value))
				{
					this.OnFieldValue24Changing(value);
					this.SendPropertyChanging();
					this._FieldValue24 = value;
					this.SendPropertyChanged("FieldValue24");
					this.OnFieldValue24Changed();
				}
			}
		}

		/// <summary>
		/// FieldValue25 is the last of the numbered string slots, limited to 30 characters like the
		/// rest.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue25", DbType="nvarchar(30)")]
		public string FieldValue25
		{
			get
			{
				return this._FieldValue25;
			}
			set
			{
				if ((this._FieldValue25 != value))
				{
					this.OnFieldValue25Changing(value);
					this.SendPropertyChanging();
					this._FieldValue25 = value;
					this.SendPropertyChanged("FieldValue25");
					this.OnFieldValue25Changed();
				}
			}
		}

		/// <summary>
		/// Nullable Int column, first of the numbered Format slots. What each number means is not
		/// defined in this class; this code only stores and change-tracks it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format1", DbType="Int")]
		public System.Nullable<int> Format1
		{
			get
			{
				return this._Format1;
			}
			set
			{
				// No range check is made here. Any int or null is accepted, and only the
				// inequality test decides whether events fire.
				if ((this._Format1 != value))
				{
					this.OnFormat1Changing(value);
					this.SendPropertyChanging();
					this._Format1 = value;
					this.SendPropertyChanged("Format1");
					this.OnFormat1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format2", DbType="Int")]
		public System.Nullable<int> Format2
		{
			get
			{
				return this._Format2;
			}
			set
			{
				if ((this._Format2 != value))
				{
					this.OnFormat2Changing(value);
					this.SendPropertyChanging();
					this._Format2 = value;
					this.SendPropertyChanged("Format2");
					this.OnFormat2Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format3", DbType="Int")]
		public System.Nullable<int> Format3
		{
			get
			{
				return this._Format3;
			}
			set
			{
				if ((this._Format3 != value))
				{
					this.OnFormat3Changing(value);
					this.SendPropertyChanging();
					this._Format3 = value;
					this.SendPropertyChanged("Format3");
					this.OnFormat3Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format4", DbType="Int")]
		public System.Nullable<int> Format4
		{
			get
			{
				return this._Format4;
			}
			set
			{
				if ((this._Format4 != value))
				{
					this.OnFormat4Changing(value);
					this.SendPropertyChanging();
					this._Format4 = value;
					this.SendPropertyChanged("Format4");
					this.OnFormat4Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format5", DbType="Int")]
		public System.Nullable<int> Format5
		{
			get
			{
				return this._Format5;
			}
			set
			{
				if ((this._Format5 != value))
				{
					this.OnFormat5Changing(value);
					this.SendPropertyChanging();
					this._Format5 = value;
					this.SendPropertyChanged("Format5");
					this.OnFormat5Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format6", DbType="Int")]
		public System.Nullable<int> Format6
		{
			get
			{
				return this._Format6;
			}
			set
			{
				if ((this._Format6 != value))
				{
					this.OnFormat6Changing(value);
					this.SendPropertyChanging();
					this._Format6 = value;
					this.SendPropertyChanged("Format6");
					this.OnFormat6Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format7", DbType="Int")]
		public System.Nullable<int> Format7
		{
			get
			{
				return this._Format7;
			}
			set
			{
				if ((this._Format7 != value))
				{
					this.OnFormat7Changing(value);
					this.SendPropertyChanging();
					this._Format7 = value;
					this.SendPropertyChanged("Format7");
					this.OnFormat7Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format8", DbType="Int")]
		public System.Nullable<int> Format8
		{
			get
			{
				return this._Format8;
			}
			set
			{
				if ((this._Format8 != value))
				{
					this.OnFormat8Changing(value);
					this.SendPropertyChanging();
					this._Format8 = value;
					this.SendPropertyChanged("Format8");
					this.OnFormat8Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format9", DbType="Int")]
		public System.Nullable<int> Format9
		{
			get
			{
				return this._Format9;
			}
			set
			{
				if ((this._Format9 != value))
				{
					this.OnFormat9Changing(value);
					this.SendPropertyChanging();
					this._Format9 = value;
					this.SendPropertyChanged("Format9");
					this.OnFormat9Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format10", DbType="Int")]
		public System.Nullable<int> Format10
		{
			get
			{
				return this._Format10;
			}
			set
			{
				if ((this._Format10 != value))
				{
					this.OnFormat10Changing(value);
					this.SendPropertyChanging();
					this._Format10 = value;
					this.SendPropertyChanged("Format10");
					this.OnFormat10Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format11", DbType="Int")]
		public System.Nullable<int> Format11
		{
			get
			{
				return this._Format11;
			}
			set
			{
				if ((this._Format11 != value))
				{
					this.OnFormat11Changing(value);
					this.SendPropertyChanging();
					this._Format11 = value;
					this.SendPropertyChanged("Format11");
					this.OnFormat11Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format12", DbType="Int")]
		public System.Nullable<int> Format12
		{
			get
			{
				return this._Format12;
			}
			set
			{
				if ((this._Format12 != value))
				{
					this.OnFormat12Changing(value);
					this.SendPropertyChanging();
					this._Format12 = value;
					this.SendPropertyChanged("Format12");
					this.OnFormat12Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format13", DbType="Int")]
		public System.Nullable<int> Format13
		{
			get
			{
				return this._Format13;
			}
			set
			{
				if ((this._Format13 != value))
				{
					this.OnFormat13Changing(value);
					this.SendPropertyChanging();
					this._Format13 = value;
					this.SendPropertyChanged("Format13");
					this.OnFormat13Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format14", DbType="Int")]
		public System.Nullable<int> Format14
		{
			get
			{
				return this._Format14;
			}
			set
			{
				if ((this._Format14 != value))
				{
					this.OnFormat14Changing(value);
					this.SendPropertyChanging();
					this._Format14 = value;
					this.SendPropertyChanged("Format14");
					this.OnFormat14Changed();
				}
			}
		}

		/// <summary>
		/// Format15 follows the same pattern. Its events and hooks fire only when the stored
		/// nullable value actually differs from the one assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format15", DbType="Int")]
		public System.Nullable<int> Format15
		{
			get
			{
				return this._Format15;
			}
			set
			{
				if ((this._Format15 != value))
				{
					this.OnFormat15Changing(value);
					this.SendPropertyChanging();
					this._Format15 = value;
					this.SendPropertyChanged("Format15");
					this.OnFormat15Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format16", DbType="Int")]
		public System.Nullable<int> Format16
		{
			get
			{
				return this._Format16;
			}
			set
			{
				if ((this._Format16 != value))
				{
					this.OnFormat16Changing(value);
					this.SendPropertyChanging();
					this._Format16 = value;
					this.SendPropertyChanged("Format16");
					this.OnFormat16Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format17", DbType="Int")]
		public System.Nullable<int> Format17
		{
			get
			{
				return this._Format17;
			}
			set
			{
				if ((this._Format17 != value))
				{
					this.OnFormat17Changing(value);
					this.SendPropertyChanging();
					this._Format17 = value;
					this.SendPropertyChanged("Format17");
					this.OnFormat17Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format18", DbType="Int")]
		public System.Nullable<int> Format18
		{
			get
			{
				return this._Format18;
			}
			set
			{
				if ((this._Format18 != value))
				{
					this.OnFormat18Changing(value);
					this.SendPropertyChanging();
					this._Format18 = value;
					this.SendPropertyChanged("Format18");
					this.OnFormat18Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format19", DbType="Int")]
		public System.Nullable<int> Format19
		{
			get
			{
				return this._Format19;
			}
			set
			{
				if ((this._Format19 != value))
				{
					this.OnFormat19Changing(value);
					this.SendPropertyChanging();
					this._Format19 = value;
					this.SendPropertyChanged("Format19");
					this.OnFormat19Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format20", DbType="Int")]
		public System.Nullable<int> Format20
		{
			get
			{
				return this._Format20;
			}
			set
			{
				if ((this._Format20 != value))
				{
					this.OnFormat20Changing(value);
					this.SendPropertyChanging();
					this._Format20 = value;
					this.SendPropertyChanged("Format20");
					this.OnFormat20Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format21", DbType="Int")]
		public System.Nullable<int> Format21
		{
			get
			{
				return this._Format21;
			}
			set
			{
				if ((this._Format21 != value))
				{
					this.OnFormat21Changing(value);
					this.SendPropertyChanging();
					this._Format21 = value;
					this.SendPropertyChanged("Format21");
					this.OnFormat21Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format22", DbType="Int")]
		public System.Nullable<int> Format22
		{
			get
			{
				return this._Format22;
			}
			set
			{
				if ((this._Format22 != value))
				{
					this.OnFormat22Changing(value);
					this.SendPropertyChanging();
					this._Format22 = value;
					this.SendPropertyChanged("Format22");
					this.OnFormat22Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format23", DbType="Int")]
		public System.Nullable<int> Format23
		{
			get
			{
				return this._Format23;
			}
			set
			{
				if ((this._Format23 != value))
				{
					this.OnFormat23Changing(value);
					this.SendPropertyChanging();
					this._Format23 = value;
					this.SendPropertyChanged("Format23");
					this.OnFormat23Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format24", DbType="Int")]
		public System.Nullable<int> Format24
		{
			get
			{
				return this._Format24;
			}
			set
			{
				if ((this._Format24 != value))
				{
					this.OnFormat24Changing(value);
					this.SendPropertyChanging();
					this._Format24 = value;
					this.SendPropertyChanged("Format24");
					this.OnFormat24Changed();
				}
			}
		}

		/// <summary>
		/// Format25 is the last Format slot. A loop over the Format properties ends here, just as
		/// with the Field Id and FieldValue groups.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format25", DbType="Int")]
		public System.Nullable<int> Format25
		{
			get
			{
				return this._Format25;
			}
			set
			{
				if ((this._Format25 != value))
				{
					this.OnFormat25Changing(value);
					this.SendPropertyChanging();
					this._Format25 = value;
					this.SendPropertyChanged("Format25");
					this.OnFormat25Changed();
				}
			}
		}

		/// <summary>
		/// Nullable Int column. A new instance holds null, so an insert stores no value for it
		/// unless one is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileTypeId", DbType="Int")]
		public System.Nullable<int> FileTypeId
		{
			get
			{
				return this._FileTypeId;
			}
			set
			{
				if ((this._FileTypeId != value))
				{
					this.OnFileTypeIdChanging(value);
					this.SendPropertyChanging();
					this._FileTypeId = value;
					this.SendPropertyChanged("FileTypeId");
					this.OnFileTypeIdChanged();
				}
			}
		}

		/// <summary>
		/// Links this spec to scripts whose ImportId equals this spec's ImportId, with this row as
		/// the one side. Until the spec is inserted and its identity value synced back, new scripts
		/// added here share its placeholder key of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinJournalFileImportSpec_FinJournalFileImportScript", Storage="_FinJournalFileImportScripts", ThisKey="ImportId", OtherKey="ImportId")]
		public EntitySet<FinJournalFileImportScript> FinJournalFileImportScripts
		{
			get
			{
				return this._FinJournalFileImportScripts;
			}
			set
			{
				// Assign copies the given scripts into the existing set instead of swapping the
				// reference. The set built in the constructor therefore stays in place with its
				// attach and detach callbacks, which still run for the scripts that are added and
				// removed.
				this._FinJournalFileImportScripts.Assign(value);
			}
		}

		/// <summary>
		/// LINQ to SQL subscribes here to snapshot original values before the first change. Other
		/// listeners receive the shared empty-name argument instead of a specific property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised once per real change with the property's name. Data-binding clients rely on it to
		/// refresh the matching display.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

        #region Partial Methods

		/// <summary>
		/// These partial method pairs let another part of this partial class hook into each setter.
		/// Under C# rules, a partial method declared without a body elsewhere is dropped along with
		/// every call to it, so unused hooks cost nothing at run time.
		/// </summary>
		partial void OnImportIdChanging(int value);

		partial void OnImportIdChanged();

		partial void OnImportNameChanging(string value);

		partial void OnImportNameChanged();

		/// <summary>
		/// The Changing hooks receive the incoming value while the field still holds the old one.
		/// That makes them the place where validation has to throw to stop an assignment.
		/// </summary>
		partial void OnImportTypeIdChanging(int value);

		partial void OnImportTypeIdChanged();

		partial void OnSourceFilePathChanging(string value);

		partial void OnSourceFilePathChanged();

		partial void OnQuotationMarksAsQualificationChanging(bool value);

		partial void OnQuotationMarksAsQualificationChanged();

		partial void OnReconciliationAccIdChanging(System.Nullable<int> value);

		partial void OnReconciliationAccIdChanged();

		partial void OnTirmTextChanging(bool value);

		partial void OnTirmTextChanged();

		partial void OnDropFirstLinesQtyChanging(System.Nullable<int> value);

		partial void OnDropFirstLinesQtyChanged();

		partial void OnFieldSeperatorChanging(string value);

		partial void OnFieldSeperatorChanged();

		partial void OnSpaceWidthSpecChanging(string value);

		partial void OnSpaceWidthSpecChanged();

		partial void OnScriptOnFileLoadChanging(string value);

		partial void OnScriptOnFileLoadChanged();

		partial void OnScriptBeforeIntoJournalChanging(string value);

		partial void OnScriptBeforeIntoJournalChanged();

		/// <summary>
		/// The numbered slots each get their own hook pair. An implementation for one slot does not
		/// affect the others.
		/// </summary>
		partial void OnField1IdChanging(System.Nullable<int> value);

		partial void OnField1IdChanged();

		partial void OnField2IdChanging(System.Nullable<int> value);

		partial void OnField2IdChanged();

		partial void OnField3IdChanging(System.Nullable<int> value);

		partial void OnField3IdChanged();

		partial void OnField4IdChanging(System.Nullable<int> value);

		partial void OnField4IdChanged();

		partial void OnField5IdChanging(System.Nullable<int> value);

		partial void OnField5IdChanged();

		partial void OnField6IdChanging(System.Nullable<int> value);

		partial void OnField6IdChanged();

		partial void OnField7IdChanging(System.Nullable<int> value);

		partial void OnField7IdChanged();

		partial void OnField8IdChanging(System.Nullable<int> value);

		partial void OnField8IdChanged();

		partial void OnField9IdChanging(System.Nullable<int> value);

		partial void OnField9IdChanged();

		partial void OnField10IdChanging(System.Nullable<int> value);

		partial void OnField10IdChanged();

		partial void OnField11IdChanging(System.Nullable<int> value);

		partial void OnField11IdChanged();

		partial void OnField12IdChanging(System.Nullable<int> value);

		partial void OnField12IdChanged();

		partial void OnField13IdChanging(System.Nullable<int> value);

		partial void OnField13IdChanged();

		partial void OnField14IdChanging(System.Nullable<int> value);

		partial void OnField14IdChanged();

		partial void OnField15IdChanging(System.Nullable<int> value);

		partial void OnField15IdChanged();

		partial void OnField16IdChanging(System.Nullable<int> value);

		partial void OnField16IdChanged();

		partial void OnField17IdChanging(System.Nullable<int> value);

		partial void OnField17IdChanged();

		partial void OnField18IdChanging(System.Nullable<int> value);

		partial void OnField18IdChanged();

		partial void OnField19IdChanging(System.Nullable<int> value);

		partial void OnField19IdChanged();

		partial void OnField20IdChanging(System.Nullable<int> value);

		partial void OnField20IdChanged();

		partial void OnField21IdChanging(System.Nullable<int> value);

		partial void OnField21IdChanged();

		partial void OnField22IdChanging(System.Nullable<int> value);

		partial void OnField22IdChanged();

		partial void OnField23IdChanging(System.Nullable<int> value);

		partial void OnField23IdChanged();

		partial void OnField24IdChanging(System.Nullable<int> value);

		partial void OnField24IdChanged();

		partial void OnField25IdChanging(System.Nullable<int> value);

		partial void OnField25IdChanged();

		/// <summary>
		/// Hooks for the string slots receive the raw string, which can be null or longer than the
		/// column limit, because no checks happen earlier in the setter.
		/// </summary>
		partial void OnFieldValue1Changing(string value);

		partial void OnFieldValue1Changed();

		partial void OnFieldValue2Changing(string value);

		partial void OnFieldValue2Changed();

		partial void OnFieldValue3Changing(string value);

		partial void OnFieldValue3Changed();

		partial void OnFieldValue4Changing(string value);

		partial void OnFieldValue4Changed();

		partial void OnFieldValue5Changing(string value);

		partial void OnFieldValue5Changed();

		partial void OnFieldValue6Changing(string value);

		partial void OnFieldValue6Changed();

		partial void OnFieldValue7Changing(string value);

		partial void OnFieldValue7Changed();

		partial void OnFieldValue8Changing(string value);

		partial void OnFieldValue8Changed();

		partial void OnFieldValue9Changing(string value);

		partial void OnFieldValue9Changed();

		partial void OnFieldValue10Changing(string value);

		partial void OnFieldValue10Changed();

		partial void OnFieldValue11Changing(string value);

		partial void OnFieldValue11Changed();

		partial void OnFieldValue12Changing(string value);

		partial void OnFieldValue12Changed();

		partial void OnFieldValue13Changing(string value);

		partial void OnFieldValue13Changed();

		partial void OnFieldValue14Changing(string value);

		partial void OnFieldValue14Changed();

		partial void OnFieldValue15Changing(string value);

		partial void OnFieldValue15Changed();

		partial void OnFieldValue16Changing(string value);

		partial void OnFieldValue16Changed();

		partial void OnFieldValue17Changing(string value);

		partial void OnFieldValue17Changed();

		partial void OnFieldValue18Changing(string value);

		partial void OnFieldValue18Changed();

		partial void OnFieldValue19Changing(string value);

		partial void OnFieldValue19Changed();

		partial void OnFieldValue20Changing(string value);

		partial void OnFieldValue20Changed();

		partial void OnFieldValue21Changing(string value);

		partial void OnFieldValue21Changed();

		partial void OnFieldValue22Changing(string value);

		partial void OnFieldValue22Changed();

		partial void OnFieldValue23Changing(string value);

		partial void OnFieldValue23Changed();

		partial void OnFieldValue24Changing(string value);

		partial void OnFieldValue24Changed();

		partial void OnFieldValue25Changing(string value);

		partial void OnFieldValue25Changed();

		/// <summary>
		/// Format hooks take nullable ints, so an implementation must handle null as well as any
		/// integer.
		/// </summary>
		partial void OnFormat1Changing(System.Nullable<int> value);

		partial void OnFormat1Changed();

		partial void OnFormat2Changing(System.Nullable<int> value);

		partial void OnFormat2Changed();

		partial void OnFormat3Changing(System.Nullable<int> value);

		partial void OnFormat3Changed();

		partial void OnFormat4Changing(System.Nullable<int> value);

		partial void OnFormat4Changed();

		partial void OnFormat5Changing(System.Nullable<int> value);

		partial void OnFormat5Changed();

		partial void OnFormat6Changing(System.Nullable<int> value);

		partial void OnFormat6Changed();

		partial void OnFormat7Changing(System.Nullable<int> value);

		partial void OnFormat7Changed();

		partial void OnFormat8Changing(System.Nullable<int> value);

		partial void OnFormat8Changed();

		partial void OnFormat9Changing(System.Nullable<int> value);

		partial void OnFormat9Changed();

		partial void OnFormat10Changing(System.Nullable<int> value);

		partial void OnFormat10Changed();

		partial void OnFormat11Changing(System.Nullable<int> value);

		partial void OnFormat11Changed();

		partial void OnFormat12Changing(System.Nullable<int> value);

		partial void OnFormat12Changed();

		partial void OnFormat13Changing(System.Nullable<int> value);

		partial void OnFormat13Changed();

		partial void OnFormat14Changing(System.Nullable<int> value);

		partial void OnFormat14Changed();

		partial void OnFormat15Changing(System.Nullable<int> value);

		partial void OnFormat15Changed();

		partial void OnFormat16Changing(System.Nullable<int> value);

		partial void OnFormat16Changed();

		partial void OnFormat17Changing(System.Nullable<int> value);

		partial void OnFormat17Changed();

		partial void OnFormat18Changing(System.Nullable<int> value);

		partial void OnFormat18Changed();

		partial void OnFormat19Changing(System.Nullable<int> value);

		partial void OnFormat19Changed();

		partial void OnFormat20Changing(System.Nullable<int> value);

		partial void OnFormat20Changed();

		partial void OnFormat21Changing(System.Nullable<int> value);

		partial void OnFormat21Changed();

		partial void OnFormat22Changing(System.Nullable<int> value);

		partial void OnFormat22Changed();

		partial void OnFormat23Changing(System.Nullable<int> value);

		partial void OnFormat23Changed();

		partial void OnFormat24Changing(System.Nullable<int> value);

		partial void OnFormat24Changed();

		partial void OnFormat25Changing(System.Nullable<int> value);

		partial void OnFormat25Changed();

		/// <summary>
		/// This is the last hook pair, the one used by the FileTypeId setter.
		/// </summary>
		partial void OnFileTypeIdChanging(System.Nullable<int> value);

		partial void OnFileTypeIdChanged();

        #endregion

		/// <summary>
		/// Called by every setter before its field write and by the script attach and detach
		/// callbacks. Being virtual, a subclass can override it, but it must still raise the event
		/// before the change for original values to be captured.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null. Skipping the call avoids a
			// NullReferenceException for an entity that is not attached to any change tracker.
			if ((this.PropertyChanging != null))
			{
				// The shared empty-name argument is passed every time, so listeners cannot learn
				// from it which property is changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Receives the exact property name from each setter. A misspelled name would still raise
		/// the event, but bound listeners would not match it.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is created for each call because it carries the property
				// name, unlike the shared Changing argument.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a script is added to the set, including through Assign. It announces a pending
		/// change on this spec and then points the script at this spec.
		/// </summary>
		private void attach_FinJournalFileImportScripts(FinJournalFileImportScript entity)
		{
			// Raised before the back-reference is set so that the change tracker records this
			// spec's state ahead of the relationship change.
			this.SendPropertyChanging();
			// Sets the script's side of the relationship. After this, the collection and the
			// script's reference agree that this spec is the parent.
			entity.FinJournalFileImportSpec = this;
		}

		/// <summary>
		/// Runs when a script is removed from the set, and mirrors the attach callback.
		/// </summary>
		private void detach_FinJournalFileImportScripts(FinJournalFileImportScript entity)
		{
			// As with attach, the pending change is announced before the relationship is altered.
			this.SendPropertyChanging();
			// Clears the script's reference to its spec. Removing a script from the collection
			// therefore leaves it with no parent set on the script's side.
			entity.FinJournalFileImportSpec = null;
		}
	}
}
