/*
 * Maps one row of the dbo.FinJournalFileImportSpec table to an object through LINQ to SQL
 * attributes. The row holds an import's name, type, source-file settings, two script texts and 25
 * numbered slots, each with a field id, a field value and a format. Every column setter follows
 * one pattern: compare with the stored field, raise PropertyChanging with a shared empty-name
 * argument, store, then raise PropertyChanged with the property name, so a DataContext can track
 * edits and bindings can refresh. Child FinJournalFileImportScript rows are reached through an
 * EntitySet keyed on ImportId, whose attach and detach callbacks keep each child's back-reference
 * current. A nested metadata class, linked by MetadataType, marks that child collection with
 * Include for the domain service layer.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalFileImportSpec")]
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(FinJournalFileImportSpec.FinJournalFileImportSpecMetadata))]
	public class FinJournalFileImportSpec : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notification in this class. The empty name tells
		/// listeners the object is about to change without saying which property, so one instance
		/// serves all setters and nothing is allocated per edit. A LINQ to SQL DataContext only
		/// needs this signal to copy the entity's original values before the first edit, so the
		/// missing name costs it nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the identity key. On a new object it is 0 unless set, and it gets its
		/// real value only after an insert is submitted and synced back (see the ImportId mapping).
		/// </summary>
		private int _ImportId;
		
		private string _ImportName;
		
		private int _ImportTypeId;
		
		private string _FileType;
		
		private string _SourceFilePath;
		
		/// <summary>
		/// Default false on a new object, and that false is what reaches the NOT NULL bit column
		/// unless the property is set.
		/// </summary>
		private bool _QuotationMarksAsQualification;
		
		/// <summary>
		/// Null here is written as NULL to the nullable Int column; any value, including 0, is
		/// written as that number.
		/// </summary>
		private System.Nullable<int> _ReconciliationAccId;
		
		/// <summary>
		/// Backs TirmText, mapped to a NOT NULL bit column like _QuotationMarksAsQualification, so
		/// it can never hold a database NULL.
		/// </summary>
		private bool _TirmText;
		
		/// <summary>
		/// Nullable, so "no value" (null) and 0 stay distinct all the way to the database.
		/// </summary>
		private System.Nullable<int> _DropFirstLinesQty;
		
		private string _FieldSeperator;
		
		private string _SpaceWidthSpec;
		
		private string _ScriptOnFileLoad;
		
		private string _ScriptBeforeIntoJournal;
		
		/// <summary>
		/// Slots 1 to 25 are kept in three parallel groups: _FieldNId, _FieldValueN and _FormatN.
		/// Nothing in this class ties a slot's three values together beyond the shared number.
		/// There is no indexer, so code that walks the slots must name each property in turn.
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
		/// Text values for slots 1 to 25; each maps to a VarChar(30) column (see FieldValue1).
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
		/// Integer formats for slots 1 to 25, each nullable and mapped to a nullable Int column.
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
		/// Child scripts of this spec. The instance is created once in the constructor and is never
		/// replaced, because the public setter copies into it with Assign instead of swapping the
		/// reference.
		/// </summary>
		private EntitySet<FinJournalFileImportScript> _FinJournalFileImportScripts;

		/// <summary>
		/// Builds the child collection with two callbacks that EntitySet invokes whenever a script
		/// is added to or removed from it. These callbacks are the only place the child's
		/// back-reference is kept in step with the collection.
		/// </summary>
		public FinJournalFileImportSpec()
		{
			// Without these callbacks, adding a script to FinJournalFileImportScripts would leave
			// its FinJournalFileImportSpec property unset, and the DataContext would see the
			// collection and the child disagree on the relationship.
			this._FinJournalFileImportScripts = new EntitySet<FinJournalFileImportScript>(new Action<FinJournalFileImportScript>(this.attach_FinJournalFileImportScripts), new Action<FinJournalFileImportScript>(this.detach_FinJournalFileImportScripts));
		}

		/// <summary>
		/// Identity primary key. IsDbGenerated keeps it out of the INSERT, and AutoSync.OnInsert
		/// makes LINQ to SQL read the new identity back into _ImportId once the insert runs.
		/// Because Storage names the field, loading and syncing write the field directly and raise
		/// no change events; only calls to this setter do.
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
				// Skips both events when the value is unchanged, so assigning the same number
				// twice does not mark the entity as modified. For example, setting 5 when 5 is
				// already stored does nothing.
				if ((this._ImportId != value))
				{
					// Must come before the write: listeners such as the change tracker copy the
					// current state here, and raising it after the assignment would capture the
					// new value as the original.
					this.SendPropertyChanging();
					this._ImportId = value;
					// The name string must match the property name exactly; bindings use it to
					// decide which property to refresh.
					this.SendPropertyChanged("ImportId");
				}
			}
		}
		
		/// <summary>
		/// The 255-character limit of the NVarChar column is not checked in this setter. A longer
		/// name is stored in memory and is only rejected by the database when the changes are
		/// submitted.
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
					this.SendPropertyChanging();
					this._ImportName = value;
					this.SendPropertyChanged("ImportName");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL mapped to a non-nullable int, so a spec that never sets it is written with
		/// ImportTypeId 0 rather than NULL.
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
					this.SendPropertyChanging();
					this._ImportTypeId = value;
					this.SendPropertyChanged("ImportTypeId");
				}
			}
		}
		
		/// <summary>
		/// VarChar, not NVarChar: the column is non-Unicode, so characters outside the database's
		/// code page may not round-trip. The 50-character limit is likewise left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileType", DbType="VarChar(50)")]
		public string FileType
		{
			get
			{
				return this._FileType;
			}
			set
			{
				// String != compares values ordinally. Two distinct instances with the same text
				// count as equal and raise nothing, while "ab" and "AB" count as different and
				// raise both events.
				if ((this._FileType != value))
				{
					this.SendPropertyChanging();
					this._FileType = value;
					this.SendPropertyChanged("FileType");
				}
			}
		}
		
		/// <summary>
		/// Held as plain text up to 500 characters in a VarChar column; this class neither parses
		/// nor checks the path.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceFilePath", DbType="VarChar(500)")]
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
					this.SendPropertyChanging();
					this._SourceFilePath = value;
					this.SendPropertyChanged("SourceFilePath");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bool over a Bit NOT NULL column; false is a real stored value, not "unset".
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
					this.SendPropertyChanging();
					this._QuotationMarksAsQualification = value;
					this.SendPropertyChanged("QuotationMarksAsQualification");
				}
			}
		}
		
		/// <summary>
		/// Optional account reference; null is stored as NULL and means no account is set.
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
				// Lifted comparison on Nullable<int>: null against null counts as equal, so no
				// events fire. Null against 7, or 7 against null, counts as different and raises
				// both events.
				if ((this._ReconciliationAccId != value))
				{
					this.SendPropertyChanging();
					this._ReconciliationAccId = value;
					this.SendPropertyChanged("ReconciliationAccId");
				}
			}
		}
		
		/// <summary>
		/// Maps the TirmText bit column; the odd spelling is part of both the column name and the
		/// change-notification name, so renaming either side alone breaks the mapping or the
		/// bindings.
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
					this.SendPropertyChanging();
					this._TirmText = value;
					this.SendPropertyChanged("TirmText");
				}
			}
		}
		
		/// <summary>
		/// Null and 0 are different here. Setting 0 on a null value raises both events and later
		/// writes 0, not NULL, to the column.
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
					this.SendPropertyChanging();
					this._DropFirstLinesQty = value;
					this.SendPropertyChanged("DropFirstLinesQty");
				}
			}
		}
		
		/// <summary>
		/// The separator is kept as a string of up to 50 characters, so it is not limited to a
		/// single character; nothing here interprets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldSeperator", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._FieldSeperator = value;
					this.SendPropertyChanged("FieldSeperator");
				}
			}
		}
		
		/// <summary>
		/// Stored as free text of up to 50 characters; no format is imposed or parsed in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpaceWidthSpec", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._SpaceWidthSpec = value;
					this.SendPropertyChanged("SpaceWidthSpec");
				}
			}
		}
		
		/// <summary>
		/// NText cannot be compared with = in SQL, so UpdateCheck.Never leaves this column out of
		/// the optimistic-concurrency WHERE clause on update. If two contexts edit this script
		/// concurrently, the later submit overwrites the earlier one without a conflict being
		/// detected.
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
					this.SendPropertyChanging();
					this._ScriptOnFileLoad = value;
					this.SendPropertyChanged("ScriptOnFileLoad");
				}
			}
		}
		
		/// <summary>
		/// Neither script column takes part in the update check, but every other column uses the
		/// default check, because no member is marked as a version. So an edit made only to this
		/// script still sends an UPDATE whose WHERE clause compares the other columns' original
		/// values, and a concurrent change to any of them raises a conflict.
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
					this.SendPropertyChanging();
					this._ScriptBeforeIntoJournal = value;
					this.SendPropertyChanged("ScriptBeforeIntoJournal");
				}
			}
		}
		
		/// <summary>
		/// Id for slot 1, stored as a nullable Int column. Field2Id to Field25Id repeat this
		/// mapping with only the number changed in the storage field, the column and the
		/// notification name.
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
					// Raised even when the change is from null to a value, since the lifted !=
					// reports null and 3 as different.
					this.SendPropertyChanging();
					this._Field1Id = value;
					// The notification name carries the slot number, so a binding on Field1Id is
					// not refreshed by changes to any other slot.
					this.SendPropertyChanged("Field1Id");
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
					this.SendPropertyChanging();
					this._Field2Id = value;
					this.SendPropertyChanged("Field2Id");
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
					this.SendPropertyChanging();
					this._Field3Id = value;
					this.SendPropertyChanged("Field3Id");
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
					this.SendPropertyChanging();
					this._Field4Id = value;
					this.SendPropertyChanged("Field4Id");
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
					this.SendPropertyChanging();
					this._Field5Id = value;
					this.SendPropertyChanged("Field5Id");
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
					this.SendPropertyChanging();
					this._Field6Id = value;
					this.SendPropertyChanged("Field6Id");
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
					this.SendPropertyChanging();
					this._Field7Id = value;
					this.SendPropertyChanged("Field7Id");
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
					this.SendPropertyChanging();
					this._Field8Id = value;
					this.SendPropertyChanged("Field8Id");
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
					this.SendPropertyChanging();
					this._Field9Id = value;
					this.SendPropertyChanged("Field9Id");
				}
			}
		}
		
		/// <summary>
		/// From slot 10 the number has two digits. The Storage string must name _Field10Id exactly,
		/// because LINQ to SQL looks the field up by that name and a mismatch fails when the
		/// mapping is read.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Field10Id = value;
					this.SendPropertyChanged("Field10Id");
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
					this.SendPropertyChanging();
					this._Field11Id = value;
					this.SendPropertyChanged("Field11Id");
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
					this.SendPropertyChanging();
					this._Field12Id = value;
					this.SendPropertyChanged("Field12Id");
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
					this.SendPropertyChanging();
					this._Field13Id = value;
					this.SendPropertyChanged("Field13Id");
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
					this.SendPropertyChanging();
					this._Field14Id = value;
					this.SendPropertyChanged("Field14Id");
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
					this.SendPropertyChanging();
					this._Field15Id = value;
					this.SendPropertyChanged("Field15Id");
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
					this.SendPropertyChanging();
					this._Field16Id = value;
					this.SendPropertyChanged("Field16Id");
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
					this.SendPropertyChanging();
					this._Field17Id = value;
					this.SendPropertyChanged("Field17Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field18Id", DbType="Int")]
		public System.Nullable<int> Field18Id
		{
			// Same comparison as the other Id slots: an unchanged value, including null to null,
			// leaves the entity unmodified.
			get
			{
				return this._Field18Id;
			}
			set
			{
				if ((this._Field18Id != value))
				{
					this.SendPropertyChanging();
					this._Field18Id = value;
					this.SendPropertyChanged("Field18Id");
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
					this.SendPropertyChanging();
					this._Field19Id = value;
					this.SendPropertyChanged("Field19Id");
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
					this.SendPropertyChanging();
					this._Field20Id = value;
					this.SendPropertyChanged("Field20Id");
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
					this.SendPropertyChanging();
					this._Field21Id = value;
					this.SendPropertyChanged("Field21Id");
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
					this.SendPropertyChanging();
					this._Field22Id = value;
					this.SendPropertyChanged("Field22Id");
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
					this.SendPropertyChanging();
					this._Field23Id = value;
					this.SendPropertyChanged("Field23Id");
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
					this.SendPropertyChanging();
					this._Field24Id = value;
					this.SendPropertyChanged("Field24Id");
				}
			}
		}
		
		/// <summary>
		/// Last Id slot. 25 is a fixed upper bound, and another slot would need its own field,
		/// column mapping, property and metadata entry.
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
					this.SendPropertyChanging();
					this._Field25Id = value;
					this.SendPropertyChanged("Field25Id");
				}
			}
		}
		
		/// <summary>
		/// Text for slot 1, limited to 30 characters by the VarChar(30) column. A 31-character
		/// value passes this setter and is only refused by the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue1", DbType="VarChar(30)")]
		public string FieldValue1
		{
			get
			{
				return this._FieldValue1;
			}
			set
			{
				// Null and the empty string count as different. Setting "" over null raises both
				// events and later stores an empty string instead of NULL.
				if ((this._FieldValue1 != value))
				{
					this.SendPropertyChanging();
					this._FieldValue1 = value;
					this.SendPropertyChanged("FieldValue1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue2", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue2 = value;
					this.SendPropertyChanged("FieldValue2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue3", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue3 = value;
					this.SendPropertyChanged("FieldValue3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue4", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue4 = value;
					this.SendPropertyChanged("FieldValue4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue5", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue5 = value;
					this.SendPropertyChanged("FieldValue5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue6", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue6 = value;
					this.SendPropertyChanged("FieldValue6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue7", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue7 = value;
					this.SendPropertyChanged("FieldValue7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue8", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue8 = value;
					this.SendPropertyChanged("FieldValue8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue9", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue9 = value;
					this.SendPropertyChanged("FieldValue9");
				}
			}
		}
		
		/// <summary>
		/// Slot 10 text, mapped like FieldValue1, with the same 30-character column limit left to
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue10", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue10 = value;
					this.SendPropertyChanged("FieldValue10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue11", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue11 = value;
					this.SendPropertyChanged("FieldValue11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue12", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue12 = value;
					this.SendPropertyChanged("FieldValue12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue13", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue13 = value;
					this.SendPropertyChanged("FieldValue13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue14", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue14 = value;
					this.SendPropertyChanged("FieldValue14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue15", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue15 = value;
					this.SendPropertyChanged("FieldValue15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue16", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue16 = value;
					this.SendPropertyChanged("FieldValue16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue17", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue17 = value;
					this.SendPropertyChanged("FieldValue17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue18", DbType="VarChar(30)")]
		public string FieldValue18
		{
			get
			{
				return this._FieldValue18;
			}
			set
			{
				// An unchanged string, compared by value, leaves the entity unmodified and raises
				// nothing.
				if ((this._FieldValue18 != value))
				{
					this.SendPropertyChanging();
					this._FieldValue18 = value;
					this.SendPropertyChanged("FieldValue18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue19", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue19 = value;
					this.SendPropertyChanged("FieldValue19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue20", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue20 = value;
					this.SendPropertyChanged("FieldValue20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue21", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue21 = value;
					this.SendPropertyChanged("FieldValue21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue22", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue22 = value;
					this.SendPropertyChanged("FieldValue22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue23", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue23 = value;
					this.SendPropertyChanged("FieldValue23");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue24", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue24 = value;
					this.SendPropertyChanged("FieldValue24");
				}
			}
		}
		
		/// <summary>
		/// Last text slot; it pairs with Field25Id and Format25 only by number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue25", DbType="VarChar(30)")]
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
					this.SendPropertyChanging();
					this._FieldValue25 = value;
					this.SendPropertyChanged("FieldValue25");
				}
			}
		}
		
		/// <summary>
		/// Integer format for slot 1. This class gives the number no meaning, and null stays
		/// distinct from 0 as with the other nullable columns.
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
				// The same lifted comparison as the Id slots decides whether the edit is reported.
				if ((this._Format1 != value))
				{
					this.SendPropertyChanging();
					this._Format1 = value;
					this.SendPropertyChanged("Format1");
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
					this.SendPropertyChanging();
					this._Format2 = value;
					this.SendPropertyChanged("Format2");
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
					this.SendPropertyChanging();
					this._Format3 = value;
					this.SendPropertyChanged("Format3");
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
					this.SendPropertyChanging();
					this._Format4 = value;
					this.SendPropertyChanged("Format4");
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
					this.SendPropertyChanging();
					this._Format5 = value;
					this.SendPropertyChanged("Format5");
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
					this.SendPropertyChanging();
					this._Format6 = value;
					this.SendPropertyChanged("Format6");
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
					this.SendPropertyChanging();
					this._Format7 = value;
					this.SendPropertyChanged("Format7");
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
					this.SendPropertyChanging();
					this._Format8 = value;
					this.SendPropertyChanged("Format8");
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
					this.SendPropertyChanging();
					this._Format9 = value;
					this.SendPropertyChanged("Format9");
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
					this.SendPropertyChanging();
					this._Format10 = value;
					this.SendPropertyChanged("Format10");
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
					this.SendPropertyChanging();
					this._Format11 = value;
					this.SendPropertyChanged("Format11");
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
					this.SendPropertyChanging();
					this._Format12 = value;
					this.SendPropertyChanged("Format12");
				}
			}
		}
		
		/// <summary>
		/// Slot 13 format, mapped like Format1 to a nullable Int column.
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
					this.SendPropertyChanging();
					this._Format13 = value;
					this.SendPropertyChanged("Format13");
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
					this.SendPropertyChanging();
					this._Format14 = value;
					this.SendPropertyChanged("Format14");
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
					this.SendPropertyChanging();
					this._Format15 = value;
					this.SendPropertyChanged("Format15");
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
					this.SendPropertyChanging();
					this._Format16 = value;
					this.SendPropertyChanged("Format16");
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
					this.SendPropertyChanging();
					this._Format17 = value;
					this.SendPropertyChanged("Format17");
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
					this.SendPropertyChanging();
					this._Format18 = value;
					this.SendPropertyChanged("Format18");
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
					this.SendPropertyChanging();
					this._Format19 = value;
					this.SendPropertyChanged("Format19");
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
					this.SendPropertyChanging();
					this._Format20 = value;
					this.SendPropertyChanged("Format20");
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
					this.SendPropertyChanging();
					this._Format21 = value;
					this.SendPropertyChanged("Format21");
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
					this.SendPropertyChanging();
					this._Format22 = value;
					this.SendPropertyChanged("Format22");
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
					this.SendPropertyChanging();
					this._Format23 = value;
					this.SendPropertyChanged("Format23");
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
					this.SendPropertyChanging();
					this._Format24 = value;
					this.SendPropertyChanged("Format24");
				}
			}
		}
		
		/// <summary>
		/// Last format slot, closing the three groups of 25.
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
					this.SendPropertyChanging();
					this._Format25 = value;
					this.SendPropertyChanged("Format25");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: the scripts are the FinJournalFileImportScript rows whose ImportId
		/// equals this spec's ImportId. On a new spec ImportId is still 0 until the insert syncs
		/// the identity back, so the key is not meaningful before then.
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
				// Assign replaces the contents of the existing EntitySet rather than the
				// reference. That keeps the attach and detach callbacks wired, and they fire for
				// each script added or removed by the replacement.
				this._FinJournalFileImportScripts.Assign(value);
			}
		}

		/// <summary>
		/// Raised before a column value or the script relationship changes, always with the shared
		/// empty-name argument.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a column value changes, carrying the name of that property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can add work around the notification. Every setter and both
		/// relationship callbacks route through here.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber nothing is raised, so an object that no DataContext or binding is
			// watching changes silently.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called only after the backing field already holds the new value, so handlers that read
		/// the property see the updated state.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notification, a new argument is made per call, because each
				// call carries a different property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a script is added to FinJournalFileImportScripts. It announces a change on
		/// this spec first, then points the script at this spec.
		/// </summary>
		private void attach_FinJournalFileImportScripts(FinJournalFileImportScript entity)
		{
			// Lets the change tracker record this spec's state before the relationship changes,
			// the same order the column setters keep.
			this.SendPropertyChanging();
			// Sets the script's back-reference to this spec, so the child side agrees with the
			// collection it was just added to.
			entity.FinJournalFileImportSpec = this;
		}
		
		/// <summary>
		/// Runs when a script is removed from FinJournalFileImportScripts, undoing what attach did.
		/// </summary>
		private void detach_FinJournalFileImportScripts(FinJournalFileImportScript entity)
		{
			this.SendPropertyChanging();
			// Clears the script's back-reference, so the removed script no longer names this spec
			// as its owner.
			entity.FinJournalFileImportSpec = null;
		}

		/// <summary>
		/// Companion class named by the MetadataType attribute. Its properties are matched to the
		/// entity's properties by name and exist only to carry attributes. It is never
		/// instantiated, and it does not hold any data.
		/// </summary>
		internal sealed class FinJournalFileImportSpecMetadata
		{
			
			/// <summary>
			/// Private and empty, so no instance can be created from outside; the class serves only
			/// as a type to read attributes from.
			/// </summary>
			private FinJournalFileImportSpecMetadata()
			{
			}
			
			/// <summary>
			/// Carries no attributes, so this entry and the other scalar entries below add no
			/// validation or serialization rules to the entity's properties.
			/// </summary>
			public int ImportId { get; set; }
			
			public string ImportName { get; set; }
			
			public int ImportTypeId { get; set; }
			
			public string FileType { get; set; }
			
			public string SourceFilePath { get; set; }
			
			public bool QuotationMarksAsQualification { get; set; }
			
			public System.Nullable<int> ReconciliationAccId { get; set; }
			
			public bool TirmText { get; set; }
			
			public System.Nullable<int> DropFirstLinesQty { get; set; }
			
			public string FieldSeperator { get; set; }
			
			public string SpaceWidthSpec { get; set; }
			
			public string ScriptOnFileLoad { get; set; }
			
			public string ScriptBeforeIntoJournal { get; set; }
			
			public System.Nullable<int> Field1Id { get; set; }
			
			public System.Nullable<int> Field2Id { get; set; }
			
			public System.Nullable<int> Field3Id { get; set; }
			
			public System.Nullable<int> Field4Id { get; set; }
			
			public System.Nullable<int> Field5Id { get; set; }
			
			public System.Nullable<int> Field6Id { get; set; }
			
			public System.Nullable<int> Field7Id { get; set; }
			
			public System.Nullable<int> Field8Id { get; set; }
			
			public System.Nullable<int> Field9Id { get; set; }
			
			public System.Nullable<int> Field10Id { get; set; }
			
			public System.Nullable<int> Field11Id { get; set; }
			
			public System.Nullable<int> Field12Id { get; set; }
			
			public System.Nullable<int> Field13Id { get; set; }
			
			public System.Nullable<int> Field14Id { get; set; }
			
			public System.Nullable<int> Field15Id { get; set; }
			
			public System.Nullable<int> Field16Id { get; set; }
			
			public System.Nullable<int> Field17Id { get; set; }
			
			public System.Nullable<int> Field18Id { get; set; }
			
			public System.Nullable<int> Field19Id { get; set; }
			
			public System.Nullable<int> Field20Id { get; set; }
			
			public System.Nullable<int> Field21Id { get; set; }
			
			public System.Nullable<int> Field22Id { get; set; }
			
			public System.Nullable<int> Field23Id { get; set; }
			
			public System.Nullable<int> Field24Id { get; set; }
			
			public System.Nullable<int> Field25Id { get; set; }
			
			public string FieldValue1 { get; set; }
			
			public string FieldValue2 { get; set; }
			
			public string FieldValue3 { get; set; }
			
			public string FieldValue4 { get; set; }
			
			public string FieldValue5 { get; set; }
			
			public string FieldValue6 { get; set; }
			
			public string FieldValue7 { get; set; }
			
			public string FieldValue8 { get; set; }
			
			public string FieldValue9 { get; set; }
			
			public string FieldValue10 { get; set; }
			
			public string FieldValue11 { get; set; }
			
			public string FieldValue12 { get; set; }
			
			public string FieldValue13 { get; set; }
			
			public string FieldValue14 { get; set; }
			
			public string FieldValue15 { get; set; }
			
			public string FieldValue16 { get; set; }
			
			public string FieldValue17 { get; set; }
			
			public string FieldValue18 { get; set; }
			
			public string FieldValue19 { get; set; }
			
			public string FieldValue20 { get; set; }
			
			public string FieldValue21 { get; set; }
			
			public string FieldValue22 { get; set; }
			
			public string FieldValue23 { get; set; }
			
			public string FieldValue24 { get; set; }
			
			public string FieldValue25 { get; set; }
			
			public System.Nullable<int> Format1 { get; set; }
			
			public System.Nullable<int> Format2 { get; set; }
			
			public System.Nullable<int> Format3 { get; set; }
			
			public System.Nullable<int> Format4 { get; set; }
			
			public System.Nullable<int> Format5 { get; set; }
			
			public System.Nullable<int> Format6 { get; set; }
			
			public System.Nullable<int> Format7 { get; set; }
			
			public System.Nullable<int> Format8 { get; set; }
			
			public System.Nullable<int> Format9 { get; set; }
			
			public System.Nullable<int> Format10 { get; set; }
			
			public System.Nullable<int> Format11 { get; set; }
			
			public System.Nullable<int> Format12 { get; set; }
			
			public System.Nullable<int> Format13 { get; set; }
			
			public System.Nullable<int> Format14 { get; set; }
			
			public System.Nullable<int> Format15 { get; set; }
			
			public System.Nullable<int> Format16 { get; set; }
			
			public System.Nullable<int> Format17 { get; set; }
			
			public System.Nullable<int> Format18 { get; set; }
			
			public System.Nullable<int> Format19 { get; set; }
			
			public System.Nullable<int> Format20 { get; set; }
			
			public System.Nullable<int> Format21 { get; set; }
			
			public System.Nullable<int> Format22 { get; set; }
			
			public System.Nullable<int> Format23 { get; set; }
			
			public System.Nullable<int> Format24 { get; set; }
			
			public System.Nullable<int> Format25 { get; set; }

			/// <summary>
			/// Include tells the WCF RIA Services domain service layer to send the related scripts
			/// along with the spec whenever a query loads them. Removing it would leave the
			/// collection out of what is sent, even when the query fetches it.
			/// </summary>
			[Include]
			public EntitySet<FinJournalFileImportScript> FinJournalFileImportScripts { get; set; }
		}
	}
}
#pragma warning restore 1591
