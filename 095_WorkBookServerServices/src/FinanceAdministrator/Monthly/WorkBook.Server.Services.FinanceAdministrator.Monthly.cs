/*
 * Maps each row of the dbo.FinJournalFileImportSpec table to an object that LINQ to SQL can load,
 * track and write back. Besides a handful of single columns (a key, a name, type ids, text and bit
 * settings, two NText script columns), it holds four numbered sets of 25 columns each. Every
 * mapped property has one setter path. Assigning the value already held does nothing; otherwise
 * the setter calls a Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name, then calls a Changed hook. Because of the Storage names,
 * rows read from the database fill the backing fields directly without running this path. The
 * hooks are partial methods with no body here, so their calls are dropped unless another part of
 * the class supplies one.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalFileImportSpec")]
	public partial class FinJournalFileImportSpec : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name is passed on every
		/// PropertyChanging raise, so no object is allocated per change. The cost is that a
		/// PropertyChanging handler cannot learn from the arguments which property is about to
		/// change; PropertyChanged gets the real name instead. Being static, this one instance is
		/// shared by all FinJournalFileImportSpec objects, so handlers must use the sender
		/// argument, not the arguments object, to tell them apart.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for ImportId. LINQ to SQL reads and writes it directly through the Storage
		/// name on the column. On a new object it stays 0 until an insert copies the
		/// database-assigned identity back.
		/// </summary>
		private int _ImportId;

		/// <summary>
		/// Backing field for ImportName, which ToString returns. It is null on a new object, and
		/// the column allows NULL, so null is a value to expect here.
		/// </summary>
		private string _ImportName;

		/// <summary>
		/// Backing field for ImportTypeId. The column is NOT NULL, so a new object that never sets
		/// it is inserted with the int default of 0.
		/// </summary>
		private int _ImportTypeId;

		/// <summary>
		/// Nullable because the FileTypeId column allows NULL; a value without HasValue is written
		/// as SQL NULL, not as 0.
		/// </summary>
		private System.Nullable<int> _FileTypeId;

		/// <summary>
		/// Backing field for FileType, mapped to nvarchar(50). The setter does no length check; the
		/// limit lives only in the column's DbType.
		/// </summary>
		private string _FileType;

		/// <summary>
		/// Backing field for SourceFilePath, at nvarchar(500) the widest bounded text column here;
		/// only the two NText script columns are wider.
		/// </summary>
		private string _SourceFilePath;

		/// <summary>
		/// Backing field for QuotationMarksAsQualification. A bool on a Bit NOT NULL column is
		/// never null, and a new object starts as false.
		/// </summary>
		private bool _QuotationMarksAsQualification;

		/// <summary>
		/// Backing field for ReconciliationAccId. A value without HasValue stands for a NULL
		/// column, and the setter's comparison treats two nulls as equal.
		/// </summary>
		private System.Nullable<int> _ReconciliationAccId;

		/// <summary>
		/// Backing field for TirmText, a Bit NOT NULL column; a new object starts as false.
		/// </summary>
		private bool _TirmText;

		/// <summary>
		/// Backing field for DropFirstLinesQty. The class keeps null apart from 0 and the setter
		/// puts no range on the number, so a negative value is stored as given.
		/// </summary>
		private System.Nullable<int> _DropFirstLinesQty;

		/// <summary>
		/// Backing field for FieldSeperator, nvarchar(50). Being a string rather than a char, it
		/// can hold several characters, an empty string or null, and each is stored as given.
		/// </summary>
		private string _FieldSeperator;

		/// <summary>
		/// Backing field for SpaceWidthSpec, nvarchar(50); the class stores the text without
		/// splitting or parsing it.
		/// </summary>
		private string _SpaceWidthSpec;

		/// <summary>
		/// Backing field for ScriptOnFileLoad, mapped to NText; this class only stores the text and
		/// never runs or checks it.
		/// </summary>
		private string _ScriptOnFileLoad;

		/// <summary>
		/// Backing field for ScriptBeforeIntoJournal, also NText, and like ScriptOnFileLoad left
		/// out of update conflict checks by its column attribute.
		/// </summary>
		private string _ScriptBeforeIntoJournal;

		/// <summary>
		/// First of 25 nullable int backing fields, _Field1Id to _Field25Id, each mapped to its own
		/// nullable Int column. The number in the name is the only link to the same-numbered
		/// members of the other three sets; no code here ties them together.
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

		/// <summary>
		/// Last of the id fields. Nothing in the class is indexed by number, so a 26th slot would
		/// need a new field, property, column attribute and pair of hooks.
		/// </summary>
		private System.Nullable<int> _Field25Id;

		/// <summary>
		/// First of 25 string backing fields, _FieldValue1 to _FieldValue25, each mapped to an
		/// nvarchar(30) column that allows NULL.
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
		/// First of 25 nullable int backing fields, _Format1 to _Format25, each mapped to a
		/// nullable Int column; the class gives no meaning to the numbers they hold.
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
		/// First of 25 string backing fields, _Field1 to _Field25, each mapped to nvarchar(25),
		/// five characters narrower than the FieldValue columns.
		/// </summary>
		private string _Field1;

		private string _Field2;

		private string _Field3;

		private string _Field4;

		private string _Field5;

		private string _Field6;

		private string _Field7;

		private string _Field8;

		private string _Field9;

		private string _Field10;

		private string _Field11;

		private string _Field12;

		private string _Field13;

		private string _Field14;

		private string _Field15;

		private string _Field16;

		private string _Field17;

		private string _Field18;

		private string _Field19;

		private string _Field20;

		private string _Field21;

		private string _Field22;

		private string _Field23;

		private string _Field24;

		/// <summary>
		/// Last of the Field strings. Like all 25 of them it starts null on a new object and goes
		/// to the database as NULL unless set.
		/// </summary>
		private string _Field25;

		/// <summary>
		/// Parameterless constructor; LINQ to SQL needs one to create objects for rows it loads. It
		/// sets no field, so every column starts at its type default until it is assigned or
		/// loaded.
		/// </summary>
		public FinJournalFileImportSpec()
		{
			// Runs the OnCreated hook, the one place where another part of this partial class can
			// run code for each new object. With no body supplied, C# removes the call.
			OnCreated();
		}

		/// <summary>
		/// ImportId is the primary key and an identity column. IsDbGenerated keeps LINQ to SQL from
		/// sending it on insert, and AutoSync.OnInsert reads the assigned value back after the
		/// insert, so the key changes from 0 to the new value once SubmitChanges has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ImportId
		{
			// Returns the stored key, which is 0 on a new object until its row is inserted.
			get
			{
				return this._ImportId;
			}
			// Values loaded from rows go straight into _ImportId through Storage and do not pass
			// through this setter; only code that assigns the property does.
			set
			{
				// Equality guard used by every setter in the class: assigning the value already
				// held returns at once, so no hook runs and no event fires. For example, an
				// ImportId of 7 set to 7 again does nothing, while setting it to 8 runs all five
				// steps below.
				if ((this._ImportId != value))
				{
					// The Changing hook runs first. It gets the incoming value while the field
					// still holds the old one, so an implementation can compare both or throw to
					// reject the value. If it throws, nothing below runs, the field keeps its old
					// value and neither event is raised.
					this.OnImportIdChanging(value);
					// PropertyChanging has to go out before the store, because a listener such as
					// the LINQ to SQL change tracker can record the old value only while the field
					// still holds it. It carries the shared empty-name arguments, not the name
					// ImportId.
					this.SendPropertyChanging();
					// Stores the new key; any handler that runs after this point reads the new
					// value through the getter.
					this._ImportId = value;
					// PropertyChanged carries the literal "ImportId", which must match the
					// property name exactly for listeners that react by name. Renaming the
					// property without changing this string leaves those listeners unaware of the
					// change.
					this.SendPropertyChanged("ImportId");
					// The Changed hook runs last, after both events, so it sees the new value and
					// any state the event handlers changed.
					this.OnImportIdChanged();
				}
			}
		}

		/// <summary>
		/// ImportName maps to NVarChar(255) and allows NULL. ToString returns it, so this is the
		/// text shown wherever the object is displayed through ToString, such as the debugger.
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
				// String != compares contents, not references, so assigning an equal copy of the
				// current name raises nothing. Null and the empty string are different values, so
				// changing one to the other does notify.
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
		/// ImportTypeId is a plain int on an Int NOT NULL column, so it can never carry NULL; 0 is
		/// a real value here and is what an unset new object sends.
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
				// An int compared with an int: only a different number passes this guard, so
				// writing 0 over a default 0 raises nothing.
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
		/// FileTypeId is a nullable Int, separate from the FileType text column. The class keeps
		/// the two independent and never fills one from the other.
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
				// With nullable ints, != is lifted. Null against null is false, so the setter does
				// nothing; null against 3 is true, so it notifies; 3 against 3 is false. The same
				// rule holds for every Nullable<int> setter in the class.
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
		/// FileType is free text in nvarchar(50); nothing here checks it against FileTypeId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileType", DbType="nvarchar(50)")]
		public string FileType
		{
			get
			{
				return this._FileType;
			}
			set
			{
				if ((this._FileType != value))
				{
					this.OnFileTypeChanging(value);
					this.SendPropertyChanging();
					this._FileType = value;
					this.SendPropertyChanged("FileType");
					this.OnFileTypeChanged();
				}
			}
		}

		/// <summary>
		/// SourceFilePath holds up to 500 characters in the database. The setter stores the text as
		/// given; it does not check that the text names an existing file or normalise it.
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
		/// QuotationMarksAsQualification is a non-nullable bit, so only true and false ever reach
		/// the database.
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
		/// ReconciliationAccId carries no association attribute, so the class exposes only the raw
		/// nullable id, not a related object.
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
		/// The column attribute has no Name, so LINQ to SQL takes the column name from the
		/// property. Renaming TirmText would therefore also change the column it maps to, as well
		/// as the name sent in PropertyChanged.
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
		/// DropFirstLinesQty is a nullable Int, and null and 0 are distinct values here. Moving
		/// between them raises both events, because the lifted comparison checks HasValue as well
		/// as the number.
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
				// For example, going from null to 0 notifies because null != 0 is true, going from
				// 2 to -1 notifies and is stored unchecked, and setting 2 over 2 is skipped.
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
		/// Like TirmText, FieldSeperator has no Name on its column attribute, so the column name is
		/// taken from this exact spelling; the value is limited to nvarchar(50) by the column only.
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
		/// SpaceWidthSpec is kept as text of up to 50 characters; the class never splits or reads
		/// it.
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
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency check on
		/// update. SQL Server cannot compare ntext values with =, and the default check compares
		/// each column's original value. A concurrent edit to only this column is therefore not
		/// detected, and if this object also changed it, SubmitChanges writes over the other edit.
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
		/// ScriptBeforeIntoJournal has the same NText mapping and UpdateCheck.Never as
		/// ScriptOnFileLoad, for the same reason. Every other column in the class keeps the default
		/// check, so another user's change to any of them makes SubmitChanges report a conflict
		/// instead of overwriting it.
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
		/// Field1Id opens the run of 25 nullable Int columns, Field1Id to Field25Id. Each has its
		/// own backing field, hooks and PropertyChanged name, and nothing in this class reaches
		/// them by index.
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

		/// <summary>
		/// Field13Id follows the same shape. To add or renumber a column, the field, the Storage
		/// name, the hook names and this PropertyChanged string must all be changed together,
		/// because nothing keeps them in step.
		/// </summary>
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
		/// Field25Id closes the id set. The Storage name "_Field25Id" must match the field name
		/// exactly, or LINQ to SQL cannot map the column.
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
		/// FieldValue1 opens 25 nullable nvarchar(30) columns. The setter accepts a string of any
		/// length; the 30-character bound belongs only to the column.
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

		/// <summary>
		/// Each FieldValue property has its own OnFieldValueNChanging and OnFieldValueNChanged
		/// pair, so a hook implemented for FieldValue13 affects no other number.
		/// </summary>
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
		/// FieldValue25 ends that set. Like the others it takes part in the update conflict check,
		/// so another user's change to it makes the next update of this object's row conflict.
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
		/// Format1 opens 25 nullable Int columns; the class stores the numbers as given and
		/// attaches no range or meaning to them.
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

		/// <summary>
		/// For Format13 and its neighbours, the lifted != tells null apart from any number, so
		/// clearing a set value to null notifies like any other change.
		/// </summary>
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
		/// Format25 closes the format set; as with every nullable column here, a value without
		/// HasValue is sent as SQL NULL on insert and update.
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
		/// Field1 opens 25 string columns of nvarchar(25). Despite the shared prefix, these are
		/// separate members from the Field1Id to Field25Id ints, each with its own backing field
		/// and hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field1", DbType="nvarchar(25)")]
		public string Field1
		{
			get
			{
				return this._Field1;
			}
			set
			{
				if ((this._Field1 != value))
				{
					this.OnField1Changing(value);
					this.SendPropertyChanging();
					this._Field1 = value;
					this.SendPropertyChanged("Field1");
					this.OnField1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field2", DbType="nvarchar(25)")]
		public string Field2
		{
			get
			{
				return this._Field2;
			}
			set
			{
				if ((this._Field2 != value))
				{
					this.OnField2Changing(value);
					this.SendPropertyChanging();
					this._Field2 = value;
					this.SendPropertyChanged("Field2");
					this.OnField2Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field3", DbType="nvarchar(25)")]
		public string Field3
		{
			get
			{
				return this._Field3;
			}
			set
			{
				if ((this._Field3 != value))
				{
					this.OnField3Changing(value);
					this.SendPropertyChanging();
					this._Field3 = value;
					this.SendPropertyChanged("Field3");
					this.OnField3Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field4", DbType="nvarchar(25)")]
		public string Field4
		{
			get
			{
				return this._Field4;
			}
			set
			{
				if ((this._Field4 != value))
				{
					this.OnField4Changing(value);
					this.SendPropertyChanging();
					this._Field4 = value;
					this.SendPropertyChanged("Field4");
					this.OnField4Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field5", DbType="nvarchar(25)")]
		public string Field5
		{
			get
			{
				return this._Field5;
			}
			set
			{
				if ((this._Field5 != value))
				{
					this.OnField5Changing(value);
					this.SendPropertyChanging();
					this._Field5 = value;
					this.SendPropertyChanged("Field5");
					this.OnField5Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field6", DbType="nvarchar(25)")]
		public string Field6
		{
			get
			{
				return this._Field6;
			}
			set
			{
				if ((this._Field6 != value))
				{
					this.OnField6Changing(value);
					this.SendPropertyChanging();
					this._Field6 = value;
					this.SendPropertyChanged("Field6");
					this.OnField6Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field7", DbType="nvarchar(25)")]
		public string Field7
		{
			get
			{
				return this._Field7;
			}
			set
			{
				if ((this._Field7 != value))
				{
					this.OnField7Changing(value);
					this.SendPropertyChanging();
					this._Field7 = value;
					this.SendPropertyChanged("Field7");
					this.OnField7Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field8", DbType="nvarchar(25)")]
		public string Field8
		{
			get
			{
				return this._Field8;
			}
			set
			{
				if ((this._Field8 != value))
				{
					this.OnField8Changing(value);
					this.SendPropertyChanging();
					this._Field8 = value;
					this.SendPropertyChanged("Field8");
					this.OnField8Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field9", DbType="nvarchar(25)")]
		public string Field9
		{
			get
			{
				return this._Field9;
			}
			set
			{
				if ((this._Field9 != value))
				{
					this.OnField9Changing(value);
					this.SendPropertyChanging();
					this._Field9 = value;
					this.SendPropertyChanged("Field9");
					this.OnField9Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field10", DbType="nvarchar(25)")]
		public string Field10
		{
			get
			{
				return this._Field10;
			}
			set
			{
				if ((this._Field10 != value))
				{
					this.OnField10Changing(value);
					this.SendPropertyChanging();
					this._Field10 = value;
					this.SendPropertyChanged("Field10");
					this.OnField10Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field11", DbType="nvarchar(25)")]
		public string Field11
		{
			get
			{
				return this._Field11;
			}
			set
			{
				if ((this._Field11 != value))
				{
					this.OnField11Changing(value);
					this.SendPropertyChanging();
					this._Field11 = value;
					this.SendPropertyChanged("Field11");
					this.OnField11Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field12", DbType="nvarchar(25)")]
		public string Field12
		{
			get
			{
				return this._Field12;
			}
			set
			{
				if ((this._Field12 != value))
				{
					this.OnField12Changing(value);
					this.SendPropertyChanging();
					this._Field12 = value;
					this.SendPropertyChanged("Field12");
					this.OnField12Changed();
				}
			}
		}

		/// <summary>
		/// Field13 raises PropertyChanged with the name "Field13", so a listener watching Field13
		/// is not told when Field13Id changes, and the reverse holds too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field13", DbType="nvarchar(25)")]
		public string Field13
		{
			get
			{
				return this._Field13;
			}
			set
			{
				if ((this._Field13 != value))
				{
					this.OnField13Changing(value);
					this.SendPropertyChanging();
					this._Field13 = value;
					this.SendPropertyChanged("Field13");
					this.OnField13Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field14", DbType="nvarchar(25)")]
		public string Field14
		{
			get
			{
				return this._Field14;
			}
			set
			{
				if ((this._Field14 != value))
				{
					this.OnField14Changing(value);
					this.SendPropertyChanging();
					this._Field14 = value;
					this.SendPropertyChanged("Field14");
					this.OnField14Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field15", DbType="nvarchar(25)")]
		public string Field15
		{
			get
			{
				return this._Field15;
			}
			set
			{
				if ((this._Field15 != value))
				{
					this.OnField15Changing(value);
					this.SendPropertyChanging();
					this._Field15 = value;
					this.SendPropertyChanged("Field15");
					this.OnField15Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field16", DbType="nvarchar(25)")]
		public string Field16
		{
			get
			{
				return this._Field16;
			}
			set
			{
				if ((this._Field16 != value))
				{
					this.OnField16Changing(value);
					this.SendPropertyChanging();
					this._Field16 = value;
					this.SendPropertyChanged("Field16");
					this.OnField16Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field17", DbType="nvarchar(25)")]
		public string Field17
		{
			get
			{
				return this._Field17;
			}
			set
			{
				if ((this._Field17 != value))
				{
					this.OnField17Changing(value);
					this.SendPropertyChanging();
					this._Field17 = value;
					this.SendPropertyChanged("Field17");
					this.OnField17Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field18", DbType="nvarchar(25)")]
		public string Field18
		{
			get
			{
				return this._Field18;
			}
			set
			{
				if ((this._Field18 != value))
				{
					this.OnField18Changing(value);
					this.SendPropertyChanging();
					this._Field18 = value;
					this.SendPropertyChanged("Field18");
					this.OnField18Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field19", DbType="nvarchar(25)")]
		public string Field19
		{
			get
			{
				return this._Field19;
			}
			set
			{
				if ((this._Field19 != value))
				{
					this.OnField19Changing(value);
					this.SendPropertyChanging();
					this._Field19 = value;
					this.SendPropertyChanged("Field19");
					this.OnField19Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field20", DbType="nvarchar(25)")]
		public string Field20
		{
			get
			{
				return this._Field20;
			}
			set
			{
				if ((this._Field20 != value))
				{
					this.OnField20Changing(value);
					this.SendPropertyChanging();
					this._Field20 = value;
					this.SendPropertyChanged("Field20");
					this.OnField20Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field21", DbType="nvarchar(25)")]
		public string Field21
		{
			get
			{
				return this._Field21;
			}
			set
			{
				if ((this._Field21 != value))
				{
					this.OnField21Changing(value);
					this.SendPropertyChanging();
					this._Field21 = value;
					this.SendPropertyChanged("Field21");
					this.OnField21Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field22", DbType="nvarchar(25)")]
		public string Field22
		{
			get
			{
				return this._Field22;
			}
			set
			{
				if ((this._Field22 != value))
				{
					this.OnField22Changing(value);
					this.SendPropertyChanging();
					this._Field22 = value;
					this.SendPropertyChanged("Field22");
					this.OnField22Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field23", DbType="nvarchar(25)")]
		public string Field23
		{
			get
			{
				return this._Field23;
			}
			set
			{
				if ((this._Field23 != value))
				{
					this.OnField23Changing(value);
					this.SendPropertyChanging();
					this._Field23 = value;
					this.SendPropertyChanged("Field23");
					this.OnField23Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field24", DbType="nvarchar(25)")]
		public string Field24
		{
			get
			{
				return this._Field24;
			}
			set
			{
				if ((this._Field24 != value))
				{
					this.OnField24Changing(value);
					this.SendPropertyChanging();
					this._Field24 = value;
					this.SendPropertyChanged("Field24");
					this.OnField24Changed();
				}
			}
		}

		/// <summary>
		/// Field25 is the last mapped column; the members after it are the notification methods and
		/// hooks that every setter above calls.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field25", DbType="nvarchar(25)")]
		public string Field25
		{
			get
			{
				return this._Field25;
			}
			set
			{
				if ((this._Field25 != value))
				{
					this.OnField25Changing(value);
					this.SendPropertyChanging();
					this._Field25 = value;
					this.SendPropertyChanged("Field25");
					this.OnField25Changed();
				}
			}
		}

		/// <summary>
		/// Raised through SendPropertyChanging before each real change. Because of the shared
		/// arguments, its PropertyName is always the empty string.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised through SendPropertyChanged after each real change, carrying the changed
		/// property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can change or add to how the before-change event is raised.
		/// Every setter calls it after its Changing hook and before the store.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event field is null, and this check skips the call rather
			// than invoking a null delegate.
			if ((this.PropertyChanging != null))
			{
				// Passes this object as sender and the shared empty-name arguments; a handler that
				// needs the property name has to wait for PropertyChanged.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Virtual like SendPropertyChanging. It receives the name literal from each setter and is
		/// the only method that builds PropertyChangedEventArgs.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Builds fresh arguments on each call, since unlike the changing case each raise
				// carries a different name. Whatever string a setter passes, even a misspelled
				// one, reaches every listener unchanged.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Returns ImportName and no other column. The result may be null on an object whose name
		/// is unset, so callers that concatenate or display it should expect null, not a type name.
		/// </summary>
		public override string ToString()
		{
			return this.ImportName;
		}

		/// <summary>
		/// Partial hook called once from the constructor; with no implementing part, C# removes
		/// both the declaration and the call.
		/// </summary>
		partial void OnCreated();

		/// <summary>
		/// Each column has a Changing hook that takes the incoming value, typed like the property,
		/// and a parameterless Changed hook. The setter stores value after the Changing hook
		/// returns, so an implementation can observe the value, throw or touch other state, but
		/// cannot swap in a different value.
		/// </summary>
		partial void OnImportIdChanging(int value);

		/// <summary>
		/// Runs after PropertyChanged. When no part implements these hooks, their calls and the
		/// evaluation of their arguments vanish, so the declarations cost nothing at run time.
		/// </summary>
		partial void OnImportIdChanged();

		partial void OnImportNameChanging(string value);

		partial void OnImportNameChanged();

		partial void OnImportTypeIdChanging(int value);

		partial void OnImportTypeIdChanged();

		partial void OnFileTypeIdChanging(System.Nullable<int> value);

		partial void OnFileTypeIdChanged();

		partial void OnFileTypeChanging(string value);

		partial void OnFileTypeChanged();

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
		/// Hooks for Field1Id to Field25Id take Nullable&lt;int&gt;, so an implementation must
		/// handle an incoming value without HasValue.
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
		/// Hooks for FieldValue1 to FieldValue25 take a string that may be null or longer than the
		/// column allows.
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
		/// Format hooks take Nullable&lt;int&gt;, like the Field id hooks, and run in the same
		/// order within their setters.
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
		/// Hooks for Field1 to Field25 take a string. An implementation that throws here stops the
		/// assignment, keeping the old value and raising no event.
		/// </summary>
		partial void OnField1Changing(string value);

		partial void OnField1Changed();

		partial void OnField2Changing(string value);

		partial void OnField2Changed();

		partial void OnField3Changing(string value);

		partial void OnField3Changed();

		partial void OnField4Changing(string value);

		partial void OnField4Changed();

		partial void OnField5Changing(string value);

		partial void OnField5Changed();

		partial void OnField6Changing(string value);

		partial void OnField6Changed();

		partial void OnField7Changing(string value);

		partial void OnField7Changed();

		partial void OnField8Changing(string value);

		partial void OnField8Changed();

		partial void OnField9Changing(string value);

		partial void OnField9Changed();

		partial void OnField10Changing(string value);

		partial void OnField10Changed();

		partial void OnField11Changing(string value);

		partial void OnField11Changed();

		partial void OnField12Changing(string value);

		partial void OnField12Changed();

		partial void OnField13Changing(string value);

		partial void OnField13Changed();

		partial void OnField14Changing(string value);

		partial void OnField14Changed();

		partial void OnField15Changing(string value);

		partial void OnField15Changed();

		partial void OnField16Changing(string value);

		partial void OnField16Changed();

		partial void OnField17Changing(string value);

		partial void OnField17Changed();

		partial void OnField18Changing(string value);

		partial void OnField18Changed();

		partial void OnField19Changing(string value);

		partial void OnField19Changed();

		partial void OnField20Changing(string value);

		partial void OnField20Changed();

		partial void OnField21Changing(string value);

		partial void OnField21Changed();

		partial void OnField22Changing(string value);

		partial void OnField22Changed();

		partial void OnField23Changing(string value);

		partial void OnField23Changed();

		partial void OnField24Changing(string value);

		partial void OnField24Changed();

		partial void OnField25Changing(string value);

		/// <summary>
		/// Last hook declaration. Other parts of the partial class may add members, including
		/// bodies for any of these hooks.
		/// </summary>
		partial void OnField25Changed();
	}
}
#pragma warning restore 1591
