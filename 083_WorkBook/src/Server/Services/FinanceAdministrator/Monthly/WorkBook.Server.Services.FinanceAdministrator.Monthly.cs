/*
 * Keeps one journal file import specification as a change-tracked WCF RIA Services client entity.
 * It holds settings for the source file (path, separator, file type, lines to drop, two scripts,
 * width spec and two flags) and twenty-five numbered slots of four values each. Every setter
 * except ImportId runs the same steps: stop if the value is unchanged, announce the coming change,
 * validate, store, then announce the finished change. This lets the base Entity keep original
 * values and track the instance as modified. ImportId is the key, and GetIdentity hands it to the
 * domain context. The attributes decide what is serialized, length-checked and sent back as an
 * original value.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinJournalFileImportSpec' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Monthly")]
    public sealed class FinJournalFileImportSpec : Entity {
        
        /// <summary>
        /// Backing value for ImportId and the value GetIdentity returns. Nothing in the constructor
        /// sets it, so a new instance reports 0 until a key is assigned.
        /// </summary>
        private int _importId;
        
        /// <summary>
        /// Backing value for ImportName. ToString returns it unchanged, so an instance whose name
        /// was never set gives null from ToString.
        /// </summary>
        private string _importName;
        
        /// <summary>
        /// A plain int rather than a nullable one, so an unset ImportTypeId reads as 0 and cannot
        /// be told apart from an explicit 0.
        /// </summary>
        private int _importTypeId;
        
        /// <summary>
        /// Source path text. Its property limits it to 500 characters during validation, the
        /// longest limit of any string in this class.
        /// </summary>
        private string _sourceFilePath;
        
        /// <summary>
        /// Separator text for the file, limited to 50 characters by its property. The name is used
        /// as it stands in the serialized member.
        /// </summary>
        private string _fieldSeperator;
        
        /// <summary>
        /// File type as text. It is stored separately from _fileTypeId, and no code here keeps the
        /// two in step, so either can change without the other.
        /// </summary>
        private string _fileType;
        
        /// <summary>
        /// File type as a nullable number, independent of _fileType. Null means no number was
        /// given, which is distinct from 0.
        /// </summary>
        private System.Nullable<int> _fileTypeId;
        
        /// <summary>
        /// Nullable account id. Null stays null until assigned, and the setter's lifted comparison
        /// treats null and any number as different values.
        /// </summary>
        private System.Nullable<int> _reconciliationAccId;
        
        /// <summary>
        /// Nullable count. Null means no value was set, which this class keeps distinct from 0; any
        /// range check on the count would have to live outside this entity.
        /// </summary>
        private System.Nullable<int> _dropFirstLinesQty;
        
        /// <summary>
        /// Script text with no StringLength attribute on its property, so client-side validation
        /// puts no length cap on it.
        /// </summary>
        private string _scriptOnFileLoad;
        
        /// <summary>
        /// Second script text. Like _scriptOnFileLoad, its property carries no StringLength and no
        /// ConcurrencyCheck attribute.
        /// </summary>
        private string _scriptBeforeIntoJournal;
        
        /// <summary>
        /// Slot 1 of 25 starts here. Every slot stores a name string, a nullable id, a nullable
        /// format number and a value string, each behind its own property with the same setter
        /// steps.
        /// </summary>
        private string _field1;
        
        /// <summary>
        /// Id of slot 1. Null means the slot has no id, and this class keeps that distinct from 0.
        /// </summary>
        private System.Nullable<int> _field1Id;
        
        /// <summary>
        /// Format number of slot 1. This class only stores and validates it; the number is not
        /// interpreted anywhere in this entity.
        /// </summary>
        private System.Nullable<int> _format1;
        
        /// <summary>
        /// Value text of slot 1. Its property allows 30 characters, five more than the 25 allowed
        /// for the slot's name.
        /// </summary>
        private string _fieldValue1;
        
        /// <summary>
        /// Slot 2: name, id, format and value follow in the same order as slot 1.
        /// </summary>
        private string _field2;
        
        private System.Nullable<int> _field2Id;
        
        private System.Nullable<int> _format2;
        
        private string _fieldValue2;
        
        /// <summary>
        /// Slot 3, laid out exactly like slots 1 and 2.
        /// </summary>
        private string _field3;
        
        private System.Nullable<int> _field3Id;
        
        private System.Nullable<int> _format3;
        
        private string _fieldValue3;
        
        /// <summary>
        /// Slot 4. The four fields per slot keep the property names predictable: Field4, Field4Id,
        /// Format4, FieldValue4.
        /// </summary>
        private string _field4;
        
        private System.Nullable<int> _field4Id;
        
        private System.Nullable<int> _format4;
        
        private string _fieldValue4;
        
        /// <summary>
        /// Slot 5 of 25.
        /// </summary>
        private string _field5;
        
        private System.Nullable<int> _field5Id;
        
        private System.Nullable<int> _format5;
        
        private string _fieldValue5;
        
        /// <summary>
        /// Slot 6. As in every slot, only the two string members carry length limits; the id and
        /// format are unbounded nullable ints.
        /// </summary>
        private string _field6;
        
        private System.Nullable<int> _field6Id;
        
        private System.Nullable<int> _format6;
        
        private string _fieldValue6;
        
        /// <summary>
        /// Slot 7.
        /// </summary>
        private string _field7;
        
        private System.Nullable<int> _field7Id;
        
        private System.Nullable<int> _format7;
        
        private string _fieldValue7;
        
        /// <summary>
        /// Slot 8.
        /// </summary>
        private string _field8;
        
        private System.Nullable<int> _field8Id;
        
        private System.Nullable<int> _format8;
        
        private string _fieldValue8;
        
        /// <summary>
        /// Slot 9.
        /// </summary>
        private string _field9;
        
        private System.Nullable<int> _field9Id;
        
        private System.Nullable<int> _format9;
        
        private string _fieldValue9;
        
        /// <summary>
        /// Slot 10. The numbering keeps going without gaps up to 25, giving one hundred slot
        /// properties in all.
        /// </summary>
        private string _field10;
        
        private System.Nullable<int> _field10Id;
        
        private System.Nullable<int> _format10;
        
        private string _fieldValue10;
        
        /// <summary>
        /// Slot 11.
        /// </summary>
        private string _field11;
        
        private System.Nullable<int> _field11Id;
        
        private System.Nullable<int> _format11;
        
        private string _fieldValue11;
        
        /// <summary>
        /// Slot 12.
        /// </summary>
        private string _field12;
        
        private System.Nullable<int> _field12Id;
        
        private System.Nullable<int> _format12;
        
        private string _fieldValue12;
        
        /// <summary>
        /// Slot 13.
        /// </summary>
        private string _field13;
        
        private System.Nullable<int> _field13Id;
        
        private System.Nullable<int> _format13;
        
        private string _fieldValue13;
        
        /// <summary>
        /// Slot 14.
        /// </summary>
        private string _field14;
        
        private System.Nullable<int> _field14Id;
        
        private System.Nullable<int> _format14;
        
        private string _fieldValue14;
        
        /// <summary>
        /// Slot 15.
        /// </summary>
        private string _field15;
        
        private System.Nullable<int> _field15Id;
        
        private System.Nullable<int> _format15;
        
        private string _fieldValue15;
        
        /// <summary>
        /// Slot 16.
        /// </summary>
        private string _field16;
        
        private System.Nullable<int> _field16Id;
        
        private System.Nullable<int> _format16;
        
        private string _fieldValue16;
        
        /// <summary>
        /// Slot 17.
        /// </summary>
        private string _field17;
        
        private System.Nullable<int> _field17Id;
        
        private System.Nullable<int> _format17;
        
        private string _fieldValue17;
        
        /// <summary>
        /// Slot 18.
        /// </summary>
        private string _field18;
        
        private System.Nullable<int> _field18Id;
        
        private System.Nullable<int> _format18;
        
        private string _fieldValue18;
        
        /// <summary>
        /// Slot 19.
        /// </summary>
        private string _field19;
        
        private System.Nullable<int> _field19Id;
        
        private System.Nullable<int> _format19;
        
        private string _fieldValue19;
        
        /// <summary>
        /// Slot 20.
        /// </summary>
        private string _field20;
        
        private System.Nullable<int> _field20Id;
        
        private System.Nullable<int> _format20;
        
        private string _fieldValue20;
        
        /// <summary>
        /// Slot 21.
        /// </summary>
        private string _field21;
        
        private System.Nullable<int> _field21Id;
        
        private System.Nullable<int> _format21;
        
        private string _fieldValue21;
        
        /// <summary>
        /// Slot 22.
        /// </summary>
        private string _field22;
        
        private System.Nullable<int> _field22Id;
        
        private System.Nullable<int> _format22;
        
        private string _fieldValue22;
        
        /// <summary>
        /// Slot 23.
        /// </summary>
        private string _field23;
        
        private System.Nullable<int> _field23Id;
        
        private System.Nullable<int> _format23;
        
        private string _fieldValue23;
        
        /// <summary>
        /// Slot 24.
        /// </summary>
        private string _field24;
        
        private System.Nullable<int> _field24Id;
        
        private System.Nullable<int> _format24;
        
        private string _fieldValue24;
        
        /// <summary>
        /// Slot 25, the last slot. Nothing in this class counts slots, so adding a 26th means
        /// adding four fields and four properties by hand.
        /// </summary>
        private string _field25;
        
        private System.Nullable<int> _field25Id;
        
        private System.Nullable<int> _format25;
        
        private string _fieldValue25;
        
        /// <summary>
        /// Width spec text, limited to 50 characters by its property.
        /// </summary>
        private string _spaceWidthSpec;
        
        /// <summary>
        /// Flag that defaults to false on a new instance. Its setter compares booleans directly.
        /// </summary>
        private bool _quotationMarksAsQualification;
        
        /// <summary>
        /// Flag backing TirmText. It is false on a new instance until set.
        /// </summary>
        private bool _tirmText;

        /// <summary>
        /// Leaves every field at its default: ImportId and ImportTypeId are 0, strings and nullable
        /// numbers are null, and both flags are false. Values set afterwards through the properties
        /// go through validation and change notification.
        /// </summary>
        public FinJournalFileImportSpec() {
        }

        /// <summary>
        /// Key of the entity. DatabaseGenerated Identity marks it as produced by the database on
        /// insert. Editable(false, AllowInitialValue=true) allows only an initial value.
        /// ConcurrencyCheck and RoundtripOriginal send the loaded key back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ImportId {
            get {
                return this._importId;
            }
            set {
                // A plain int comparison. Assigning 7 over 7 stops here with no events, while 0 to
                // 7 continues.
                if ((this._importId != value)) {
                    // Validation runs before the write, but there is no RaiseDataMemberChanging
                    // call first, unlike every other setter in this class.
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    // Raises only a property-change notification, not RaiseDataMemberChanged. A
                    // key assignment therefore does not take the data-member change path that the
                    // other setters take.
                    this.RaisePropertyChanged("ImportId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) makes validation reject a name of 256 or more characters.
        /// ConcurrencyCheck and RoundtripOriginal send the loaded name back with an update so the
        /// server can compare it with the stored one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ImportName {
            get {
                return this._importName;
            }
            set {
                // String != compares contents, so assigning an equal string held in another
                // instance changes nothing and raises no events.
                if ((this._importName != value)) {
                    // Comes before the write so the base Entity can capture the still unchanged
                    // name as the original value. If it ran after the assignment, the captured
                    // original would already be the new name.
                    this.RaiseDataMemberChanging("ImportName");
                    // Validation sees the incoming value while the field still holds the old one.
                    // A 300-character name is measured against the 255 limit here.
                    this.ValidateProperty("ImportName", value);
                    this._importName = value;
                    // Raised only after the write, so listeners that read ImportName get the new
                    // value. This call also lets the base Entity treat the instance as changed.
                    this.RaiseDataMemberChanged("ImportName");
                }
            }
        }
        
        /// <summary>
        /// No length or range attribute applies, so validation has no limit to enforce on this int.
        /// ConcurrencyCheck still sends the loaded value back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ImportTypeId {
            get {
                return this._importTypeId;
            }
            set {
                // Setting 0 on a fresh instance stops here because the default is already 0, so no
                // change events fire for that assignment.
                if ((this._importTypeId != value)) {
                    this.RaiseDataMemberChanging("ImportTypeId");
                    this.ValidateProperty("ImportTypeId", value);
                    this._importTypeId = value;
                    this.RaiseDataMemberChanged("ImportTypeId");
                }
            }
        }
        
        /// <summary>
        /// Path text allowed up to 500 characters. A 501-character path is measured during
        /// validation before it reaches _sourceFilePath.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string SourceFilePath {
            get {
                return this._sourceFilePath;
            }
            set {
                // Same changing, validate, store, changed order as ImportName. Only the length
                // limit differs.
                if ((this._sourceFilePath != value)) {
                    this.RaiseDataMemberChanging("SourceFilePath");
                    this.ValidateProperty("SourceFilePath", value);
                    this._sourceFilePath = value;
                    this.RaiseDataMemberChanged("SourceFilePath");
                }
            }
        }
        
        /// <summary>
        /// Separator allowed up to 50 characters. Because of ConcurrencyCheck and
        /// RoundtripOriginal, the value loaded from the server travels back with updates for
        /// comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldSeperator {
            get {
                return this._fieldSeperator;
            }
            set {
                // Assigning "," over "," stops here, so repeated identical assignments from a
                // bound control do not mark the instance changed.
                if ((this._fieldSeperator != value)) {
                    this.RaiseDataMemberChanging("FieldSeperator");
                    this.ValidateProperty("FieldSeperator", value);
                    this._fieldSeperator = value;
                    this.RaiseDataMemberChanged("FieldSeperator");
                }
            }
        }
        
        /// <summary>
        /// File type text limited to 50 characters. Setting it does not touch FileTypeId; each has
        /// its own independent setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FileType {
            get {
                return this._fileType;
            }
            set {
                if ((this._fileType != value)) {
                    this.RaiseDataMemberChanging("FileType");
                    this.ValidateProperty("FileType", value);
                    this._fileType = value;
                    this.RaiseDataMemberChanged("FileType");
                }
            }
        }
        
        /// <summary>
        /// Nullable file type number. The lifted != treats null and 3 as different, so going from
        /// null to 3 runs every step, while null to null stops at the comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> FileTypeId {
            get {
                return this._fileTypeId;
            }
            set {
                if ((this._fileTypeId != value)) {
                    this.RaiseDataMemberChanging("FileTypeId");
                    this.ValidateProperty("FileTypeId", value);
                    this._fileTypeId = value;
                    this.RaiseDataMemberChanged("FileTypeId");
                }
            }
        }
        
        /// <summary>
        /// Nullable account id with the usual concurrency and roundtrip attributes. No attribute
        /// restricts which numbers are accepted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ReconciliationAccId {
            get {
                return this._reconciliationAccId;
            }
            set {
                // For nullable ints, 5 != 5 is false and null != 5 is true. Only a real change
                // reaches RaiseDataMemberChanging.
                if ((this._reconciliationAccId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationAccId");
                    this.ValidateProperty("ReconciliationAccId", value);
                    this._reconciliationAccId = value;
                    this.RaiseDataMemberChanged("ReconciliationAccId");
                }
            }
        }
        
        /// <summary>
        /// Nullable count of lines. No Range attribute applies, so validation accepts negatives as
        /// well as null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> DropFirstLinesQty {
            get {
                return this._dropFirstLinesQty;
            }
            set {
                // Clearing the count from 2 to null counts as a change and goes through the full
                // setter sequence.
                if ((this._dropFirstLinesQty != value)) {
                    this.RaiseDataMemberChanging("DropFirstLinesQty");
                    this.ValidateProperty("DropFirstLinesQty", value);
                    this._dropFirstLinesQty = value;
                    this.RaiseDataMemberChanged("DropFirstLinesQty");
                }
            }
        }
        
        /// <summary>
        /// Serialized and roundtripped but not marked for concurrency checking and not length
        /// limited. Its loaded value is still sent back, but it is not among the values listed for
        /// comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ScriptOnFileLoad {
            get {
                return this._scriptOnFileLoad;
            }
            set {
                // A script replaced by text with identical contents stops here, so large script
                // strings re-saved unchanged do not mark the instance changed.
                if ((this._scriptOnFileLoad != value)) {
                    this.RaiseDataMemberChanging("ScriptOnFileLoad");
                    this.ValidateProperty("ScriptOnFileLoad", value);
                    this._scriptOnFileLoad = value;
                    this.RaiseDataMemberChanged("ScriptOnFileLoad");
                }
            }
        }
        
        /// <summary>
        /// Like ScriptOnFileLoad: DataMember and RoundtripOriginal only, with no length cap and no
        /// ConcurrencyCheck.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ScriptBeforeIntoJournal {
            get {
                return this._scriptBeforeIntoJournal;
            }
            set {
                // Same five-step setter as the other data members. The old script is captured as
                // the original before the new text is stored.
                if ((this._scriptBeforeIntoJournal != value)) {
                    this.RaiseDataMemberChanging("ScriptBeforeIntoJournal");
                    this.ValidateProperty("ScriptBeforeIntoJournal", value);
                    this._scriptBeforeIntoJournal = value;
                    this.RaiseDataMemberChanged("ScriptBeforeIntoJournal");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 1, capped at 25 characters by validation. ConcurrencyCheck and
        /// RoundtripOriginal send the loaded name back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field1 {
            get {
                return this._field1;
            }
            set {
                // Same guard as every string setter: equal contents end the call with no
                // notifications.
                if ((this._field1 != value)) {
                    this.RaiseDataMemberChanging("Field1");
                    // A 26-character name is checked against the limit here, before _field1 is
                    // overwritten.
                    this.ValidateProperty("Field1", value);
                    this._field1 = value;
                    this.RaiseDataMemberChanged("Field1");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 1. Moving from null to 0 is a real change under the lifted comparison and
        /// raises both change notifications.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field1Id {
            get {
                return this._field1Id;
            }
            set {
                // Example: the stored null and an incoming 4 differ, so the setter goes on; a
                // stored 4 with an incoming 4 stops here.
                if ((this._field1Id != value)) {
                    this.RaiseDataMemberChanging("Field1Id");
                    this.ValidateProperty("Field1Id", value);
                    this._field1Id = value;
                    this.RaiseDataMemberChanged("Field1Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 1. It is stored as given; nothing in this entity checks the number
        /// against a list.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format1 {
            get {
                return this._format1;
            }
            set {
                // Same lifted nullable comparison as Field1Id, so null and 0 count as different
                // values.
                if ((this._format1 != value)) {
                    this.RaiseDataMemberChanging("Format1");
                    this.ValidateProperty("Format1", value);
                    this._format1 = value;
                    this.RaiseDataMemberChanged("Format1");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 1, capped at 30 characters. ConcurrencyCheck means the loaded text
        /// goes back with updates for comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue1 {
            get {
                return this._fieldValue1;
            }
            set {
                if ((this._fieldValue1 != value)) {
                    this.RaiseDataMemberChanging("FieldValue1");
                    // Validation runs against the 30-character limit, so a 31-character value is
                    // measured before it reaches _fieldValue1.
                    this.ValidateProperty("FieldValue1", value);
                    this._fieldValue1 = value;
                    this.RaiseDataMemberChanged("FieldValue1");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 2, with the same 25-character cap and concurrency attributes as Field1.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field2 {
            get {
                return this._field2;
            }
            set {
                if ((this._field2 != value)) {
                    this.RaiseDataMemberChanging("Field2");
                    this.ValidateProperty("Field2", value);
                    this._field2 = value;
                    this.RaiseDataMemberChanged("Field2");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 2, nullable. No attribute limits its range.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field2Id {
            get {
                return this._field2Id;
            }
            set {
                if ((this._field2Id != value)) {
                    this.RaiseDataMemberChanging("Field2Id");
                    this.ValidateProperty("Field2Id", value);
                    this._field2Id = value;
                    this.RaiseDataMemberChanged("Field2Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 2. It is stored and validated exactly as Format1 is.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format2 {
            get {
                return this._format2;
            }
            set {
                if ((this._format2 != value)) {
                    this.RaiseDataMemberChanging("Format2");
                    this.ValidateProperty("Format2", value);
                    this._format2 = value;
                    this.RaiseDataMemberChanged("Format2");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 2, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue2 {
            get {
                return this._fieldValue2;
            }
            set {
                if ((this._fieldValue2 != value)) {
                    this.RaiseDataMemberChanging("FieldValue2");
                    this.ValidateProperty("FieldValue2", value);
                    this._fieldValue2 = value;
                    this.RaiseDataMemberChanged("FieldValue2");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 3, capped at 25 characters. Identical assignments are ignored by the guard
        /// in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field3 {
            get {
                return this._field3;
            }
            set {
                if ((this._field3 != value)) {
                    this.RaiseDataMemberChanging("Field3");
                    this.ValidateProperty("Field3", value);
                    this._field3 = value;
                    this.RaiseDataMemberChanged("Field3");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 3. Clearing it from 12 to null is a change and runs the full setter sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field3Id {
            get {
                return this._field3Id;
            }
            set {
                if ((this._field3Id != value)) {
                    this.RaiseDataMemberChanging("Field3Id");
                    this.ValidateProperty("Field3Id", value);
                    this._field3Id = value;
                    this.RaiseDataMemberChanged("Field3Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 3, nullable and unbounded.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format3 {
            get {
                return this._format3;
            }
            set {
                if ((this._format3 != value)) {
                    this.RaiseDataMemberChanging("Format3");
                    this.ValidateProperty("Format3", value);
                    this._format3 = value;
                    this.RaiseDataMemberChanged("Format3");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 3, limited to 30 characters and roundtripped for concurrency
        /// comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue3 {
            get {
                return this._fieldValue3;
            }
            set {
                if ((this._fieldValue3 != value)) {
                    this.RaiseDataMemberChanging("FieldValue3");
                    this.ValidateProperty("FieldValue3", value);
                    this._fieldValue3 = value;
                    this.RaiseDataMemberChanged("FieldValue3");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 4, limited to 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field4 {
            get {
                return this._field4;
            }
            set {
                if ((this._field4 != value)) {
                    this.RaiseDataMemberChanging("Field4");
                    // As in each slot setter, validation comes after RaiseDataMemberChanging, so
                    // the original value has already been captured when the check runs.
                    this.ValidateProperty("Field4", value);
                    this._field4 = value;
                    this.RaiseDataMemberChanged("Field4");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 4. Setting 0 on a new instance is still a change, because the default here is
        /// null, not 0.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field4Id {
            get {
                return this._field4Id;
            }
            set {
                if ((this._field4Id != value)) {
                    this.RaiseDataMemberChanging("Field4Id");
                    this.ValidateProperty("Field4Id", value);
                    this._field4Id = value;
                    this.RaiseDataMemberChanged("Field4Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 4.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format4 {
            get {
                return this._format4;
            }
            set {
                if ((this._format4 != value)) {
                    this.RaiseDataMemberChanging("Format4");
                    this.ValidateProperty("Format4", value);
                    this._format4 = value;
                    this.RaiseDataMemberChanged("Format4");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 4, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue4 {
            get {
                return this._fieldValue4;
            }
            set {
                if ((this._fieldValue4 != value)) {
                    this.RaiseDataMemberChanging("FieldValue4");
                    this.ValidateProperty("FieldValue4", value);
                    this._fieldValue4 = value;
                    this.RaiseDataMemberChanged("FieldValue4");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 5, limited to 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field5 {
            get {
                return this._field5;
            }
            set {
                if ((this._field5 != value)) {
                    this.RaiseDataMemberChanging("Field5");
                    this.ValidateProperty("Field5", value);
                    this._field5 = value;
                    this.RaiseDataMemberChanged("Field5");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 5, nullable.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field5Id {
            get {
                return this._field5Id;
            }
            set {
                if ((this._field5Id != value)) {
                    this.RaiseDataMemberChanging("Field5Id");
                    this.ValidateProperty("Field5Id", value);
                    this._field5Id = value;
                    this.RaiseDataMemberChanged("Field5Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 5, nullable and not range checked.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format5 {
            get {
                return this._format5;
            }
            set {
                if ((this._format5 != value)) {
                    this.RaiseDataMemberChanging("Format5");
                    this.ValidateProperty("Format5", value);
                    this._format5 = value;
                    this.RaiseDataMemberChanged("Format5");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 5, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue5 {
            get {
                return this._fieldValue5;
            }
            set {
                if ((this._fieldValue5 != value)) {
                    this.RaiseDataMemberChanging("FieldValue5");
                    this.ValidateProperty("FieldValue5", value);
                    this._fieldValue5 = value;
                    this.RaiseDataMemberChanged("FieldValue5");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 6, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field6 {
            get {
                return this._field6;
            }
            set {
                if ((this._field6 != value)) {
                    this.RaiseDataMemberChanging("Field6");
                    this.ValidateProperty("Field6", value);
                    this._field6 = value;
                    this.RaiseDataMemberChanged("Field6");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 6. The nullable comparison treats two nulls as equal, so assigning null over
        /// null raises nothing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field6Id {
            get {
                return this._field6Id;
            }
            set {
                if ((this._field6Id != value)) {
                    this.RaiseDataMemberChanging("Field6Id");
                    this.ValidateProperty("Field6Id", value);
                    this._field6Id = value;
                    this.RaiseDataMemberChanged("Field6Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 6.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format6 {
            get {
                return this._format6;
            }
            set {
                if ((this._format6 != value)) {
                    this.RaiseDataMemberChanging("Format6");
                    this.ValidateProperty("Format6", value);
                    this._format6 = value;
                    this.RaiseDataMemberChanged("Format6");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 6, limited to 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue6 {
            get {
                return this._fieldValue6;
            }
            set {
                if ((this._fieldValue6 != value)) {
                    this.RaiseDataMemberChanging("FieldValue6");
                    this.ValidateProperty("FieldValue6", value);
                    this._fieldValue6 = value;
                    this.RaiseDataMemberChanged("FieldValue6");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 7, limited to 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field7 {
            get {
                return this._field7;
            }
            set {
                if ((this._field7 != value)) {
                    this.RaiseDataMemberChanging("Field7");
                    this.ValidateProperty("Field7", value);
                    this._field7 = value;
                    this.RaiseDataMemberChanged("Field7");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 7.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field7Id {
            get {
                return this._field7Id;
            }
            set {
                if ((this._field7Id != value)) {
                    this.RaiseDataMemberChanging("Field7Id");
                    this.ValidateProperty("Field7Id", value);
                    this._field7Id = value;
                    this.RaiseDataMemberChanged("Field7Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 7.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format7 {
            get {
                return this._format7;
            }
            set {
                if ((this._format7 != value)) {
                    this.RaiseDataMemberChanging("Format7");
                    this.ValidateProperty("Format7", value);
                    this._format7 = value;
                    this.RaiseDataMemberChanged("Format7");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 7, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue7 {
            get {
                return this._fieldValue7;
            }
            set {
                if ((this._fieldValue7 != value)) {
                    this.RaiseDataMemberChanging("FieldValue7");
                    this.ValidateProperty("FieldValue7", value);
                    this._fieldValue7 = value;
                    this.RaiseDataMemberChanged("FieldValue7");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 8, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field8 {
            get {
                return this._field8;
            }
            set {
                if ((this._field8 != value)) {
                    this.RaiseDataMemberChanging("Field8");
                    this.ValidateProperty("Field8", value);
                    this._field8 = value;
                    this.RaiseDataMemberChanged("Field8");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 8, nullable with no range attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field8Id {
            get {
                return this._field8Id;
            }
            set {
                if ((this._field8Id != value)) {
                    this.RaiseDataMemberChanging("Field8Id");
                    this.ValidateProperty("Field8Id", value);
                    this._field8Id = value;
                    this.RaiseDataMemberChanged("Field8Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 8.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format8 {
            get {
                return this._format8;
            }
            set {
                if ((this._format8 != value)) {
                    this.RaiseDataMemberChanging("Format8");
                    this.ValidateProperty("Format8", value);
                    this._format8 = value;
                    this.RaiseDataMemberChanged("Format8");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 8, limited to 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue8 {
            get {
                return this._fieldValue8;
            }
            set {
                if ((this._fieldValue8 != value)) {
                    this.RaiseDataMemberChanging("FieldValue8");
                    this.ValidateProperty("FieldValue8", value);
                    this._fieldValue8 = value;
                    this.RaiseDataMemberChanged("FieldValue8");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 9, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field9 {
            get {
                return this._field9;
            }
            set {
                if ((this._field9 != value)) {
                    this.RaiseDataMemberChanging("Field9");
                    this.ValidateProperty("Field9", value);
                    this._field9 = value;
                    this.RaiseDataMemberChanged("Field9");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 9.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field9Id {
            get {
                return this._field9Id;
            }
            set {
                if ((this._field9Id != value)) {
                    this.RaiseDataMemberChanging("Field9Id");
                    this.ValidateProperty("Field9Id", value);
                    this._field9Id = value;
                    this.RaiseDataMemberChanged("Field9Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 9.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format9 {
            get {
                return this._format9;
            }
            set {
                if ((this._format9 != value)) {
                    this.RaiseDataMemberChanging("Format9");
                    this.ValidateProperty("Format9", value);
                    this._format9 = value;
                    this.RaiseDataMemberChanged("Format9");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 9, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue9 {
            get {
                return this._fieldValue9;
            }
            set {
                if ((this._fieldValue9 != value)) {
                    this.RaiseDataMemberChanging("FieldValue9");
                    this.ValidateProperty("FieldValue9", value);
                    this._fieldValue9 = value;
                    this.RaiseDataMemberChanged("FieldValue9");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 10, limited to 25 characters. Its attributes match every other slot name.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field10 {
            get {
                return this._field10;
            }
            set {
                // The same string guard as Field1. An empty string and null are different values
                // here, so replacing null with an empty string raises the change events.
                if ((this._field10 != value)) {
                    this.RaiseDataMemberChanging("Field10");
                    this.ValidateProperty("Field10", value);
                    this._field10 = value;
                    this.RaiseDataMemberChanged("Field10");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 10.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field10Id {
            get {
                return this._field10Id;
            }
            set {
                if ((this._field10Id != value)) {
                    this.RaiseDataMemberChanging("Field10Id");
                    this.ValidateProperty("Field10Id", value);
                    this._field10Id = value;
                    this.RaiseDataMemberChanged("Field10Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 10.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format10 {
            get {
                return this._format10;
            }
            set {
                if ((this._format10 != value)) {
                    this.RaiseDataMemberChanging("Format10");
                    this.ValidateProperty("Format10", value);
                    this._format10 = value;
                    this.RaiseDataMemberChanged("Format10");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 10, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue10 {
            get {
                return this._fieldValue10;
            }
            set {
                if ((this._fieldValue10 != value)) {
                    this.RaiseDataMemberChanging("FieldValue10");
                    this.ValidateProperty("FieldValue10", value);
                    this._fieldValue10 = value;
                    this.RaiseDataMemberChanged("FieldValue10");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 11, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field11 {
            get {
                return this._field11;
            }
            set {
                if ((this._field11 != value)) {
                    this.RaiseDataMemberChanging("Field11");
                    this.ValidateProperty("Field11", value);
                    this._field11 = value;
                    this.RaiseDataMemberChanged("Field11");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 11.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field11Id {
            get {
                return this._field11Id;
            }
            set {
                if ((this._field11Id != value)) {
                    this.RaiseDataMemberChanging("Field11Id");
                    this.ValidateProperty("Field11Id", value);
                    this._field11Id = value;
                    this.RaiseDataMemberChanged("Field11Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 11.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format11 {
            get {
                return this._format11;
            }
            set {
                if ((this._format11 != value)) {
                    this.RaiseDataMemberChanging("Format11");
                    this.ValidateProperty("Format11", value);
                    this._format11 = value;
                    this.RaiseDataMemberChanged("Format11");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 11, limited to 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue11 {
            get {
                return this._fieldValue11;
            }
            set {
                if ((this._fieldValue11 != value)) {
                    this.RaiseDataMemberChanging("FieldValue11");
                    this.ValidateProperty("FieldValue11", value);
                    this._fieldValue11 = value;
                    this.RaiseDataMemberChanged("FieldValue11");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 12, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field12 {
            get {
                return this._field12;
            }
            set {
                if ((this._field12 != value)) {
                    this.RaiseDataMemberChanging("Field12");
                    this.ValidateProperty("Field12", value);
                    this._field12 = value;
                    this.RaiseDataMemberChanged("Field12");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 12.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field12Id {
            get {
                return this._field12Id;
            }
            set {
                if ((this._field12Id != value)) {
                    this.RaiseDataMemberChanging("Field12Id");
                    this.ValidateProperty("Field12Id", value);
                    this._field12Id = value;
                    this.RaiseDataMemberChanged("Field12Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 12.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format12 {
            get {
                return this._format12;
            }
            set {
                if ((this._format12 != value)) {
                    this.RaiseDataMemberChanging("Format12");
                    this.ValidateProperty("Format12", value);
                    this._format12 = value;
                    this.RaiseDataMemberChanged("Format12");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 12, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue12 {
            get {
                return this._fieldValue12;
            }
            set {
                if ((this._fieldValue12 != value)) {
                    this.RaiseDataMemberChanging("FieldValue12");
                    this.ValidateProperty("FieldValue12", value);
                    this._fieldValue12 = value;
                    this.RaiseDataMemberChanged("FieldValue12");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 13, limited to 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field13 {
            get {
                return this._field13;
            }
            set {
                if ((this._field13 != value)) {
                    this.RaiseDataMemberChanging("Field13");
                    this.ValidateProperty("Field13", value);
                    this._field13 = value;
                    this.RaiseDataMemberChanged("Field13");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 13.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field13Id {
            get {
                return this._field13Id;
            }
            set {
                if ((this._field13Id != value)) {
                    this.RaiseDataMemberChanging("Field13Id");
                    this.ValidateProperty("Field13Id", value);
                    this._field13Id = value;
                    this.RaiseDataMemberChanged("Field13Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 13.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format13 {
            get {
                return this._format13;
            }
            set {
                if ((this._format13 != value)) {
                    this.RaiseDataMemberChanging("Format13");
                    this.ValidateProperty("Format13", value);
                    this._format13 = value;
                    this.RaiseDataMemberChanged("Format13");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 13, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue13 {
            get {
                return this._fieldValue13;
            }
            set {
                if ((this._fieldValue13 != value)) {
                    this.RaiseDataMemberChanging("FieldValue13");
                    this.ValidateProperty("FieldValue13", value);
                    this._fieldValue13 = value;
                    this.RaiseDataMemberChanged("FieldValue13");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 14, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field14 {
            get {
                return this._field14;
            }
            set {
                if ((this._field14 != value)) {
                    this.RaiseDataMemberChanging("Field14");
                    this.ValidateProperty("Field14", value);
                    this._field14 = value;
                    this.RaiseDataMemberChanged("Field14");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 14.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field14Id {
            get {
                return this._field14Id;
            }
            set {
                if ((this._field14Id != value)) {
                    this.RaiseDataMemberChanging("Field14Id");
                    this.ValidateProperty("Field14Id", value);
                    this._field14Id = value;
                    this.RaiseDataMemberChanged("Field14Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 14.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format14 {
            get {
                return this._format14;
            }
            set {
                if ((this._format14 != value)) {
                    this.RaiseDataMemberChanging("Format14");
                    this.ValidateProperty("Format14", value);
                    this._format14 = value;
                    this.RaiseDataMemberChanged("Format14");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 14, limited to 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue14 {
            get {
                return this._fieldValue14;
            }
            set {
                if ((this._fieldValue14 != value)) {
                    this.RaiseDataMemberChanging("FieldValue14");
                    this.ValidateProperty("FieldValue14", value);
                    this._fieldValue14 = value;
                    this.RaiseDataMemberChanged("FieldValue14");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 15, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field15 {
            get {
                return this._field15;
            }
            set {
                if ((this._field15 != value)) {
                    this.RaiseDataMemberChanging("Field15");
                    this.ValidateProperty("Field15", value);
                    this._field15 = value;
                    this.RaiseDataMemberChanged("Field15");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 15.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field15Id {
            get {
                return this._field15Id;
            }
            set {
                if ((this._field15Id != value)) {
                    this.RaiseDataMemberChanging("Field15Id");
                    this.ValidateProperty("Field15Id", value);
                    this._field15Id = value;
                    this.RaiseDataMemberChanged("Field15Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 15.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format15 {
            get {
                return this._format15;
            }
            set {
                if ((this._format15 != value)) {
                    this.RaiseDataMemberChanging("Format15");
                    this.ValidateProperty("Format15", value);
                    this._format15 = value;
                    this.RaiseDataMemberChanged("Format15");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 15, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue15 {
            get {
                return this._fieldValue15;
            }
            set {
                if ((this._fieldValue15 != value)) {
                    this.RaiseDataMemberChanging("FieldValue15");
                    this.ValidateProperty("FieldValue15", value);
                    this._fieldValue15 = value;
                    this.RaiseDataMemberChanged("FieldValue15");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 16, limited to 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field16 {
            get {
                return this._field16;
            }
            set {
                if ((this._field16 != value)) {
                    this.RaiseDataMemberChanging("Field16");
                    this.ValidateProperty("Field16", value);
                    this._field16 = value;
                    this.RaiseDataMemberChanged("Field16");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 16.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field16Id {
            get {
                return this._field16Id;
            }
            set {
                if ((this._field16Id != value)) {
                    this.RaiseDataMemberChanging("Field16Id");
                    this.ValidateProperty("Field16Id", value);
                    this._field16Id = value;
                    this.RaiseDataMemberChanged("Field16Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 16.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format16 {
            get {
                return this._format16;
            }
            set {
                if ((this._format16 != value)) {
                    this.RaiseDataMemberChanging("Format16");
                    this.ValidateProperty("Format16", value);
                    this._format16 = value;
                    this.RaiseDataMemberChanged("Format16");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 16, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue16 {
            get {
                return this._fieldValue16;
            }
            set {
                if ((this._fieldValue16 != value)) {
                    this.RaiseDataMemberChanging("FieldValue16");
                    this.ValidateProperty("FieldValue16", value);
                    this._fieldValue16 = value;
                    this.RaiseDataMemberChanged("FieldValue16");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 17, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field17 {
            get {
                return this._field17;
            }
            set {
                if ((this._field17 != value)) {
                    this.RaiseDataMemberChanging("Field17");
                    this.ValidateProperty("Field17", value);
                    this._field17 = value;
                    this.RaiseDataMemberChanged("Field17");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 17.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field17Id {
            get {
                return this._field17Id;
            }
            set {
                if ((this._field17Id != value)) {
                    this.RaiseDataMemberChanging("Field17Id");
                    this.ValidateProperty("Field17Id", value);
                    this._field17Id = value;
                    this.RaiseDataMemberChanged("Field17Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 17.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format17 {
            get {
                return this._format17;
            }
            set {
                if ((this._format17 != value)) {
                    this.RaiseDataMemberChanging("Format17");
                    this.ValidateProperty("Format17", value);
                    this._format17 = value;
                    this.RaiseDataMemberChanged("Format17");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 17, limited to 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue17 {
            get {
                return this._fieldValue17;
            }
            set {
                if ((this._fieldValue17 != value)) {
                    this.RaiseDataMemberChanging("FieldValue17");
                    this.ValidateProperty("FieldValue17", value);
                    this._fieldValue17 = value;
                    this.RaiseDataMemberChanged("FieldValue17");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 18, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field18 {
            get {
                return this._field18;
            }
            set {
                if ((this._field18 != value)) {
                    this.RaiseDataMemberChanging("Field18");
                    this.ValidateProperty("Field18", value);
                    this._field18 = value;
                    this.RaiseDataMemberChanged("Field18");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 18.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field18Id {
            get {
                return this._field18Id;
            }
            set {
                if ((this._field18Id != value)) {
                    this.RaiseDataMemberChanging("Field18Id");
                    this.ValidateProperty("Field18Id", value);
                    this._field18Id = value;
                    this.RaiseDataMemberChanged("Field18Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 18.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format18 {
            get {
                return this._format18;
            }
            set {
                if ((this._format18 != value)) {
                    this.RaiseDataMemberChanging("Format18");
                    this.ValidateProperty("Format18", value);
                    this._format18 = value;
                    this.RaiseDataMemberChanged("Format18");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 18, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue18 {
            get {
                return this._fieldValue18;
            }
            set {
                if ((this._fieldValue18 != value)) {
                    this.RaiseDataMemberChanging("FieldValue18");
                    this.ValidateProperty("FieldValue18", value);
                    this._fieldValue18 = value;
                    this.RaiseDataMemberChanged("FieldValue18");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 19, limited to 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field19 {
            get {
                return this._field19;
            }
            set {
                if ((this._field19 != value)) {
                    this.RaiseDataMemberChanging("Field19");
                    this.ValidateProperty("Field19", value);
                    this._field19 = value;
                    this.RaiseDataMemberChanged("Field19");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 19.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field19Id {
            get {
                return this._field19Id;
            }
            set {
                if ((this._field19Id != value)) {
                    this.RaiseDataMemberChanging("Field19Id");
                    this.ValidateProperty("Field19Id", value);
                    this._field19Id = value;
                    this.RaiseDataMemberChanged("Field19Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 19.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format19 {
            get {
                return this._format19;
            }
            set {
                if ((this._format19 != value)) {
                    this.RaiseDataMemberChanging("Format19");
                    this.ValidateProperty("Format19", value);
                    this._format19 = value;
                    this.RaiseDataMemberChanged("Format19");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 19, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue19 {
            get {
                return this._fieldValue19;
            }
            set {
                if ((this._fieldValue19 != value)) {
                    this.RaiseDataMemberChanging("FieldValue19");
                    this.ValidateProperty("FieldValue19", value);
                    this._fieldValue19 = value;
                    this.RaiseDataMemberChanged("FieldValue19");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 20, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field20 {
            get {
                return this._field20;
            }
            set {
                if ((this._field20 != value)) {
                    this.RaiseDataMemberChanging("Field20");
                    this.ValidateProperty("Field20", value);
                    this._field20 = value;
                    this.RaiseDataMemberChanged("Field20");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 20.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field20Id {
            get {
                return this._field20Id;
            }
            set {
                if ((this._field20Id != value)) {
                    this.RaiseDataMemberChanging("Field20Id");
                    this.ValidateProperty("Field20Id", value);
                    this._field20Id = value;
                    this.RaiseDataMemberChanged("Field20Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 20.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format20 {
            get {
                return this._format20;
            }
            set {
                if ((this._format20 != value)) {
                    this.RaiseDataMemberChanging("Format20");
                    this.ValidateProperty("Format20", value);
                    this._format20 = value;
                    this.RaiseDataMemberChanged("Format20");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 20, limited to 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue20 {
            get {
                return this._fieldValue20;
            }
            set {
                if ((this._fieldValue20 != value)) {
                    this.RaiseDataMemberChanging("FieldValue20");
                    this.ValidateProperty("FieldValue20", value);
                    this._fieldValue20 = value;
                    this.RaiseDataMemberChanged("FieldValue20");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 21, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field21 {
            get {
                return this._field21;
            }
            set {
                if ((this._field21 != value)) {
                    this.RaiseDataMemberChanging("Field21");
                    this.ValidateProperty("Field21", value);
                    this._field21 = value;
                    this.RaiseDataMemberChanged("Field21");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 21.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field21Id {
            get {
                return this._field21Id;
            }
            set {
                if ((this._field21Id != value)) {
                    this.RaiseDataMemberChanging("Field21Id");
                    this.ValidateProperty("Field21Id", value);
                    this._field21Id = value;
                    this.RaiseDataMemberChanged("Field21Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 21.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format21 {
            get {
                return this._format21;
            }
            set {
                if ((this._format21 != value)) {
                    this.RaiseDataMemberChanging("Format21");
                    this.ValidateProperty("Format21", value);
                    this._format21 = value;
                    this.RaiseDataMemberChanged("Format21");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 21, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue21 {
            get {
                return this._fieldValue21;
            }
            set {
                if ((this._fieldValue21 != value)) {
                    this.RaiseDataMemberChanging("FieldValue21");
                    this.ValidateProperty("FieldValue21", value);
                    this._fieldValue21 = value;
                    this.RaiseDataMemberChanged("FieldValue21");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 22, limited to 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field22 {
            get {
                return this._field22;
            }
            set {
                if ((this._field22 != value)) {
                    this.RaiseDataMemberChanging("Field22");
                    this.ValidateProperty("Field22", value);
                    this._field22 = value;
                    this.RaiseDataMemberChanged("Field22");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 22.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field22Id {
            get {
                return this._field22Id;
            }
            set {
                if ((this._field22Id != value)) {
                    this.RaiseDataMemberChanging("Field22Id");
                    this.ValidateProperty("Field22Id", value);
                    this._field22Id = value;
                    this.RaiseDataMemberChanged("Field22Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 22.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format22 {
            get {
                return this._format22;
            }
            set {
                if ((this._format22 != value)) {
                    this.RaiseDataMemberChanging("Format22");
                    this.ValidateProperty("Format22", value);
                    this._format22 = value;
                    this.RaiseDataMemberChanged("Format22");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 22, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue22 {
            get {
                return this._fieldValue22;
            }
            set {
                if ((this._fieldValue22 != value)) {
                    this.RaiseDataMemberChanging("FieldValue22");
                    this.ValidateProperty("FieldValue22", value);
                    this._fieldValue22 = value;
                    this.RaiseDataMemberChanged("FieldValue22");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 23, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field23 {
            get {
                return this._field23;
            }
            set {
                if ((this._field23 != value)) {
                    this.RaiseDataMemberChanging("Field23");
                    this.ValidateProperty("Field23", value);
                    this._field23 = value;
                    this.RaiseDataMemberChanged("Field23");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 23.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field23Id {
            get {
                return this._field23Id;
            }
            set {
                if ((this._field23Id != value)) {
                    this.RaiseDataMemberChanging("Field23Id");
                    this.ValidateProperty("Field23Id", value);
                    this._field23Id = value;
                    this.RaiseDataMemberChanged("Field23Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 23.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format23 {
            get {
                return this._format23;
            }
            set {
                if ((this._format23 != value)) {
                    this.RaiseDataMemberChanging("Format23");
                    this.ValidateProperty("Format23", value);
                    this._format23 = value;
                    this.RaiseDataMemberChanged("Format23");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 23, limited to 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue23 {
            get {
                return this._fieldValue23;
            }
            set {
                if ((this._fieldValue23 != value)) {
                    this.RaiseDataMemberChanging("FieldValue23");
                    this.ValidateProperty("FieldValue23", value);
                    this._fieldValue23 = value;
                    this.RaiseDataMemberChanged("FieldValue23");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 24, capped at 25 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field24 {
            get {
                return this._field24;
            }
            set {
                if ((this._field24 != value)) {
                    this.RaiseDataMemberChanging("Field24");
                    this.ValidateProperty("Field24", value);
                    this._field24 = value;
                    this.RaiseDataMemberChanged("Field24");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 24.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field24Id {
            get {
                return this._field24Id;
            }
            set {
                if ((this._field24Id != value)) {
                    this.RaiseDataMemberChanging("Field24Id");
                    this.ValidateProperty("Field24Id", value);
                    this._field24Id = value;
                    this.RaiseDataMemberChanged("Field24Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 24.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format24 {
            get {
                return this._format24;
            }
            set {
                if ((this._format24 != value)) {
                    this.RaiseDataMemberChanging("Format24");
                    this.ValidateProperty("Format24", value);
                    this._format24 = value;
                    this.RaiseDataMemberChanged("Format24");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 24, capped at 30 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue24 {
            get {
                return this._fieldValue24;
            }
            set {
                if ((this._fieldValue24 != value)) {
                    this.RaiseDataMemberChanging("FieldValue24");
                    this.ValidateProperty("FieldValue24", value);
                    this._fieldValue24 = value;
                    this.RaiseDataMemberChanged("FieldValue24");
                }
            }
        }
        
        /// <summary>
        /// Name of slot 25, the last slot, capped at 25 characters like the other twenty-four
        /// names.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Field25 {
            get {
                return this._field25;
            }
            set {
                if ((this._field25 != value)) {
                    this.RaiseDataMemberChanging("Field25");
                    this.ValidateProperty("Field25", value);
                    this._field25 = value;
                    this.RaiseDataMemberChanged("Field25");
                }
            }
        }
        
        /// <summary>
        /// Id of slot 25, nullable with no range attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Field25Id {
            get {
                return this._field25Id;
            }
            set {
                if ((this._field25Id != value)) {
                    this.RaiseDataMemberChanging("Field25Id");
                    this.ValidateProperty("Field25Id", value);
                    this._field25Id = value;
                    this.RaiseDataMemberChanged("Field25Id");
                }
            }
        }
        
        /// <summary>
        /// Format number of slot 25.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Format25 {
            get {
                return this._format25;
            }
            set {
                if ((this._format25 != value)) {
                    this.RaiseDataMemberChanging("Format25");
                    this.ValidateProperty("Format25", value);
                    this._format25 = value;
                    this.RaiseDataMemberChanged("Format25");
                }
            }
        }
        
        /// <summary>
        /// Value text of slot 25, capped at 30 characters. It is the last of the one hundred slot
        /// properties.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FieldValue25 {
            get {
                return this._fieldValue25;
            }
            set {
                if ((this._fieldValue25 != value)) {
                    this.RaiseDataMemberChanging("FieldValue25");
                    this.ValidateProperty("FieldValue25", value);
                    this._fieldValue25 = value;
                    this.RaiseDataMemberChanged("FieldValue25");
                }
            }
        }
        
        /// <summary>
        /// Width spec text limited to 50 characters, with concurrency and roundtrip attributes like
        /// the other settings.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string SpaceWidthSpec {
            get {
                return this._spaceWidthSpec;
            }
            set {
                // Same guard and notification order as the other string setters, so identical text
                // raises nothing.
                if ((this._spaceWidthSpec != value)) {
                    this.RaiseDataMemberChanging("SpaceWidthSpec");
                    this.ValidateProperty("SpaceWidthSpec", value);
                    this._spaceWidthSpec = value;
                    this.RaiseDataMemberChanged("SpaceWidthSpec");
                }
            }
        }
        
        /// <summary>
        /// Boolean setting. With no validation attributes, ValidateProperty has nothing beyond the
        /// type to check, yet it still runs before the write.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool QuotationMarksAsQualification {
            get {
                return this._quotationMarksAsQualification;
            }
            set {
                // A bool compare: false over false stops here, and false to true carries on
                // through the change notifications.
                if ((this._quotationMarksAsQualification != value)) {
                    this.RaiseDataMemberChanging("QuotationMarksAsQualification");
                    this.ValidateProperty("QuotationMarksAsQualification", value);
                    this._quotationMarksAsQualification = value;
                    this.RaiseDataMemberChanged("QuotationMarksAsQualification");
                }
            }
        }
        
        /// <summary>
        /// Boolean setting named TirmText. It has the same attributes as
        /// QuotationMarksAsQualification and is false on a new instance.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool TirmText {
            get {
                return this._tirmText;
            }
            set {
                if ((this._tirmText != value)) {
                    this.RaiseDataMemberChanging("TirmText");
                    this.ValidateProperty("TirmText", value);
                    this._tirmText = value;
                    this.RaiseDataMemberChanged("TirmText");
                }
            }
        }
        
        /// <summary>
        /// Gives the base Entity the key used to tell instances apart. It returns the boxed
        /// _importId, so every instance whose key is still the default reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._importId;
        }
        
        /// <summary>
        /// Returns the name with no fallback. An instance with no ImportName set returns null, so
        /// any display that calls ToString shows nothing for it.
        /// </summary>
        public override string ToString() {
            return this.ImportName;
        }
    }
}
