/*
 * Represents one journal file import setup as a WCF RIA Services client entity. It holds a key, a
 * name and a type, and reading options such as the separator, the number of leading lines to drop,
 * a width spec and trim and quote flags. It also holds two script texts and four numbered sets of
 * fifty properties each: FieldN, FieldNId, FieldValueN and FormatN. Every data property except
 * ImportId is set through the same sequence: stop if the value equals the stored one, call
 * RaiseDataMemberChanging, call ValidateProperty, write the backing field, then call
 * RaiseDataMemberChanged. ImportId is the key: GetIdentity returns it, and the filter behind the
 * lazily created FinJournalFileImportScripts collection matches child scripts by it. Adding a
 * script to that collection sets the script's back reference to this instance, and removing one
 * clears it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.DataImport
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DataImport")]
    public sealed class FinJournalFileImportSpec : Entity
    {
        /// <summary>
        /// Backing fields for the properties below. The constructor assigns none of them, so
        /// strings and nullable ints start as null, ImportId and ImportTypeId start as 0, and the
        /// two bool flags start as false until a property setter writes them.
        /// </summary>
        private int? _dropFirstLinesQty;
        /// <summary>
        /// Fields are declared in ordinal string order of their names, so _field10 through _field19
        /// sit between _field1 and _field1Id. Their position has no effect; each one is read and
        /// written only through the property that carries the same name.
        /// </summary>
        private string _field1;
        private string _field10;
        private int? _field10Id;
        private string _field11;
        private int? _field11Id;
        private string _field12;
        private int? _field12Id;
        private string _field13;
        private int? _field13Id;
        private string _field14;
        private int? _field14Id;
        private string _field15;
        private int? _field15Id;
        private string _field16;
        private int? _field16Id;
        private string _field17;
        private int? _field17Id;
        private string _field18;
        private int? _field18Id;
        private string _field19;
        private int? _field19Id;
        private int? _field1Id;
        private string _field2;
        private string _field20;
        private int? _field20Id;
        private string _field21;
        private int? _field21Id;
        private string _field22;
        private int? _field22Id;
        private string _field23;
        private int? _field23Id;
        private string _field24;
        private int? _field24Id;
        private string _field25;
        private int? _field25Id;
        private string _field26;
        private int? _field26Id;
        private string _field27;
        private int? _field27Id;
        private string _field28;
        private int? _field28Id;
        private string _field29;
        private int? _field29Id;
        private int? _field2Id;
        private string _field3;
        private string _field30;
        private int? _field30Id;
        private string _field31;
        private int? _field31Id;
        private string _field32;
        private int? _field32Id;
        private string _field33;
        private int? _field33Id;
        private string _field34;
        private int? _field34Id;
        private string _field35;
        private int? _field35Id;
        private string _field36;
        private int? _field36Id;
        private string _field37;
        private int? _field37Id;
        private string _field38;
        private int? _field38Id;
        private string _field39;
        private int? _field39Id;
        private int? _field3Id;
        private string _field4;
        private string _field40;
        private int? _field40Id;
        private string _field41;
        private int? _field41Id;
        private string _field42;
        private int? _field42Id;
        private string _field43;
        private int? _field43Id;
        private string _field44;
        private int? _field44Id;
        private string _field45;
        private int? _field45Id;
        private string _field46;
        private int? _field46Id;
        private string _field47;
        private int? _field47Id;
        private string _field48;
        private int? _field48Id;
        private string _field49;
        private int? _field49Id;
        private int? _field4Id;
        private string _field5;
        private string _field50;
        private int? _field50Id;
        private int? _field5Id;
        private string _field6;
        private int? _field6Id;
        private string _field7;
        private int? _field7Id;
        private string _field8;
        private int? _field8Id;
        private string _field9;
        private int? _field9Id;
        private string _fieldSeperator;
        private string _fieldValue1;
        private string _fieldValue10;
        private string _fieldValue11;
        private string _fieldValue12;
        private string _fieldValue13;
        private string _fieldValue14;
        private string _fieldValue15;
        private string _fieldValue16;
        private string _fieldValue17;
        private string _fieldValue18;
        private string _fieldValue19;
        private string _fieldValue2;
        private string _fieldValue20;
        private string _fieldValue21;
        private string _fieldValue22;
        private string _fieldValue23;
        private string _fieldValue24;
        private string _fieldValue25;
        private string _fieldValue26;
        private string _fieldValue27;
        private string _fieldValue28;
        private string _fieldValue29;
        private string _fieldValue3;
        private string _fieldValue30;
        private string _fieldValue31;
        private string _fieldValue32;
        private string _fieldValue33;
        private string _fieldValue34;
        private string _fieldValue35;
        private string _fieldValue36;
        private string _fieldValue37;
        private string _fieldValue38;
        private string _fieldValue39;
        private string _fieldValue4;
        private string _fieldValue40;
        private string _fieldValue41;
        private string _fieldValue42;
        private string _fieldValue43;
        private string _fieldValue44;
        private string _fieldValue45;
        private string _fieldValue46;
        private string _fieldValue47;
        private string _fieldValue48;
        private string _fieldValue49;
        private string _fieldValue5;
        private string _fieldValue50;
        private string _fieldValue6;
        private string _fieldValue7;
        private string _fieldValue8;
        private string _fieldValue9;
        private string _fileType;
        private int? _fileTypeId;
        /// <summary>
        /// Stays null until the FinJournalFileImportScripts getter first runs and creates the
        /// collection; no other member writes it.
        /// </summary>
        private EntityCollection<FinJournalFileImportScript> _finJournalFileImportScripts;
        private int? _format1;
        private int? _format10;
        private int? _format11;
        private int? _format12;
        private int? _format13;
        private int? _format14;
        private int? _format15;
        private int? _format16;
        private int? _format17;
        private int? _format18;
        private int? _format19;
        private int? _format2;
        private int? _format20;
        private int? _format21;
        private int? _format22;
        private int? _format23;
        private int? _format24;
        private int? _format25;
        private int? _format26;
        private int? _format27;
        private int? _format28;
        private int? _format29;
        private int? _format3;
        private int? _format30;
        private int? _format31;
        private int? _format32;
        private int? _format33;
        private int? _format34;
        private int? _format35;
        private int? _format36;
        private int? _format37;
        private int? _format38;
        private int? _format39;
        private int? _format4;
        private int? _format40;
        private int? _format41;
        private int? _format42;
        private int? _format43;
        private int? _format44;
        private int? _format45;
        private int? _format46;
        private int? _format47;
        private int? _format48;
        private int? _format49;
        private int? _format5;
        private int? _format50;
        private int? _format6;
        private int? _format7;
        private int? _format8;
        private int? _format9;
        /// <summary>
        /// Holds the key that GetIdentity returns and that FilterFinJournalFileImportScripts
        /// compares against; it is 0 on a new instance until assigned.
        /// </summary>
        private int _importId;
        private string _importName;
        private int _importTypeId;
        /// <summary>
        /// Starts as false, so assigning false to a new instance ends at the setter's guard and
        /// records no change.
        /// </summary>
        private bool _quotationMarksAsQualification;
        private int? _reconciliationAccId;
        private string _scriptBeforeIntoJournal;
        private string _scriptOnFileLoad;
        private string _sourceFilePath;
        private string _spaceWidthSpec;
        /// <summary>
        /// Backs TirmText. The property name string passed to the notification and validation calls
        /// must match the property name exactly, so renaming one without the others breaks the
        /// match.
        /// </summary>
        private bool _tirmText;

        /// <summary>
        /// Does no work of its own. A new instance therefore reports ImportId 0 and empty flags,
        /// and the scripts collection is built only when it is first read.
        /// </summary>
        public FinJournalFileImportSpec()
        {
        }
        
        /// <summary>
        /// Nullable count that is carried back to the server with its loaded value
        /// (RoundtripOriginal) and compared for conflicts (ConcurrencyCheck). No range attribute is
        /// declared, so validation accepts any int, including 0 or a negative number, as well as
        /// null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DropFirstLinesQty
        {
            get
            {
                return this._dropFirstLinesQty;
            }
            set
            {
                // Uses the lifted int? comparison. Null against null counts as equal and stops
                // here, while null against 0 counts as different and continues. For example,
                // setting 3 when 3 is stored raises nothing and adds no change.
                if ((this._dropFirstLinesQty != value))
                {
                    // Raised before validation and the write, so the entity is told of the coming
                    // change while the old value is still in the field.
                    this.RaiseDataMemberChanging("DropFirstLinesQty");
                    // Checks the incoming value against the property's declared rules before it is
                    // stored. Here no validation attribute is declared beyond the type.
                    this.ValidateProperty("DropFirstLinesQty", value);
                    this._dropFirstLinesQty = value;
                    // Follows the assignment, so anything that reads DropFirstLinesQty in response
                    // sees the new value. Moving it above the write would expose the old one.
                    this.RaiseDataMemberChanged("DropFirstLinesQty");
                }
            }
        }
        /// <summary>
        /// First of fifty string slots, Field1 through Field50, each capped at 25 characters by
        /// StringLength. A 26-character assignment fails that check in ValidateProperty. Like the
        /// other data properties, the slot is round-tripped and concurrency-checked.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field1
        {
            get
            {
                return this._field1;
            }
            set
            {
                // The string inequality is ordinal and case-sensitive. "Amount" replacing "amount"
                // counts as a change, while a different string object holding the same characters
                // is treated as equal and skipped.
                if ((this._field1 != value))
                {
                    this.RaiseDataMemberChanging("Field1");
                    this.ValidateProperty("Field1", value);
                    this._field1 = value;
                    this.RaiseDataMemberChanged("Field1");
                }
            }
        }
        
        /// <summary>
        /// Holds up to 25 characters. Null and "" are distinct values here, so replacing null with
        /// "" passes the guard and raises both notifications.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field10
        {
            get
            {
                return this._field10;
            }
            set
            {
                if ((this._field10 != value))
                {
                    this.RaiseDataMemberChanging("Field10");
                    this.ValidateProperty("Field10", value);
                    this._field10 = value;
                    this.RaiseDataMemberChanged("Field10");
                }
            }
        }
        
        /// <summary>
        /// Nullable int whose name shares the suffix 10 with Field10. Clearing it from 5 to null
        /// passes the lifted inequality and is recorded as a change, as is setting it from null to
        /// 0.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field10Id
        {
            get
            {
                return this._field10Id;
            }
            set
            {
                if ((this._field10Id != value))
                {
                    this.RaiseDataMemberChanging("Field10Id");
                    this.ValidateProperty("Field10Id", value);
                    this._field10Id = value;
                    this.RaiseDataMemberChanged("Field10Id");
                }
            }
        }
        
        /// <summary>
        /// String slot with a 25-character ceiling. RoundtripOriginal makes its loaded value travel
        /// back on submit, and ConcurrencyCheck makes that loaded value part of the server's
        /// conflict comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field11
        {
            get
            {
                return this._field11;
            }
            set
            {
                if ((this._field11 != value))
                {
                    this.RaiseDataMemberChanging("Field11");
                    this.ValidateProperty("Field11", value);
                    this._field11 = value;
                    this.RaiseDataMemberChanged("Field11");
                }
            }
        }
        
        /// <summary>
        /// No Range attribute bounds it, so any int, negative ones included, passes
        /// ValidateProperty. Only a value different from the stored one reaches the notifications.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field11Id
        {
            get
            {
                return this._field11Id;
            }
            set
            {
                if ((this._field11Id != value))
                {
                    this.RaiseDataMemberChanging("Field11Id");
                    this.ValidateProperty("Field11Id", value);
                    this._field11Id = value;
                    this.RaiseDataMemberChanged("Field11Id");
                }
            }
        }
        
        /// <summary>
        /// Assigning "X" when "X" is stored returns at the guard. No RaiseDataMemberChanging call
        /// happens, and this property adds no pending change.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field12
        {
            get
            {
                return this._field12;
            }
            set
            {
                if ((this._field12 != value))
                {
                    this.RaiseDataMemberChanging("Field12");
                    this.ValidateProperty("Field12", value);
                    this._field12 = value;
                    this.RaiseDataMemberChanged("Field12");
                }
            }
        }
        
        /// <summary>
        /// Integer slot sharing the suffix 12 with Field12. Because of ConcurrencyCheck, the value
        /// it had when loaded, not the edited one, is what the server compares against.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field12Id
        {
            get
            {
                return this._field12Id;
            }
            set
            {
                if ((this._field12Id != value))
                {
                    this.RaiseDataMemberChanging("Field12Id");
                    this.ValidateProperty("Field12Id", value);
                    this._field12Id = value;
                    this.RaiseDataMemberChanged("Field12Id");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty runs before the assignment, so the StringLength(25) rule is applied to
        /// the incoming string, for example a 40-character value, before anything reaches _field13.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field13
        {
            get
            {
                return this._field13;
            }
            set
            {
                if ((this._field13 != value))
                {
                    this.RaiseDataMemberChanging("Field13");
                    this.ValidateProperty("Field13", value);
                    this._field13 = value;
                    this.RaiseDataMemberChanged("Field13");
                }
            }
        }
        
        /// <summary>
        /// Follows the same five-step setter as the string slots. Assigning null over null ends at
        /// the comparison, because neither side has a value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field13Id
        {
            get
            {
                return this._field13Id;
            }
            set
            {
                if ((this._field13Id != value))
                {
                    this.RaiseDataMemberChanging("Field13Id");
                    this.ValidateProperty("Field13Id", value);
                    this._field13Id = value;
                    this.RaiseDataMemberChanged("Field13Id");
                }
            }
        }
        
        /// <summary>
        /// Case matters in the change check: "Cr" over "CR" is a change and raises both events,
        /// since string inequality compares characters ordinally.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field14
        {
            get
            {
                return this._field14;
            }
            set
            {
                if ((this._field14 != value))
                {
                    this.RaiseDataMemberChanging("Field14");
                    this.ValidateProperty("Field14", value);
                    this._field14 = value;
                    this.RaiseDataMemberChanged("Field14");
                }
            }
        }
        
        /// <summary>
        /// Being nullable lets an unset slot be stored as null, apart from 0. The setter treats
        /// null and 0 as different values and notifies when moving between them.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field14Id
        {
            get
            {
                return this._field14Id;
            }
            set
            {
                if ((this._field14Id != value))
                {
                    this.RaiseDataMemberChanging("Field14Id");
                    this.ValidateProperty("Field14Id", value);
                    this._field14Id = value;
                    this.RaiseDataMemberChanged("Field14Id");
                }
            }
        }
        
        /// <summary>
        /// Limited to 25 characters; a value of exactly 25 passes the length rule and one of 26
        /// does not. Whitespace counts toward the length, since StringLength measures the string as
        /// given.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field15
        {
            get
            {
                return this._field15;
            }
            set
            {
                if ((this._field15 != value))
                {
                    this.RaiseDataMemberChanging("Field15");
                    this.ValidateProperty("Field15", value);
                    this._field15 = value;
                    this.RaiseDataMemberChanged("Field15");
                }
            }
        }
        
        /// <summary>
        /// Assigning 7 over 7 stops at the guard. Assigning 8 over 7 runs RaiseDataMemberChanging,
        /// ValidateProperty, the write and RaiseDataMemberChanged, in that order.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field15Id
        {
            get
            {
                return this._field15Id;
            }
            set
            {
                if ((this._field15Id != value))
                {
                    this.RaiseDataMemberChanging("Field15Id");
                    this.ValidateProperty("Field15Id", value);
                    this._field15Id = value;
                    this.RaiseDataMemberChanged("Field15Id");
                }
            }
        }
        
        /// <summary>
        /// String slot for suffix 16. Its RaiseDataMemberChanging call precedes the write, so the
        /// entity can note the change while _field16 still holds the previous text.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field16
        {
            get
            {
                return this._field16;
            }
            set
            {
                if ((this._field16 != value))
                {
                    this.RaiseDataMemberChanging("Field16");
                    this.ValidateProperty("Field16", value);
                    this._field16 = value;
                    this.RaiseDataMemberChanged("Field16");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no declared bounds. Any value from int.MinValue to int.MaxValue
        /// validates, and null is accepted as well.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field16Id
        {
            get
            {
                return this._field16Id;
            }
            set
            {
                if ((this._field16Id != value))
                {
                    this.RaiseDataMemberChanging("Field16Id");
                    this.ValidateProperty("Field16Id", value);
                    this._field16Id = value;
                    this.RaiseDataMemberChanged("Field16Id");
                }
            }
        }
        
        /// <summary>
        /// Accepts null, "" or text of up to 25 characters. Only the length is validated; content
        /// such as digits or punctuation is not restricted by any attribute here.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field17
        {
            get
            {
                return this._field17;
            }
            set
            {
                if ((this._field17 != value))
                {
                    this.RaiseDataMemberChanging("Field17");
                    this.ValidateProperty("Field17", value);
                    this._field17 = value;
                    this.RaiseDataMemberChanged("Field17");
                }
            }
        }
        
        /// <summary>
        /// Integer counterpart by suffix to Field17. Its loaded value is sent back on submit
        /// because of RoundtripOriginal, even when the current value is unchanged.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field17Id
        {
            get
            {
                return this._field17Id;
            }
            set
            {
                if ((this._field17Id != value))
                {
                    this.RaiseDataMemberChanging("Field17Id");
                    this.ValidateProperty("Field17Id", value);
                    this._field17Id = value;
                    this.RaiseDataMemberChanged("Field17Id");
                }
            }
        }
        
        /// <summary>
        /// A setter call with the same text leaves the entity's change state as it was. A call with
        /// different text runs validation before the field is replaced.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field18
        {
            get
            {
                return this._field18;
            }
            set
            {
                if ((this._field18 != value))
                {
                    this.RaiseDataMemberChanging("Field18");
                    this.ValidateProperty("Field18", value);
                    this._field18 = value;
                    this.RaiseDataMemberChanged("Field18");
                }
            }
        }
        
        /// <summary>
        /// Null to 0 counts as a change here, because the lifted comparison treats a missing value
        /// as different from any number, including zero.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field18Id
        {
            get
            {
                return this._field18Id;
            }
            set
            {
                if ((this._field18Id != value))
                {
                    this.RaiseDataMemberChanging("Field18Id");
                    this.ValidateProperty("Field18Id", value);
                    this._field18Id = value;
                    this.RaiseDataMemberChanged("Field18Id");
                }
            }
        }
        
        /// <summary>
        /// Capped at 25 characters. The text "Description of the line" is 23 characters and passes;
        /// adding three more characters fails the StringLength check.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field19
        {
            get
            {
                return this._field19;
            }
            set
            {
                if ((this._field19 != value))
                {
                    this.RaiseDataMemberChanging("Field19");
                    this.ValidateProperty("Field19", value);
                    this._field19 = value;
                    this.RaiseDataMemberChanged("Field19");
                }
            }
        }
        
        /// <summary>
        /// Stored as int?, so a cleared slot keeps null instead of a sentinel number.
        /// ConcurrencyCheck still includes it when it is null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field19Id
        {
            get
            {
                return this._field19Id;
            }
            set
            {
                if ((this._field19Id != value))
                {
                    this.RaiseDataMemberChanging("Field19Id");
                    this.ValidateProperty("Field19Id", value);
                    this._field19Id = value;
                    this.RaiseDataMemberChanged("Field19Id");
                }
            }
        }
        
        /// <summary>
        /// Sits after Field19Id because members are ordered by name, not by number. It is the
        /// nullable int paired by suffix with Field1 and follows the same setter sequence.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field1Id
        {
            get
            {
                return this._field1Id;
            }
            set
            {
                if ((this._field1Id != value))
                {
                    this.RaiseDataMemberChanging("Field1Id");
                    this.ValidateProperty("Field1Id", value);
                    this._field1Id = value;
                    this.RaiseDataMemberChanged("Field1Id");
                }
            }
        }
        
        /// <summary>
        /// Second string slot, with the same 25-character cap as the rest of the FieldN set. The
        /// change guard compares by value, so only different text is announced.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field2
        {
            get
            {
                return this._field2;
            }
            set
            {
                if ((this._field2 != value))
                {
                    this.RaiseDataMemberChanging("Field2");
                    this.ValidateProperty("Field2", value);
                    this._field2 = value;
                    this.RaiseDataMemberChanged("Field2");
                }
            }
        }
        
        /// <summary>
        /// String slot 20. The StringLength(25) rule is the only validation applied, and it runs in
        /// ValidateProperty before RaiseDataMemberChanged is reached.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field20
        {
            get
            {
                return this._field20;
            }
            set
            {
                if ((this._field20 != value))
                {
                    this.RaiseDataMemberChanging("Field20");
                    this.ValidateProperty("Field20", value);
                    this._field20 = value;
                    this.RaiseDataMemberChanged("Field20");
                }
            }
        }
        
        /// <summary>
        /// Setting it from 2 to null records a change and notifies listeners. Setting it from null
        /// to null does nothing, because the lifted comparison finds the values equal.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field20Id
        {
            get
            {
                return this._field20Id;
            }
            set
            {
                if ((this._field20Id != value))
                {
                    this.RaiseDataMemberChanging("Field20Id");
                    this.ValidateProperty("Field20Id", value);
                    this._field20Id = value;
                    this.RaiseDataMemberChanged("Field20Id");
                }
            }
        }
        
        /// <summary>
        /// Text of at most 25 characters. "ABC" over "abc" passes the guard because the comparison
        /// is case-sensitive, so casing edits alone count as modifications.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field21
        {
            get
            {
                return this._field21;
            }
            set
            {
                if ((this._field21 != value))
                {
                    this.RaiseDataMemberChanging("Field21");
                    this.ValidateProperty("Field21", value);
                    this._field21 = value;
                    this.RaiseDataMemberChanged("Field21");
                }
            }
        }
        
        /// <summary>
        /// Any int or null validates. The value takes part in the concurrency check, so a different
        /// value saved elsewhere since loading can make the update conflict.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field21Id
        {
            get
            {
                return this._field21Id;
            }
            set
            {
                if ((this._field21Id != value))
                {
                    this.RaiseDataMemberChanging("Field21Id");
                    this.ValidateProperty("Field21Id", value);
                    this._field21Id = value;
                    this.RaiseDataMemberChanged("Field21Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 22. Assigning the same characters again is a no-op, which lets bindings
        /// write back unchanged text without marking the entity modified.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field22
        {
            get
            {
                return this._field22;
            }
            set
            {
                if ((this._field22 != value))
                {
                    this.RaiseDataMemberChanging("Field22");
                    this.ValidateProperty("Field22", value);
                    this._field22 = value;
                    this.RaiseDataMemberChanged("Field22");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 22. Notifications are raised only between distinct values, for
        /// example from 15 to 16 or from 16 to null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field22Id
        {
            get
            {
                return this._field22Id;
            }
            set
            {
                if ((this._field22Id != value))
                {
                    this.RaiseDataMemberChanging("Field22Id");
                    this.ValidateProperty("Field22Id", value);
                    this._field22Id = value;
                    this.RaiseDataMemberChanged("Field22Id");
                }
            }
        }
        
        /// <summary>
        /// Up to 25 characters. A null assignment passes StringLength, because that attribute does
        /// not reject null, so clearing the slot validates.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field23
        {
            get
            {
                return this._field23;
            }
            set
            {
                if ((this._field23 != value))
                {
                    this.RaiseDataMemberChanging("Field23");
                    this.ValidateProperty("Field23", value);
                    this._field23 = value;
                    this.RaiseDataMemberChanged("Field23");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 23 with no range rule. Negative numbers such as -1 pass validation and are
        /// stored as given.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field23Id
        {
            get
            {
                return this._field23Id;
            }
            set
            {
                if ((this._field23Id != value))
                {
                    this.RaiseDataMemberChanging("Field23Id");
                    this.ValidateProperty("Field23Id", value);
                    this._field23Id = value;
                    this.RaiseDataMemberChanged("Field23Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 24. The ordinal inequality means a trailing space makes "Net " differ from
        /// "Net", so that edit is announced and validated.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field24
        {
            get
            {
                return this._field24;
            }
            set
            {
                if ((this._field24 != value))
                {
                    this.RaiseDataMemberChanging("Field24");
                    this.ValidateProperty("Field24", value);
                    this._field24 = value;
                    this.RaiseDataMemberChanged("Field24");
                }
            }
        }
        
        /// <summary>
        /// Round-tripped and concurrency-checked like its string partner. A change from 4 to 5 goes
        /// through RaiseDataMemberChanging first, while _field24Id still holds 4.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field24Id
        {
            get
            {
                return this._field24Id;
            }
            set
            {
                if ((this._field24Id != value))
                {
                    this.RaiseDataMemberChanging("Field24Id");
                    this.ValidateProperty("Field24Id", value);
                    this._field24Id = value;
                    this.RaiseDataMemberChanged("Field24Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 25. A 25-character value is at the limit and passes; the check runs on the
        /// incoming value before _field25 is overwritten.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field25
        {
            get
            {
                return this._field25;
            }
            set
            {
                if ((this._field25 != value))
                {
                    this.RaiseDataMemberChanging("Field25");
                    this.ValidateProperty("Field25", value);
                    this._field25 = value;
                    this.RaiseDataMemberChanged("Field25");
                }
            }
        }
        
        /// <summary>
        /// Nullable int. Assigning 0 to a new instance counts as a change, because the field starts
        /// as null, not 0.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field25Id
        {
            get
            {
                return this._field25Id;
            }
            set
            {
                if ((this._field25Id != value))
                {
                    this.RaiseDataMemberChanging("Field25Id");
                    this.ValidateProperty("Field25Id", value);
                    this._field25Id = value;
                    this.RaiseDataMemberChanged("Field25Id");
                }
            }
        }
        
        /// <summary>
        /// Holds text of up to 25 characters. The Changing call happens before validation, so the
        /// change is announced even for a value that then fails the length check.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field26
        {
            get
            {
                return this._field26;
            }
            set
            {
                if ((this._field26 != value))
                {
                    this.RaiseDataMemberChanging("Field26");
                    this.ValidateProperty("Field26", value);
                    this._field26 = value;
                    this.RaiseDataMemberChanged("Field26");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 26. The lifted comparison handles every mix of null and value, so no
        /// HasValue check is needed before comparing.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field26Id
        {
            get
            {
                return this._field26Id;
            }
            set
            {
                if ((this._field26Id != value))
                {
                    this.RaiseDataMemberChanging("Field26Id");
                    this.ValidateProperty("Field26Id", value);
                    this._field26Id = value;
                    this.RaiseDataMemberChanged("Field26Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 27 with the common 25-character cap. Identical text stops at the guard and
        /// raises neither notification.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field27
        {
            get
            {
                return this._field27;
            }
            set
            {
                if ((this._field27 != value))
                {
                    this.RaiseDataMemberChanging("Field27");
                    this.ValidateProperty("Field27", value);
                    this._field27 = value;
                    this.RaiseDataMemberChanged("Field27");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 27. Its value before the first local edit is what
        /// RoundtripOriginal sends back, not any intermediate value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field27Id
        {
            get
            {
                return this._field27Id;
            }
            set
            {
                if ((this._field27Id != value))
                {
                    this.RaiseDataMemberChanging("Field27Id");
                    this.ValidateProperty("Field27Id", value);
                    this._field27Id = value;
                    this.RaiseDataMemberChanged("Field27Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 28. Replacing "" with null is a change, because null and the empty string
        /// are not equal under string inequality.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field28
        {
            get
            {
                return this._field28;
            }
            set
            {
                if ((this._field28 != value))
                {
                    this.RaiseDataMemberChanging("Field28");
                    this.ValidateProperty("Field28", value);
                    this._field28 = value;
                    this.RaiseDataMemberChanged("Field28");
                }
            }
        }
        
        /// <summary>
        /// Any int validates here. Assigning 100 when 100 is stored skips the whole setter body.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field28Id
        {
            get
            {
                return this._field28Id;
            }
            set
            {
                if ((this._field28Id != value))
                {
                    this.RaiseDataMemberChanging("Field28Id");
                    this.ValidateProperty("Field28Id", value);
                    this._field28Id = value;
                    this.RaiseDataMemberChanged("Field28Id");
                }
            }
        }
        
        /// <summary>
        /// Up to 25 characters. ValidateProperty sees the value under the name "Field29", which is
        /// how the StringLength rule on this property is found.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field29
        {
            get
            {
                return this._field29;
            }
            set
            {
                if ((this._field29 != value))
                {
                    this.RaiseDataMemberChanging("Field29");
                    this.ValidateProperty("Field29", value);
                    this._field29 = value;
                    this.RaiseDataMemberChanged("Field29");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 29. Going from 9 to null and back to 9 raises two pairs of
        /// notifications, one for each step.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field29Id
        {
            get
            {
                return this._field29Id;
            }
            set
            {
                if ((this._field29Id != value))
                {
                    this.RaiseDataMemberChanging("Field29Id");
                    this.ValidateProperty("Field29Id", value);
                    this._field29Id = value;
                    this.RaiseDataMemberChanged("Field29Id");
                }
            }
        }
        
        /// <summary>
        /// Declared after Field29Id because of ordering by name. It is the nullable int sharing the
        /// suffix 2 with Field2, and it has no range restriction.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field2Id
        {
            get
            {
                return this._field2Id;
            }
            set
            {
                if ((this._field2Id != value))
                {
                    this.RaiseDataMemberChanging("Field2Id");
                    this.ValidateProperty("Field2Id", value);
                    this._field2Id = value;
                    this.RaiseDataMemberChanged("Field2Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 3, capped at 25 characters like every FieldN. The slot is part of the
        /// concurrency comparison when the entity is updated.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field3
        {
            get
            {
                return this._field3;
            }
            set
            {
                if ((this._field3 != value))
                {
                    this.RaiseDataMemberChanging("Field3");
                    this.ValidateProperty("Field3", value);
                    this._field3 = value;
                    this.RaiseDataMemberChanged("Field3");
                }
            }
        }
        
        /// <summary>
        /// String slot 30. A value of 30 characters fails here, even though the FieldValueN slots
        /// allow 30, because this set is limited to 25.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field30
        {
            get
            {
                return this._field30;
            }
            set
            {
                if ((this._field30 != value))
                {
                    this.RaiseDataMemberChanging("Field30");
                    this.ValidateProperty("Field30", value);
                    this._field30 = value;
                    this.RaiseDataMemberChanged("Field30");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 30. Writing the same number again causes no notifications and no
        /// change tracking.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field30Id
        {
            get
            {
                return this._field30Id;
            }
            set
            {
                if ((this._field30Id != value))
                {
                    this.RaiseDataMemberChanging("Field30Id");
                    this.ValidateProperty("Field30Id", value);
                    this._field30Id = value;
                    this.RaiseDataMemberChanged("Field30Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 31. The setter compares, announces, validates, writes and announces again;
        /// skipping the guard would mark the entity modified for no-op writes.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field31
        {
            get
            {
                return this._field31;
            }
            set
            {
                if ((this._field31 != value))
                {
                    this.RaiseDataMemberChanging("Field31");
                    this.ValidateProperty("Field31", value);
                    this._field31 = value;
                    this.RaiseDataMemberChanged("Field31");
                }
            }
        }
        
        /// <summary>
        /// Any int or null is accepted. Changing 31 to -31 is a change and passes validation, since
        /// no sign rule is declared.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field31Id
        {
            get
            {
                return this._field31Id;
            }
            set
            {
                if ((this._field31Id != value))
                {
                    this.RaiseDataMemberChanging("Field31Id");
                    this.ValidateProperty("Field31Id", value);
                    this._field31Id = value;
                    this.RaiseDataMemberChanged("Field31Id");
                }
            }
        }
        
        /// <summary>
        /// At most 25 characters. Mixed-case edits such as "Vat" to "VAT" count as changes because
        /// the comparison is ordinal.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field32
        {
            get
            {
                return this._field32;
            }
            set
            {
                if ((this._field32 != value))
                {
                    this.RaiseDataMemberChanging("Field32");
                    this.ValidateProperty("Field32", value);
                    this._field32 = value;
                    this.RaiseDataMemberChanged("Field32");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 32, round-tripped on submit. A slot that was null when loaded
        /// sends null as its loaded value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field32Id
        {
            get
            {
                return this._field32Id;
            }
            set
            {
                if ((this._field32Id != value))
                {
                    this.RaiseDataMemberChanging("Field32Id");
                    this.ValidateProperty("Field32Id", value);
                    this._field32Id = value;
                    this.RaiseDataMemberChanged("Field32Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 33. Null passes the StringLength rule, so a slot can be cleared without a
        /// validation error.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field33
        {
            get
            {
                return this._field33;
            }
            set
            {
                if ((this._field33 != value))
                {
                    this.RaiseDataMemberChanging("Field33");
                    this.ValidateProperty("Field33", value);
                    this._field33 = value;
                    this.RaiseDataMemberChanged("Field33");
                }
            }
        }
        
        /// <summary>
        /// The guard compares with the lifted operator: 0 and null differ, and 0 and 0 match. Only
        /// the first case reaches ValidateProperty.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field33Id
        {
            get
            {
                return this._field33Id;
            }
            set
            {
                if ((this._field33Id != value))
                {
                    this.RaiseDataMemberChanging("Field33Id");
                    this.ValidateProperty("Field33Id", value);
                    this._field33Id = value;
                    this.RaiseDataMemberChanged("Field33Id");
                }
            }
        }
        
        /// <summary>
        /// Text slot for suffix 34, capped at 25. RaiseDataMemberChanged runs last, so handlers
        /// observe the stored text.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field34
        {
            get
            {
                return this._field34;
            }
            set
            {
                if ((this._field34 != value))
                {
                    this.RaiseDataMemberChanging("Field34");
                    this.ValidateProperty("Field34", value);
                    this._field34 = value;
                    this.RaiseDataMemberChanged("Field34");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no declared limits. Its loaded value takes part in the conflict check
        /// on update.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field34Id
        {
            get
            {
                return this._field34Id;
            }
            set
            {
                if ((this._field34Id != value))
                {
                    this.RaiseDataMemberChanging("Field34Id");
                    this.ValidateProperty("Field34Id", value);
                    this._field34Id = value;
                    this.RaiseDataMemberChanged("Field34Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 35. Text of length 0 to 25 validates; longer text is reported by
        /// ValidateProperty against the StringLength attribute.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field35
        {
            get
            {
                return this._field35;
            }
            set
            {
                if ((this._field35 != value))
                {
                    this.RaiseDataMemberChanging("Field35");
                    this.ValidateProperty("Field35", value);
                    this._field35 = value;
                    this.RaiseDataMemberChanged("Field35");
                }
            }
        }
        
        /// <summary>
        /// Integer slot for suffix 35. Assigning the current value is a no-op, and assigning any
        /// other int or null runs the full setter.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field35Id
        {
            get
            {
                return this._field35Id;
            }
            set
            {
                if ((this._field35Id != value))
                {
                    this.RaiseDataMemberChanging("Field35Id");
                    this.ValidateProperty("Field35Id", value);
                    this._field35Id = value;
                    this.RaiseDataMemberChanged("Field35Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 36. The same characters in a new string object compare equal, so reassigning
        /// a copy raises nothing.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field36
        {
            get
            {
                return this._field36;
            }
            set
            {
                if ((this._field36 != value))
                {
                    this.RaiseDataMemberChanging("Field36");
                    this.ValidateProperty("Field36", value);
                    this._field36 = value;
                    this.RaiseDataMemberChanged("Field36");
                }
            }
        }
        
        /// <summary>
        /// Nullable int. Changing it raises RaiseDataMemberChanging before validation, so even a
        /// later validation issue follows the change notice.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field36Id
        {
            get
            {
                return this._field36Id;
            }
            set
            {
                if ((this._field36Id != value))
                {
                    this.RaiseDataMemberChanging("Field36Id");
                    this.ValidateProperty("Field36Id", value);
                    this._field36Id = value;
                    this.RaiseDataMemberChanged("Field36Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 37, up to 25 characters, round-tripped and concurrency-checked like its
        /// neighbours.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field37
        {
            get
            {
                return this._field37;
            }
            set
            {
                if ((this._field37 != value))
                {
                    this.RaiseDataMemberChanging("Field37");
                    this.ValidateProperty("Field37", value);
                    this._field37 = value;
                    this.RaiseDataMemberChanged("Field37");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 37. Setting 1 on a new instance raises both notifications, because the
        /// field starts as null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field37Id
        {
            get
            {
                return this._field37Id;
            }
            set
            {
                if ((this._field37Id != value))
                {
                    this.RaiseDataMemberChanging("Field37Id");
                    this.ValidateProperty("Field37Id", value);
                    this._field37Id = value;
                    this.RaiseDataMemberChanged("Field37Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 38. A leading space makes " Debit" differ from "Debit", so that assignment
        /// counts as an edit and is validated.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field38
        {
            get
            {
                return this._field38;
            }
            set
            {
                if ((this._field38 != value))
                {
                    this.RaiseDataMemberChanging("Field38");
                    this.ValidateProperty("Field38", value);
                    this._field38 = value;
                    this.RaiseDataMemberChanged("Field38");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no bounds. A round trip from 38 to 39 and back to 38 still leaves the
        /// loaded value 38 for the concurrency check.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field38Id
        {
            get
            {
                return this._field38Id;
            }
            set
            {
                if ((this._field38Id != value))
                {
                    this.RaiseDataMemberChanging("Field38Id");
                    this.ValidateProperty("Field38Id", value);
                    this._field38Id = value;
                    this.RaiseDataMemberChanged("Field38Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 39. The length rule reads the attribute declared here, so changing 25 on
        /// this property alone changes only this slot's limit.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field39
        {
            get
            {
                return this._field39;
            }
            set
            {
                if ((this._field39 != value))
                {
                    this.RaiseDataMemberChanging("Field39");
                    this.ValidateProperty("Field39", value);
                    this._field39 = value;
                    this.RaiseDataMemberChanged("Field39");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 39. Null and non-null are distinguished by the lifted comparison, with no
        /// extra HasValue test.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field39Id
        {
            get
            {
                return this._field39Id;
            }
            set
            {
                if ((this._field39Id != value))
                {
                    this.RaiseDataMemberChanging("Field39Id");
                    this.ValidateProperty("Field39Id", value);
                    this._field39Id = value;
                    this.RaiseDataMemberChanged("Field39Id");
                }
            }
        }
        
        /// <summary>
        /// Placed after Field39Id by name order. It is the nullable int sharing the suffix 3 with
        /// Field3, validated and tracked like the rest.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field3Id
        {
            get
            {
                return this._field3Id;
            }
            set
            {
                if ((this._field3Id != value))
                {
                    this.RaiseDataMemberChanging("Field3Id");
                    this.ValidateProperty("Field3Id", value);
                    this._field3Id = value;
                    this.RaiseDataMemberChanged("Field3Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 4, capped at 25 characters. Equal text returns at the guard before any
        /// notification.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field4
        {
            get
            {
                return this._field4;
            }
            set
            {
                if ((this._field4 != value))
                {
                    this.RaiseDataMemberChanging("Field4");
                    this.ValidateProperty("Field4", value);
                    this._field4 = value;
                    this.RaiseDataMemberChanged("Field4");
                }
            }
        }
        
        /// <summary>
        /// String slot 40. Replacing "x" with "y" runs all four steps after the guard; replacing
        /// "y" with "y" runs none.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field40
        {
            get
            {
                return this._field40;
            }
            set
            {
                if ((this._field40 != value))
                {
                    this.RaiseDataMemberChanging("Field40");
                    this.ValidateProperty("Field40", value);
                    this._field40 = value;
                    this.RaiseDataMemberChanged("Field40");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 40. Any value validates, since only the type constrains it.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field40Id
        {
            get
            {
                return this._field40Id;
            }
            set
            {
                if ((this._field40Id != value))
                {
                    this.RaiseDataMemberChanging("Field40Id");
                    this.ValidateProperty("Field40Id", value);
                    this._field40Id = value;
                    this.RaiseDataMemberChanged("Field40Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 41, at most 25 characters. The loaded value of this slot is sent back with
        /// updates because of RoundtripOriginal.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field41
        {
            get
            {
                return this._field41;
            }
            set
            {
                if ((this._field41 != value))
                {
                    this.RaiseDataMemberChanging("Field41");
                    this.ValidateProperty("Field41", value);
                    this._field41 = value;
                    this.RaiseDataMemberChanged("Field41");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 41. A new instance reads null here until a setter writes a value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field41Id
        {
            get
            {
                return this._field41Id;
            }
            set
            {
                if ((this._field41Id != value))
                {
                    this.RaiseDataMemberChanging("Field41Id");
                    this.ValidateProperty("Field41Id", value);
                    this._field41Id = value;
                    this.RaiseDataMemberChanged("Field41Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 42. Empty text is allowed, and null to "" is treated as a change.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field42
        {
            get
            {
                return this._field42;
            }
            set
            {
                if ((this._field42 != value))
                {
                    this.RaiseDataMemberChanging("Field42");
                    this.ValidateProperty("Field42", value);
                    this._field42 = value;
                    this.RaiseDataMemberChanged("Field42");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 42. Moving from 42 to 0 is a change and is validated; no
        /// attribute forbids zero.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field42Id
        {
            get
            {
                return this._field42Id;
            }
            set
            {
                if ((this._field42Id != value))
                {
                    this.RaiseDataMemberChanging("Field42Id");
                    this.ValidateProperty("Field42Id", value);
                    this._field42Id = value;
                    this.RaiseDataMemberChanged("Field42Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 43, capped at 25 characters. Validation happens before _field43 is written,
        /// so the incoming value is what gets checked.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field43
        {
            get
            {
                return this._field43;
            }
            set
            {
                if ((this._field43 != value))
                {
                    this.RaiseDataMemberChanging("Field43");
                    this.ValidateProperty("Field43", value);
                    this._field43 = value;
                    this.RaiseDataMemberChanged("Field43");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 43. The concurrency comparison includes it, so its loaded value must still
        /// match the server's value for an update to succeed.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field43Id
        {
            get
            {
                return this._field43Id;
            }
            set
            {
                if ((this._field43Id != value))
                {
                    this.RaiseDataMemberChanging("Field43Id");
                    this.ValidateProperty("Field43Id", value);
                    this._field43Id = value;
                    this.RaiseDataMemberChanged("Field43Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 44. The notification name "Field44" must match the property name, since
        /// validation and change tracking locate the member by that string.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field44
        {
            get
            {
                return this._field44;
            }
            set
            {
                if ((this._field44 != value))
                {
                    this.RaiseDataMemberChanging("Field44");
                    this.ValidateProperty("Field44", value);
                    this._field44 = value;
                    this.RaiseDataMemberChanged("Field44");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no declared bounds. Repeating the stored value costs only the
        /// comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field44Id
        {
            get
            {
                return this._field44Id;
            }
            set
            {
                if ((this._field44Id != value))
                {
                    this.RaiseDataMemberChanging("Field44Id");
                    this.ValidateProperty("Field44Id", value);
                    this._field44Id = value;
                    this.RaiseDataMemberChanged("Field44Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 45, up to 25 characters. Casing differences are changes under the ordinal
        /// comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field45
        {
            get
            {
                return this._field45;
            }
            set
            {
                if ((this._field45 != value))
                {
                    this.RaiseDataMemberChanging("Field45");
                    this.ValidateProperty("Field45", value);
                    this._field45 = value;
                    this.RaiseDataMemberChanged("Field45");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 45. Null over 45 is a change, and 45 over 45 is not.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field45Id
        {
            get
            {
                return this._field45Id;
            }
            set
            {
                if ((this._field45Id != value))
                {
                    this.RaiseDataMemberChanging("Field45Id");
                    this.ValidateProperty("Field45Id", value);
                    this._field45Id = value;
                    this.RaiseDataMemberChanged("Field45Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 46. A 25-character maximum applies; text such as "Reference" at 9 characters
        /// passes.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field46
        {
            get
            {
                return this._field46;
            }
            set
            {
                if ((this._field46 != value))
                {
                    this.RaiseDataMemberChanging("Field46");
                    this.ValidateProperty("Field46", value);
                    this._field46 = value;
                    this.RaiseDataMemberChanged("Field46");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 46, round-tripped and concurrency-checked like every Id slot in
        /// this set.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field46Id
        {
            get
            {
                return this._field46Id;
            }
            set
            {
                if ((this._field46Id != value))
                {
                    this.RaiseDataMemberChanging("Field46Id");
                    this.ValidateProperty("Field46Id", value);
                    this._field46Id = value;
                    this.RaiseDataMemberChanged("Field46Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 47. Reassigning the stored text is skipped, so binding refreshes that write
        /// unchanged values leave no trace.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field47
        {
            get
            {
                return this._field47;
            }
            set
            {
                if ((this._field47 != value))
                {
                    this.RaiseDataMemberChanging("Field47");
                    this.ValidateProperty("Field47", value);
                    this._field47 = value;
                    this.RaiseDataMemberChanged("Field47");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 47. Only the type restricts it; 0, negatives and null all validate.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field47Id
        {
            get
            {
                return this._field47Id;
            }
            set
            {
                if ((this._field47Id != value))
                {
                    this.RaiseDataMemberChanging("Field47Id");
                    this.ValidateProperty("Field47Id", value);
                    this._field47Id = value;
                    this.RaiseDataMemberChanged("Field47Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 48 with the 25-character limit. The length check runs on the new value
        /// before the old one is replaced.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field48
        {
            get
            {
                return this._field48;
            }
            set
            {
                if ((this._field48 != value))
                {
                    this.RaiseDataMemberChanging("Field48");
                    this.ValidateProperty("Field48", value);
                    this._field48 = value;
                    this.RaiseDataMemberChanged("Field48");
                }
            }
        }
        
        /// <summary>
        /// Nullable int. Assigning 48 over null raises both notifications, with validation and the
        /// write between them.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field48Id
        {
            get
            {
                return this._field48Id;
            }
            set
            {
                if ((this._field48Id != value))
                {
                    this.RaiseDataMemberChanging("Field48Id");
                    this.ValidateProperty("Field48Id", value);
                    this._field48Id = value;
                    this.RaiseDataMemberChanged("Field48Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 49. Null, empty and short text all validate; only text longer than 25
        /// characters fails the length rule.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field49
        {
            get
            {
                return this._field49;
            }
            set
            {
                if ((this._field49 != value))
                {
                    this.RaiseDataMemberChanging("Field49");
                    this.ValidateProperty("Field49", value);
                    this._field49 = value;
                    this.RaiseDataMemberChanged("Field49");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 49. Its stored value at load time is what the concurrency check compares on
        /// update.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field49Id
        {
            get
            {
                return this._field49Id;
            }
            set
            {
                if ((this._field49Id != value))
                {
                    this.RaiseDataMemberChanging("Field49Id");
                    this.ValidateProperty("Field49Id", value);
                    this._field49Id = value;
                    this.RaiseDataMemberChanged("Field49Id");
                }
            }
        }
        
        /// <summary>
        /// Follows Field49Id by name order. It is the nullable int sharing the suffix 4 with
        /// Field4, with no range rule.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field4Id
        {
            get
            {
                return this._field4Id;
            }
            set
            {
                if ((this._field4Id != value))
                {
                    this.RaiseDataMemberChanging("Field4Id");
                    this.ValidateProperty("Field4Id", value);
                    this._field4Id = value;
                    this.RaiseDataMemberChanged("Field4Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 5, capped at 25 characters and compared ordinally in the change guard.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field5
        {
            get
            {
                return this._field5;
            }
            set
            {
                if ((this._field5 != value))
                {
                    this.RaiseDataMemberChanging("Field5");
                    this.ValidateProperty("Field5", value);
                    this._field5 = value;
                    this.RaiseDataMemberChanged("Field5");
                }
            }
        }
        
        /// <summary>
        /// Last of the FieldN strings by number. It has the same 25-character limit; a 25-character
        /// value passes and a 26-character one fails.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field50
        {
            get
            {
                return this._field50;
            }
            set
            {
                if ((this._field50 != value))
                {
                    this.RaiseDataMemberChanging("Field50");
                    this.ValidateProperty("Field50", value);
                    this._field50 = value;
                    this.RaiseDataMemberChanged("Field50");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 50, the highest in this set. Null and 0 are different values to
        /// the guard.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field50Id
        {
            get
            {
                return this._field50Id;
            }
            set
            {
                if ((this._field50Id != value))
                {
                    this.RaiseDataMemberChanging("Field50Id");
                    this.ValidateProperty("Field50Id", value);
                    this._field50Id = value;
                    this.RaiseDataMemberChanged("Field50Id");
                }
            }
        }
        
        /// <summary>
        /// Placed after Field50Id by name order. It is the nullable int sharing the suffix 5 with
        /// Field5 and is tracked like the others.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field5Id
        {
            get
            {
                return this._field5Id;
            }
            set
            {
                if ((this._field5Id != value))
                {
                    this.RaiseDataMemberChanging("Field5Id");
                    this.ValidateProperty("Field5Id", value);
                    this._field5Id = value;
                    this.RaiseDataMemberChanged("Field5Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 6. Different text runs the full setter; identical text stops at the
        /// comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field6
        {
            get
            {
                return this._field6;
            }
            set
            {
                if ((this._field6 != value))
                {
                    this.RaiseDataMemberChanging("Field6");
                    this.ValidateProperty("Field6", value);
                    this._field6 = value;
                    this.RaiseDataMemberChanged("Field6");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 6. Any int validates; for example, changing 6 to 600 is accepted and
        /// announced.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field6Id
        {
            get
            {
                return this._field6Id;
            }
            set
            {
                if ((this._field6Id != value))
                {
                    this.RaiseDataMemberChanging("Field6Id");
                    this.ValidateProperty("Field6Id", value);
                    this._field6Id = value;
                    this.RaiseDataMemberChanged("Field6Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 7, at most 25 characters. Null clears it and passes validation.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field7
        {
            get
            {
                return this._field7;
            }
            set
            {
                if ((this._field7 != value))
                {
                    this.RaiseDataMemberChanging("Field7");
                    this.ValidateProperty("Field7", value);
                    this._field7 = value;
                    this.RaiseDataMemberChanged("Field7");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 7. Its loaded value is carried back on submit and compared for
        /// conflicts.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field7Id
        {
            get
            {
                return this._field7Id;
            }
            set
            {
                if ((this._field7Id != value))
                {
                    this.RaiseDataMemberChanging("Field7Id");
                    this.ValidateProperty("Field7Id", value);
                    this._field7Id = value;
                    this.RaiseDataMemberChanged("Field7Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 8. "Ab" over "AB" counts as a change because the comparison is
        /// case-sensitive.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field8
        {
            get
            {
                return this._field8;
            }
            set
            {
                if ((this._field8 != value))
                {
                    this.RaiseDataMemberChanging("Field8");
                    this.ValidateProperty("Field8", value);
                    this._field8 = value;
                    this.RaiseDataMemberChanged("Field8");
                }
            }
        }
        
        /// <summary>
        /// Integer slot 8. A new instance holds null, so the first assignment of any number raises
        /// both notifications.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field8Id
        {
            get
            {
                return this._field8Id;
            }
            set
            {
                if ((this._field8Id != value))
                {
                    this.RaiseDataMemberChanging("Field8Id");
                    this.ValidateProperty("Field8Id", value);
                    this._field8Id = value;
                    this.RaiseDataMemberChanged("Field8Id");
                }
            }
        }
        
        /// <summary>
        /// String slot 9, the last FieldN in name order. The same 25-character limit applies.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(25)]
        [ConcurrencyCheck()]
        public string Field9
        {
            get
            {
                return this._field9;
            }
            set
            {
                if ((this._field9 != value))
                {
                    this.RaiseDataMemberChanging("Field9");
                    this.ValidateProperty("Field9", value);
                    this._field9 = value;
                    this.RaiseDataMemberChanged("Field9");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for suffix 9, the last member of the FieldNId set in name order. Same
        /// setter sequence and tracking as the others.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field9Id
        {
            get
            {
                return this._field9Id;
            }
            set
            {
                if ((this._field9Id != value))
                {
                    this.RaiseDataMemberChanging("Field9Id");
                    this.ValidateProperty("Field9Id", value);
                    this._field9Id = value;
                    this.RaiseDataMemberChanged("Field9Id");
                }
            }
        }

        /// <summary>
        /// Separator text of up to 50 characters, so it may hold more than one character. Null and
        /// "" are distinct values to the guard, and both pass the length rule.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string FieldSeperator
        {
            get
            {
                return this._fieldSeperator;
            }
            set
            {
                // Ordinal comparison: a tab replacing a comma is a change, and one comma replacing
                // another comma string with the same content is not.
                if ((this._fieldSeperator != value))
                {
                    this.RaiseDataMemberChanging("FieldSeperator");
                    this.ValidateProperty("FieldSeperator", value);
                    this._fieldSeperator = value;
                    this.RaiseDataMemberChanged("FieldSeperator");
                }
            }
        }
        
        /// <summary>
        /// First of fifty string slots, FieldValue1 to FieldValue50, each capped at 30 characters.
        /// This is five more than the FieldN slots, so 26 to 30 characters fit here but not there.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue1
        {
            get
            {
                return this._fieldValue1;
            }
            set
            {
                if ((this._fieldValue1 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue1");
                    this.ValidateProperty("FieldValue1", value);
                    this._fieldValue1 = value;
                    this.RaiseDataMemberChanged("FieldValue1");
                }
            }
        }
        
        /// <summary>
        /// String slot for suffix 10 in the FieldValue set. Text of 30 characters passes
        /// StringLength, and 31 characters fails it.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue10
        {
            get
            {
                return this._fieldValue10;
            }
            set
            {
                if ((this._fieldValue10 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue10");
                    this.ValidateProperty("FieldValue10", value);
                    this._fieldValue10 = value;
                    this.RaiseDataMemberChanged("FieldValue10");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. Replacing "Yes" with "yes" is a change, since the guard compares
        /// ordinally.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue11
        {
            get
            {
                return this._fieldValue11;
            }
            set
            {
                if ((this._fieldValue11 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue11");
                    this.ValidateProperty("FieldValue11", value);
                    this._fieldValue11 = value;
                    this.RaiseDataMemberChanged("FieldValue11");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 12. Null validates and clears the slot; "" is a different value and is
        /// announced when it replaces null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue12
        {
            get
            {
                return this._fieldValue12;
            }
            set
            {
                if ((this._fieldValue12 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue12");
                    this.ValidateProperty("FieldValue12", value);
                    this._fieldValue12 = value;
                    this.RaiseDataMemberChanged("FieldValue12");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. Validation runs on the incoming text before _fieldValue13 is
        /// overwritten.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue13
        {
            get
            {
                return this._fieldValue13;
            }
            set
            {
                if ((this._fieldValue13 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue13");
                    this.ValidateProperty("FieldValue13", value);
                    this._fieldValue13 = value;
                    this.RaiseDataMemberChanged("FieldValue13");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 14. Reassigning identical text stops at the guard, so the entity is not
        /// marked changed by such writes.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue14
        {
            get
            {
                return this._fieldValue14;
            }
            set
            {
                if ((this._fieldValue14 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue14");
                    this.ValidateProperty("FieldValue14", value);
                    this._fieldValue14 = value;
                    this.RaiseDataMemberChanged("FieldValue14");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. RoundtripOriginal sends the loaded text back on submit, and
        /// ConcurrencyCheck uses it in the conflict comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue15
        {
            get
            {
                return this._fieldValue15;
            }
            set
            {
                if ((this._fieldValue15 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue15");
                    this.ValidateProperty("FieldValue15", value);
                    this._fieldValue15 = value;
                    this.RaiseDataMemberChanged("FieldValue15");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 16. The order is Changing, then Validate, then the write, then Changed;
        /// listeners of Changed read the new text.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue16
        {
            get
            {
                return this._fieldValue16;
            }
            set
            {
                if ((this._fieldValue16 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue16");
                    this.ValidateProperty("FieldValue16", value);
                    this._fieldValue16 = value;
                    this.RaiseDataMemberChanged("FieldValue16");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. A value of exactly 30 passes, for example a 30-character code.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue17
        {
            get
            {
                return this._fieldValue17;
            }
            set
            {
                if ((this._fieldValue17 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue17");
                    this.ValidateProperty("FieldValue17", value);
                    this._fieldValue17 = value;
                    this.RaiseDataMemberChanged("FieldValue17");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 18. Whitespace counts toward the limit and toward the change check, so
        /// "A " differs from "A".
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue18
        {
            get
            {
                return this._fieldValue18;
            }
            set
            {
                if ((this._fieldValue18 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue18");
                    this.ValidateProperty("FieldValue18", value);
                    this._fieldValue18 = value;
                    this.RaiseDataMemberChanged("FieldValue18");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. No pattern or required rule is declared, so content is free apart
        /// from its length.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue19
        {
            get
            {
                return this._fieldValue19;
            }
            set
            {
                if ((this._fieldValue19 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue19");
                    this.ValidateProperty("FieldValue19", value);
                    this._fieldValue19 = value;
                    this.RaiseDataMemberChanged("FieldValue19");
                }
            }
        }
        
        /// <summary>
        /// Second FieldValue slot in number, placed after FieldValue19 by name order. It has the
        /// same 30-character cap.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue2
        {
            get
            {
                return this._fieldValue2;
            }
            set
            {
                if ((this._fieldValue2 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue2");
                    this.ValidateProperty("FieldValue2", value);
                    this._fieldValue2 = value;
                    this.RaiseDataMemberChanged("FieldValue2");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 20. Assigning a new string object with the same characters raises
        /// nothing, because string inequality compares contents.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue20
        {
            get
            {
                return this._fieldValue20;
            }
            set
            {
                if ((this._fieldValue20 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue20");
                    this.ValidateProperty("FieldValue20", value);
                    this._fieldValue20 = value;
                    this.RaiseDataMemberChanged("FieldValue20");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. Null passes validation, so a slot can be emptied without a
        /// length error.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue21
        {
            get
            {
                return this._fieldValue21;
            }
            set
            {
                if ((this._fieldValue21 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue21");
                    this.ValidateProperty("FieldValue21", value);
                    this._fieldValue21 = value;
                    this.RaiseDataMemberChanged("FieldValue21");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 22. RaiseDataMemberChanging comes first, so the change is announced
        /// before ValidateProperty checks the 30-character limit.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue22
        {
            get
            {
                return this._fieldValue22;
            }
            set
            {
                if ((this._fieldValue22 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue22");
                    this.ValidateProperty("FieldValue22", value);
                    this._fieldValue22 = value;
                    this.RaiseDataMemberChanged("FieldValue22");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters, round-tripped and concurrency-checked like the other FieldValue
        /// slots.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue23
        {
            get
            {
                return this._fieldValue23;
            }
            set
            {
                if ((this._fieldValue23 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue23");
                    this.ValidateProperty("FieldValue23", value);
                    this._fieldValue23 = value;
                    this.RaiseDataMemberChanged("FieldValue23");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 24. Casing edits such as "n" to "N" are treated as changes.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue24
        {
            get
            {
                return this._fieldValue24;
            }
            set
            {
                if ((this._fieldValue24 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue24");
                    this.ValidateProperty("FieldValue24", value);
                    this._fieldValue24 = value;
                    this.RaiseDataMemberChanged("FieldValue24");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. A 31-character value is reported by ValidateProperty against
        /// the StringLength attribute.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue25
        {
            get
            {
                return this._fieldValue25;
            }
            set
            {
                if ((this._fieldValue25 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue25");
                    this.ValidateProperty("FieldValue25", value);
                    this._fieldValue25 = value;
                    this.RaiseDataMemberChanged("FieldValue25");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 26. Identical text leaves the change state untouched.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue26
        {
            get
            {
                return this._fieldValue26;
            }
            set
            {
                if ((this._fieldValue26 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue26");
                    this.ValidateProperty("FieldValue26", value);
                    this._fieldValue26 = value;
                    this.RaiseDataMemberChanged("FieldValue26");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. The property name passed to the notifications matches the property,
        /// which is how validation finds its rules.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue27
        {
            get
            {
                return this._fieldValue27;
            }
            set
            {
                if ((this._fieldValue27 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue27");
                    this.ValidateProperty("FieldValue27", value);
                    this._fieldValue27 = value;
                    this.RaiseDataMemberChanged("FieldValue27");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 28. Replacing null with text of any valid length runs the full setter.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue28
        {
            get
            {
                return this._fieldValue28;
            }
            set
            {
                if ((this._fieldValue28 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue28");
                    this.ValidateProperty("FieldValue28", value);
                    this._fieldValue28 = value;
                    this.RaiseDataMemberChanged("FieldValue28");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. Leading or trailing spaces are kept as given and count toward
        /// the limit.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue29
        {
            get
            {
                return this._fieldValue29;
            }
            set
            {
                if ((this._fieldValue29 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue29");
                    this.ValidateProperty("FieldValue29", value);
                    this._fieldValue29 = value;
                    this.RaiseDataMemberChanged("FieldValue29");
                }
            }
        }
        
        /// <summary>
        /// Third FieldValue slot in number, placed after FieldValue29 by name order. It has the
        /// same limit and tracking as the rest.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue3
        {
            get
            {
                return this._fieldValue3;
            }
            set
            {
                if ((this._fieldValue3 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue3");
                    this.ValidateProperty("FieldValue3", value);
                    this._fieldValue3 = value;
                    this.RaiseDataMemberChanged("FieldValue3");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 30. A value of 30 characters is at the limit and validates.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue30
        {
            get
            {
                return this._fieldValue30;
            }
            set
            {
                if ((this._fieldValue30 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue30");
                    this.ValidateProperty("FieldValue30", value);
                    this._fieldValue30 = value;
                    this.RaiseDataMemberChanged("FieldValue30");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. Assigning the stored value again is a no-op.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue31
        {
            get
            {
                return this._fieldValue31;
            }
            set
            {
                if ((this._fieldValue31 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue31");
                    this.ValidateProperty("FieldValue31", value);
                    this._fieldValue31 = value;
                    this.RaiseDataMemberChanged("FieldValue31");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 32. The guard's ordinal comparison makes "0" and " 0" different values.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue32
        {
            get
            {
                return this._fieldValue32;
            }
            set
            {
                if ((this._fieldValue32 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue32");
                    this.ValidateProperty("FieldValue32", value);
                    this._fieldValue32 = value;
                    this.RaiseDataMemberChanged("FieldValue32");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. The loaded text is sent back on submit, even if this slot was
        /// not edited.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue33
        {
            get
            {
                return this._fieldValue33;
            }
            set
            {
                if ((this._fieldValue33 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue33");
                    this.ValidateProperty("FieldValue33", value);
                    this._fieldValue33 = value;
                    this.RaiseDataMemberChanged("FieldValue33");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 34. Text of 0 to 30 characters validates, and null does as well.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue34
        {
            get
            {
                return this._fieldValue34;
            }
            set
            {
                if ((this._fieldValue34 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue34");
                    this.ValidateProperty("FieldValue34", value);
                    this._fieldValue34 = value;
                    this.RaiseDataMemberChanged("FieldValue34");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. Changed fires after _fieldValue35 is written, so handlers read the
        /// new text.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue35
        {
            get
            {
                return this._fieldValue35;
            }
            set
            {
                if ((this._fieldValue35 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue35");
                    this.ValidateProperty("FieldValue35", value);
                    this._fieldValue35 = value;
                    this.RaiseDataMemberChanged("FieldValue35");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 36. Casing and whitespace differences count as changes under ordinal
        /// comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue36
        {
            get
            {
                return this._fieldValue36;
            }
            set
            {
                if ((this._fieldValue36 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue36");
                    this.ValidateProperty("FieldValue36", value);
                    this._fieldValue36 = value;
                    this.RaiseDataMemberChanged("FieldValue36");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. The value takes part in the concurrency check on update.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue37
        {
            get
            {
                return this._fieldValue37;
            }
            set
            {
                if ((this._fieldValue37 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue37");
                    this.ValidateProperty("FieldValue37", value);
                    this._fieldValue37 = value;
                    this.RaiseDataMemberChanged("FieldValue37");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 38. Assigning identical text raises no events.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue38
        {
            get
            {
                return this._fieldValue38;
            }
            set
            {
                if ((this._fieldValue38 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue38");
                    this.ValidateProperty("FieldValue38", value);
                    this._fieldValue38 = value;
                    this.RaiseDataMemberChanged("FieldValue38");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. The length rule is the only validation declared for this slot.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue39
        {
            get
            {
                return this._fieldValue39;
            }
            set
            {
                if ((this._fieldValue39 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue39");
                    this.ValidateProperty("FieldValue39", value);
                    this._fieldValue39 = value;
                    this.RaiseDataMemberChanged("FieldValue39");
                }
            }
        }
        
        /// <summary>
        /// Fourth FieldValue slot in number, placed after FieldValue39 by name order. It has the
        /// same 30-character cap.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue4
        {
            get
            {
                return this._fieldValue4;
            }
            set
            {
                if ((this._fieldValue4 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue4");
                    this.ValidateProperty("FieldValue4", value);
                    this._fieldValue4 = value;
                    this.RaiseDataMemberChanged("FieldValue4");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 40. Replacing "" with null is announced, because the two are not equal.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue40
        {
            get
            {
                return this._fieldValue40;
            }
            set
            {
                if ((this._fieldValue40 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue40");
                    this.ValidateProperty("FieldValue40", value);
                    this._fieldValue40 = value;
                    this.RaiseDataMemberChanged("FieldValue40");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. Validation is applied to the new text before it is stored.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue41
        {
            get
            {
                return this._fieldValue41;
            }
            set
            {
                if ((this._fieldValue41 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue41");
                    this.ValidateProperty("FieldValue41", value);
                    this._fieldValue41 = value;
                    this.RaiseDataMemberChanged("FieldValue41");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 42. Round-tripped and concurrency-checked like its neighbours.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue42
        {
            get
            {
                return this._fieldValue42;
            }
            set
            {
                if ((this._fieldValue42 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue42");
                    this.ValidateProperty("FieldValue42", value);
                    this._fieldValue42 = value;
                    this.RaiseDataMemberChanged("FieldValue42");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. Reassigning the same contents from a different source string is
        /// skipped by the guard.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue43
        {
            get
            {
                return this._fieldValue43;
            }
            set
            {
                if ((this._fieldValue43 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue43");
                    this.ValidateProperty("FieldValue43", value);
                    this._fieldValue43 = value;
                    this.RaiseDataMemberChanged("FieldValue43");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 44. A 31-character assignment fails the StringLength rule.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue44
        {
            get
            {
                return this._fieldValue44;
            }
            set
            {
                if ((this._fieldValue44 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue44");
                    this.ValidateProperty("FieldValue44", value);
                    this._fieldValue44 = value;
                    this.RaiseDataMemberChanged("FieldValue44");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. The full setter runs only when the text actually differs.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue45
        {
            get
            {
                return this._fieldValue45;
            }
            set
            {
                if ((this._fieldValue45 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue45");
                    this.ValidateProperty("FieldValue45", value);
                    this._fieldValue45 = value;
                    this.RaiseDataMemberChanged("FieldValue45");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 46. Changing, Validate, write and Changed run in a fixed order after the
        /// guard.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue46
        {
            get
            {
                return this._fieldValue46;
            }
            set
            {
                if ((this._fieldValue46 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue46");
                    this.ValidateProperty("FieldValue46", value);
                    this._fieldValue46 = value;
                    this.RaiseDataMemberChanged("FieldValue46");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters. Null clears the slot and validates.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue47
        {
            get
            {
                return this._fieldValue47;
            }
            set
            {
                if ((this._fieldValue47 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue47");
                    this.ValidateProperty("FieldValue47", value);
                    this._fieldValue47 = value;
                    this.RaiseDataMemberChanged("FieldValue47");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 48. Case-sensitive comparison: "Eur" and "EUR" are different values.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue48
        {
            get
            {
                return this._fieldValue48;
            }
            set
            {
                if ((this._fieldValue48 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue48");
                    this.ValidateProperty("FieldValue48", value);
                    this._fieldValue48 = value;
                    this.RaiseDataMemberChanged("FieldValue48");
                }
            }
        }
        
        /// <summary>
        /// Capped at 30 characters. The loaded value is part of the server-side conflict
        /// comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue49
        {
            get
            {
                return this._fieldValue49;
            }
            set
            {
                if ((this._fieldValue49 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue49");
                    this.ValidateProperty("FieldValue49", value);
                    this._fieldValue49 = value;
                    this.RaiseDataMemberChanged("FieldValue49");
                }
            }
        }
        
        /// <summary>
        /// Fifth FieldValue slot in number, placed after FieldValue49 by name order. It has the
        /// same 30-character limit.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue5
        {
            get
            {
                return this._fieldValue5;
            }
            set
            {
                if ((this._fieldValue5 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue5");
                    this.ValidateProperty("FieldValue5", value);
                    this._fieldValue5 = value;
                    this.RaiseDataMemberChanged("FieldValue5");
                }
            }
        }
        
        /// <summary>
        /// Last FieldValue slot by number. A value of 30 characters passes, and 31 characters
        /// fails.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue50
        {
            get
            {
                return this._fieldValue50;
            }
            set
            {
                if ((this._fieldValue50 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue50");
                    this.ValidateProperty("FieldValue50", value);
                    this._fieldValue50 = value;
                    this.RaiseDataMemberChanged("FieldValue50");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 6. Identical text stops at the guard.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue6
        {
            get
            {
                return this._fieldValue6;
            }
            set
            {
                if ((this._fieldValue6 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue6");
                    this.ValidateProperty("FieldValue6", value);
                    this._fieldValue6 = value;
                    this.RaiseDataMemberChanged("FieldValue6");
                }
            }
        }
        
        /// <summary>
        /// Up to 30 characters, with no other validation rule declared.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue7
        {
            get
            {
                return this._fieldValue7;
            }
            set
            {
                if ((this._fieldValue7 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue7");
                    this.ValidateProperty("FieldValue7", value);
                    this._fieldValue7 = value;
                    this.RaiseDataMemberChanged("FieldValue7");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 8. The setter writes the field only after ValidateProperty has seen the
        /// value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue8
        {
            get
            {
                return this._fieldValue8;
            }
            set
            {
                if ((this._fieldValue8 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue8");
                    this.ValidateProperty("FieldValue8", value);
                    this._fieldValue8 = value;
                    this.RaiseDataMemberChanged("FieldValue8");
                }
            }
        }
        
        /// <summary>
        /// FieldValue slot 9, the last in name order. It has the same 30-character cap and change
        /// tracking.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(30)]
        [ConcurrencyCheck()]
        public string FieldValue9
        {
            get
            {
                return this._fieldValue9;
            }
            set
            {
                if ((this._fieldValue9 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue9");
                    this.ValidateProperty("FieldValue9", value);
                    this._fieldValue9 = value;
                    this.RaiseDataMemberChanged("FieldValue9");
                }
            }
        }

        /// <summary>
        /// Text of up to 50 characters, stored next to the nullable FileTypeId. The two are set
        /// independently, and nothing here keeps them consistent with each other.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string FileType
        {
            get
            {
                return this._fileType;
            }
            set
            {
                if ((this._fileType != value))
                {
                    this.RaiseDataMemberChanging("FileType");
                    this.ValidateProperty("FileType", value);
                    this._fileType = value;
                    this.RaiseDataMemberChanged("FileType");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range rule. Null over 0 and 0 over null are both changes under the
        /// lifted comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FileTypeId
        {
            get
            {
                return this._fileTypeId;
            }
            set
            {
                if ((this._fileTypeId != value))
                {
                    this.RaiseDataMemberChanging("FileTypeId");
                    this.ValidateProperty("FileTypeId", value);
                    this._fileTypeId = value;
                    this.RaiseDataMemberChanged("FileTypeId");
                }
            }
        }
        
        /// <summary>
        /// Links this entity's ImportId to each script's ImportId under the named association.
        /// There is no DataMember or setter, so the collection is not serialized with this entity
        /// and cannot be replaced, only filled or emptied.
        /// </summary>
        [Association("FinJournalFileImportSpec_FinJournalFileImportScript", "ImportId", "ImportId")]
        public EntityCollection<FinJournalFileImportScript> FinJournalFileImportScripts
        {
            get
            {
                // Builds the collection on first read and reuses it afterwards, so callers share
                // one instance.
                if ((this._finJournalFileImportScripts == null))
                {
                    // Passes this entity, the property name and three callbacks. The filter
                    // decides which scripts belong, while attach and detach set or clear each
                    // script's FinJournalFileImportSpec reference when it is added or removed.
                    this._finJournalFileImportScripts = new EntityCollection<FinJournalFileImportScript>(this, "FinJournalFileImportScripts", this.FilterFinJournalFileImportScripts, this.AttachFinJournalFileImportScripts, this.DetachFinJournalFileImportScripts);
                }
                return this._finJournalFileImportScripts;
            }
        }
        
        /// <summary>
        /// First of fifty nullable int slots, Format1 to Format50. No range rule is declared, so
        /// any int or null validates, and changes are round-tripped and concurrency-checked.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format1
        {
            get
            {
                return this._format1;
            }
            set
            {
                if ((this._format1 != value))
                {
                    this.RaiseDataMemberChanging("Format1");
                    this.ValidateProperty("Format1", value);
                    this._format1 = value;
                    this.RaiseDataMemberChanged("Format1");
                }
            }
        }
        
        /// <summary>
        /// Format slot 10. Assigning 10 over 10 stops at the guard, while 10 over null runs the
        /// full setter.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format10
        {
            get
            {
                return this._format10;
            }
            set
            {
                if ((this._format10 != value))
                {
                    this.RaiseDataMemberChanging("Format10");
                    this.ValidateProperty("Format10", value);
                    this._format10 = value;
                    this.RaiseDataMemberChanged("Format10");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 11. Zero and null are distinct values to the change
        /// check.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format11
        {
            get
            {
                return this._format11;
            }
            set
            {
                if ((this._format11 != value))
                {
                    this.RaiseDataMemberChanging("Format11");
                    this.ValidateProperty("Format11", value);
                    this._format11 = value;
                    this.RaiseDataMemberChanged("Format11");
                }
            }
        }
        
        /// <summary>
        /// Format slot 12. A new instance reads null until assigned.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format12
        {
            get
            {
                return this._format12;
            }
            set
            {
                if ((this._format12 != value))
                {
                    this.RaiseDataMemberChanging("Format12");
                    this.ValidateProperty("Format12", value);
                    this._format12 = value;
                    this.RaiseDataMemberChanged("Format12");
                }
            }
        }
        
        /// <summary>
        /// Any int validates; for example, -5 is accepted and stored as given.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format13
        {
            get
            {
                return this._format13;
            }
            set
            {
                if ((this._format13 != value))
                {
                    this.RaiseDataMemberChanging("Format13");
                    this.ValidateProperty("Format13", value);
                    this._format13 = value;
                    this.RaiseDataMemberChanged("Format13");
                }
            }
        }
        
        /// <summary>
        /// Format slot 14. Changing is raised before the write, so the old value is still in
        /// _format14 when listeners are told.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format14
        {
            get
            {
                return this._format14;
            }
            set
            {
                if ((this._format14 != value))
                {
                    this.RaiseDataMemberChanging("Format14");
                    this.ValidateProperty("Format14", value);
                    this._format14 = value;
                    this.RaiseDataMemberChanged("Format14");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 15. The value loaded from the server is what
        /// ConcurrencyCheck compares on update.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format15
        {
            get
            {
                return this._format15;
            }
            set
            {
                if ((this._format15 != value))
                {
                    this.RaiseDataMemberChanging("Format15");
                    this.ValidateProperty("Format15", value);
                    this._format15 = value;
                    this.RaiseDataMemberChanged("Format15");
                }
            }
        }
        
        /// <summary>
        /// Format slot 16. Null over null is equal under the lifted comparison and does nothing.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format16
        {
            get
            {
                return this._format16;
            }
            set
            {
                if ((this._format16 != value))
                {
                    this.RaiseDataMemberChanging("Format16");
                    this.ValidateProperty("Format16", value);
                    this._format16 = value;
                    this.RaiseDataMemberChanged("Format16");
                }
            }
        }
        
        /// <summary>
        /// Assigning 3 over 2 runs Changing, Validate, the write and Changed, in that order.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format17
        {
            get
            {
                return this._format17;
            }
            set
            {
                if ((this._format17 != value))
                {
                    this.RaiseDataMemberChanging("Format17");
                    this.ValidateProperty("Format17", value);
                    this._format17 = value;
                    this.RaiseDataMemberChanged("Format17");
                }
            }
        }
        
        /// <summary>
        /// Format slot 18. There are no bounds, so int.MaxValue validates like any other value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format18
        {
            get
            {
                return this._format18;
            }
            set
            {
                if ((this._format18 != value))
                {
                    this.RaiseDataMemberChanging("Format18");
                    this.ValidateProperty("Format18", value);
                    this._format18 = value;
                    this.RaiseDataMemberChanged("Format18");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 19. Clearing it to null is announced as a change.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format19
        {
            get
            {
                return this._format19;
            }
            set
            {
                if ((this._format19 != value))
                {
                    this.RaiseDataMemberChanging("Format19");
                    this.ValidateProperty("Format19", value);
                    this._format19 = value;
                    this.RaiseDataMemberChanged("Format19");
                }
            }
        }
        
        /// <summary>
        /// Second Format slot in number, placed after Format19 by name order. It is set and tracked
        /// like the rest.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format2
        {
            get
            {
                return this._format2;
            }
            set
            {
                if ((this._format2 != value))
                {
                    this.RaiseDataMemberChanging("Format2");
                    this.ValidateProperty("Format2", value);
                    this._format2 = value;
                    this.RaiseDataMemberChanged("Format2");
                }
            }
        }
        
        /// <summary>
        /// Format slot 20. Repeating the stored number costs only the comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format20
        {
            get
            {
                return this._format20;
            }
            set
            {
                if ((this._format20 != value))
                {
                    this.RaiseDataMemberChanging("Format20");
                    this.ValidateProperty("Format20", value);
                    this._format20 = value;
                    this.RaiseDataMemberChanged("Format20");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 21. Its loaded value is sent back with updates because of
        /// RoundtripOriginal.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format21
        {
            get
            {
                return this._format21;
            }
            set
            {
                if ((this._format21 != value))
                {
                    this.RaiseDataMemberChanging("Format21");
                    this.ValidateProperty("Format21", value);
                    this._format21 = value;
                    this.RaiseDataMemberChanged("Format21");
                }
            }
        }
        
        /// <summary>
        /// Format slot 22. Null becoming 0 is a change, because a missing value never equals a
        /// number.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format22
        {
            get
            {
                return this._format22;
            }
            set
            {
                if ((this._format22 != value))
                {
                    this.RaiseDataMemberChanging("Format22");
                    this.ValidateProperty("Format22", value);
                    this._format22 = value;
                    this.RaiseDataMemberChanged("Format22");
                }
            }
        }
        
        /// <summary>
        /// Any int or null validates here; only the type restricts it.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format23
        {
            get
            {
                return this._format23;
            }
            set
            {
                if ((this._format23 != value))
                {
                    this.RaiseDataMemberChanging("Format23");
                    this.ValidateProperty("Format23", value);
                    this._format23 = value;
                    this.RaiseDataMemberChanged("Format23");
                }
            }
        }
        
        /// <summary>
        /// Format slot 24. RaiseDataMemberChanged follows the write, so bindings read the new
        /// number.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format24
        {
            get
            {
                return this._format24;
            }
            set
            {
                if ((this._format24 != value))
                {
                    this.RaiseDataMemberChanging("Format24");
                    this.ValidateProperty("Format24", value);
                    this._format24 = value;
                    this.RaiseDataMemberChanged("Format24");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 25. Assigning 25 twice raises notifications only the
        /// first time.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format25
        {
            get
            {
                return this._format25;
            }
            set
            {
                if ((this._format25 != value))
                {
                    this.RaiseDataMemberChanging("Format25");
                    this.ValidateProperty("Format25", value);
                    this._format25 = value;
                    this.RaiseDataMemberChanged("Format25");
                }
            }
        }
        
        /// <summary>
        /// Format slot 26. Part of the concurrency comparison, including when it is null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format26
        {
            get
            {
                return this._format26;
            }
            set
            {
                if ((this._format26 != value))
                {
                    this.RaiseDataMemberChanging("Format26");
                    this.ValidateProperty("Format26", value);
                    this._format26 = value;
                    this.RaiseDataMemberChanged("Format26");
                }
            }
        }
        
        /// <summary>
        /// Changes between distinct values, such as 1 to 2, run the full setter sequence.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format27
        {
            get
            {
                return this._format27;
            }
            set
            {
                if ((this._format27 != value))
                {
                    this.RaiseDataMemberChanging("Format27");
                    this.ValidateProperty("Format27", value);
                    this._format27 = value;
                    this.RaiseDataMemberChanged("Format27");
                }
            }
        }
        
        /// <summary>
        /// Format slot 28. No declared range, so 0 and negatives are accepted.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format28
        {
            get
            {
                return this._format28;
            }
            set
            {
                if ((this._format28 != value))
                {
                    this.RaiseDataMemberChanging("Format28");
                    this.ValidateProperty("Format28", value);
                    this._format28 = value;
                    this.RaiseDataMemberChanged("Format28");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 29. Null over 29 is a change and is announced.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format29
        {
            get
            {
                return this._format29;
            }
            set
            {
                if ((this._format29 != value))
                {
                    this.RaiseDataMemberChanging("Format29");
                    this.ValidateProperty("Format29", value);
                    this._format29 = value;
                    this.RaiseDataMemberChanged("Format29");
                }
            }
        }
        
        /// <summary>
        /// Third Format slot in number, placed after Format29 by name order. It has the same setter
        /// sequence.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format3
        {
            get
            {
                return this._format3;
            }
            set
            {
                if ((this._format3 != value))
                {
                    this.RaiseDataMemberChanging("Format3");
                    this.ValidateProperty("Format3", value);
                    this._format3 = value;
                    this.RaiseDataMemberChanged("Format3");
                }
            }
        }
        
        /// <summary>
        /// Format slot 30. Identical values stop at the guard without marking the entity changed.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format30
        {
            get
            {
                return this._format30;
            }
            set
            {
                if ((this._format30 != value))
                {
                    this.RaiseDataMemberChanging("Format30");
                    this.ValidateProperty("Format30", value);
                    this._format30 = value;
                    this.RaiseDataMemberChanged("Format30");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 31. A new instance starts at null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format31
        {
            get
            {
                return this._format31;
            }
            set
            {
                if ((this._format31 != value))
                {
                    this.RaiseDataMemberChanging("Format31");
                    this.ValidateProperty("Format31", value);
                    this._format31 = value;
                    this.RaiseDataMemberChanged("Format31");
                }
            }
        }
        
        /// <summary>
        /// Format slot 32. ValidateProperty runs before the write, but no attribute constrains the
        /// number.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format32
        {
            get
            {
                return this._format32;
            }
            set
            {
                if ((this._format32 != value))
                {
                    this.RaiseDataMemberChanging("Format32");
                    this.ValidateProperty("Format32", value);
                    this._format32 = value;
                    this.RaiseDataMemberChanged("Format32");
                }
            }
        }
        
        /// <summary>
        /// Assigning 0 over null counts as a change under the lifted inequality.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format33
        {
            get
            {
                return this._format33;
            }
            set
            {
                if ((this._format33 != value))
                {
                    this.RaiseDataMemberChanging("Format33");
                    this.ValidateProperty("Format33", value);
                    this._format33 = value;
                    this.RaiseDataMemberChanged("Format33");
                }
            }
        }
        
        /// <summary>
        /// Format slot 34. The loaded value travels back on submit and is checked for conflicts.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format34
        {
            get
            {
                return this._format34;
            }
            set
            {
                if ((this._format34 != value))
                {
                    this.RaiseDataMemberChanging("Format34");
                    this.ValidateProperty("Format34", value);
                    this._format34 = value;
                    this.RaiseDataMemberChanged("Format34");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 35. Repeating the current value is a no-op.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format35
        {
            get
            {
                return this._format35;
            }
            set
            {
                if ((this._format35 != value))
                {
                    this.RaiseDataMemberChanging("Format35");
                    this.ValidateProperty("Format35", value);
                    this._format35 = value;
                    this.RaiseDataMemberChanged("Format35");
                }
            }
        }
        
        /// <summary>
        /// Format slot 36. Any int is valid, for example 1000 or -1.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format36
        {
            get
            {
                return this._format36;
            }
            set
            {
                if ((this._format36 != value))
                {
                    this.RaiseDataMemberChanging("Format36");
                    this.ValidateProperty("Format36", value);
                    this._format36 = value;
                    this.RaiseDataMemberChanged("Format36");
                }
            }
        }
        
        /// <summary>
        /// Changing 37 to null raises both notifications and leaves _format37 empty of a value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format37
        {
            get
            {
                return this._format37;
            }
            set
            {
                if ((this._format37 != value))
                {
                    this.RaiseDataMemberChanging("Format37");
                    this.ValidateProperty("Format37", value);
                    this._format37 = value;
                    this.RaiseDataMemberChanged("Format37");
                }
            }
        }
        
        /// <summary>
        /// Format slot 38. Listeners notified by Changed observe the stored value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format38
        {
            get
            {
                return this._format38;
            }
            set
            {
                if ((this._format38 != value))
                {
                    this.RaiseDataMemberChanging("Format38");
                    this.ValidateProperty("Format38", value);
                    this._format38 = value;
                    this.RaiseDataMemberChanged("Format38");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 39. Null and 0 are kept apart by the comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format39
        {
            get
            {
                return this._format39;
            }
            set
            {
                if ((this._format39 != value))
                {
                    this.RaiseDataMemberChanging("Format39");
                    this.ValidateProperty("Format39", value);
                    this._format39 = value;
                    this.RaiseDataMemberChanged("Format39");
                }
            }
        }
        
        /// <summary>
        /// Fourth Format slot in number, placed after Format39 by name order. It is tracked like
        /// the rest.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format4
        {
            get
            {
                return this._format4;
            }
            set
            {
                if ((this._format4 != value))
                {
                    this.RaiseDataMemberChanging("Format4");
                    this.ValidateProperty("Format4", value);
                    this._format4 = value;
                    this.RaiseDataMemberChanged("Format4");
                }
            }
        }
        
        /// <summary>
        /// Format slot 40. No range is declared, so only the type restricts it.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format40
        {
            get
            {
                return this._format40;
            }
            set
            {
                if ((this._format40 != value))
                {
                    this.RaiseDataMemberChanging("Format40");
                    this.ValidateProperty("Format40", value);
                    this._format40 = value;
                    this.RaiseDataMemberChanged("Format40");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 41. Its loaded value takes part in the concurrency check.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format41
        {
            get
            {
                return this._format41;
            }
            set
            {
                if ((this._format41 != value))
                {
                    this.RaiseDataMemberChanging("Format41");
                    this.ValidateProperty("Format41", value);
                    this._format41 = value;
                    this.RaiseDataMemberChanged("Format41");
                }
            }
        }
        
        /// <summary>
        /// Format slot 42. Setting 42 over 42 returns at the guard.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format42
        {
            get
            {
                return this._format42;
            }
            set
            {
                if ((this._format42 != value))
                {
                    this.RaiseDataMemberChanging("Format42");
                    this.ValidateProperty("Format42", value);
                    this._format42 = value;
                    this.RaiseDataMemberChanged("Format42");
                }
            }
        }
        
        /// <summary>
        /// The setter sequence runs only for a different value, such as 43 replacing null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format43
        {
            get
            {
                return this._format43;
            }
            set
            {
                if ((this._format43 != value))
                {
                    this.RaiseDataMemberChanging("Format43");
                    this.ValidateProperty("Format43", value);
                    this._format43 = value;
                    this.RaiseDataMemberChanged("Format43");
                }
            }
        }
        
        /// <summary>
        /// Format slot 44. Negative numbers validate because no sign rule exists.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format44
        {
            get
            {
                return this._format44;
            }
            set
            {
                if ((this._format44 != value))
                {
                    this.RaiseDataMemberChanging("Format44");
                    this.ValidateProperty("Format44", value);
                    this._format44 = value;
                    this.RaiseDataMemberChanged("Format44");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 45. Clearing it to null is recorded as a change.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format45
        {
            get
            {
                return this._format45;
            }
            set
            {
                if ((this._format45 != value))
                {
                    this.RaiseDataMemberChanging("Format45");
                    this.ValidateProperty("Format45", value);
                    this._format45 = value;
                    this.RaiseDataMemberChanged("Format45");
                }
            }
        }
        
        /// <summary>
        /// Format slot 46. The value is round-tripped and concurrency-checked like every Format
        /// slot.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format46
        {
            get
            {
                return this._format46;
            }
            set
            {
                if ((this._format46 != value))
                {
                    this.RaiseDataMemberChanging("Format46");
                    this.ValidateProperty("Format46", value);
                    this._format46 = value;
                    this.RaiseDataMemberChanged("Format46");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 47. A new instance reads null.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format47
        {
            get
            {
                return this._format47;
            }
            set
            {
                if ((this._format47 != value))
                {
                    this.RaiseDataMemberChanging("Format47");
                    this.ValidateProperty("Format47", value);
                    this._format47 = value;
                    this.RaiseDataMemberChanged("Format47");
                }
            }
        }
        
        /// <summary>
        /// Format slot 48. Equal values skip Changing, Validate and Changed.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format48
        {
            get
            {
                return this._format48;
            }
            set
            {
                if ((this._format48 != value))
                {
                    this.RaiseDataMemberChanging("Format48");
                    this.ValidateProperty("Format48", value);
                    this._format48 = value;
                    this.RaiseDataMemberChanged("Format48");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 49. Zero replacing null passes the guard.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format49
        {
            get
            {
                return this._format49;
            }
            set
            {
                if ((this._format49 != value))
                {
                    this.RaiseDataMemberChanging("Format49");
                    this.ValidateProperty("Format49", value);
                    this._format49 = value;
                    this.RaiseDataMemberChanged("Format49");
                }
            }
        }
        
        /// <summary>
        /// Fifth Format slot in number, placed after Format49 by name order, with the same setter
        /// sequence.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format5
        {
            get
            {
                return this._format5;
            }
            set
            {
                if ((this._format5 != value))
                {
                    this.RaiseDataMemberChanging("Format5");
                    this.ValidateProperty("Format5", value);
                    this._format5 = value;
                    this.RaiseDataMemberChanged("Format5");
                }
            }
        }
        
        /// <summary>
        /// Last Format slot by number. Any int or null validates.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format50
        {
            get
            {
                return this._format50;
            }
            set
            {
                if ((this._format50 != value))
                {
                    this.RaiseDataMemberChanging("Format50");
                    this.ValidateProperty("Format50", value);
                    this._format50 = value;
                    this.RaiseDataMemberChanged("Format50");
                }
            }
        }
        
        /// <summary>
        /// Format slot 6. A value equal to the stored one raises nothing.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format6
        {
            get
            {
                return this._format6;
            }
            set
            {
                if ((this._format6 != value))
                {
                    this.RaiseDataMemberChanging("Format6");
                    this.ValidateProperty("Format6", value);
                    this._format6 = value;
                    this.RaiseDataMemberChanged("Format6");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for format suffix 7. Its loaded value is compared for conflicts on update.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format7
        {
            get
            {
                return this._format7;
            }
            set
            {
                if ((this._format7 != value))
                {
                    this.RaiseDataMemberChanging("Format7");
                    this.ValidateProperty("Format7", value);
                    this._format7 = value;
                    this.RaiseDataMemberChanged("Format7");
                }
            }
        }
        
        /// <summary>
        /// Format slot 8. Null and numbers are kept distinct by the lifted comparison.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format8
        {
            get
            {
                return this._format8;
            }
            set
            {
                if ((this._format8 != value))
                {
                    this.RaiseDataMemberChanging("Format8");
                    this.ValidateProperty("Format8", value);
                    this._format8 = value;
                    this.RaiseDataMemberChanged("Format8");
                }
            }
        }
        
        /// <summary>
        /// Format slot 9, the last in name order. It is set and tracked like the others.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Format9
        {
            get
            {
                return this._format9;
            }
            set
            {
                if ((this._format9 != value))
                {
                    this.RaiseDataMemberChanging("Format9");
                    this.ValidateProperty("Format9", value);
                    this._format9 = value;
                    this.RaiseDataMemberChanged("Format9");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity, produced by the database as an identity value. Editable(false,
        /// AllowInitialValue = true) permits the first assignment but marks later edits as not
        /// allowed, so the value normally stays fixed once set.
        /// </summary>
        [DataMember()]
        [Key()]
		[Editable(false, AllowInitialValue=true)]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ImportId
        {
            get
            {
                return this._importId;
            }
            set
            {
                // A plain int comparison: assigning 12 over 12 stops here, and 12 over 0
                // continues.
                if ((this._importId != value))
                {
                    // Unlike the other setters, no RaiseDataMemberChanging or
                    // RaiseDataMemberChanged surrounds this write. Only ValidateProperty runs
                    // before it and RaisePropertyChanged runs after it.
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    // Notifies bindings of the new key. The scripts filter reads ImportId at each
                    // call, so which scripts match follows this value.
                    this.RaisePropertyChanged("ImportId");
                }
            }
        }
        
        /// <summary>
        /// Name text of up to 255 characters. Null and "" are distinct to the guard, and both pass
        /// the length rule.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(255)]
        [ConcurrencyCheck()]
        public string ImportName
        {
            get
            {
                return this._importName;
            }
            set
            {
                if ((this._importName != value))
                {
                    this.RaiseDataMemberChanging("ImportName");
                    this.ValidateProperty("ImportName", value);
                    this._importName = value;
                    this.RaiseDataMemberChanged("ImportName");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, so it starts at 0. Assigning 0 to a new instance raises nothing,
        /// while any other number runs the full setter.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ImportTypeId
        {
            get
            {
                return this._importTypeId;
            }
            set
            {
                if ((this._importTypeId != value))
                {
                    this.RaiseDataMemberChanging("ImportTypeId");
                    this.ValidateProperty("ImportTypeId", value);
                    this._importTypeId = value;
                    this.RaiseDataMemberChanged("ImportTypeId");
                }
            }
        }
        
        /// <summary>
        /// Starts as false. Assigning true raises both notifications, and assigning the current
        /// value does nothing.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuotationMarksAsQualification
        {
            get
            {
                return this._quotationMarksAsQualification;
            }
            set
            {
                if ((this._quotationMarksAsQualification != value))
                {
                    this.RaiseDataMemberChanging("QuotationMarksAsQualification");
                    this.ValidateProperty("QuotationMarksAsQualification", value);
                    this._quotationMarksAsQualification = value;
                    this.RaiseDataMemberChanged("QuotationMarksAsQualification");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range rule. It is round-tripped and concurrency-checked, and null
        /// and 0 are different values to the guard.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ReconciliationAccId
        {
            get
            {
                return this._reconciliationAccId;
            }
            set
            {
                if ((this._reconciliationAccId != value))
                {
                    this.RaiseDataMemberChanging("ReconciliationAccId");
                    this.ValidateProperty("ReconciliationAccId", value);
                    this._reconciliationAccId = value;
                    this.RaiseDataMemberChanged("ReconciliationAccId");
                }
            }
        }
        
        /// <summary>
        /// Script text with no StringLength or ConcurrencyCheck. Its length is not limited by
        /// validation, and it does not take part in the conflict comparison, although
        /// RoundtripOriginal still sends its loaded value.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        public string ScriptBeforeIntoJournal
        {
            get
            {
                return this._scriptBeforeIntoJournal;
            }
            set
            {
                if ((this._scriptBeforeIntoJournal != value))
                {
                    this.RaiseDataMemberChanging("ScriptBeforeIntoJournal");
                    this.ValidateProperty("ScriptBeforeIntoJournal", value);
                    this._scriptBeforeIntoJournal = value;
                    this.RaiseDataMemberChanged("ScriptBeforeIntoJournal");
                }
            }
        }
        
        /// <summary>
        /// Script text with the same attributes as ScriptBeforeIntoJournal: no length limit from
        /// validation and no concurrency check. Different text still runs the full setter.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        public string ScriptOnFileLoad
        {
            get
            {
                return this._scriptOnFileLoad;
            }
            set
            {
                if ((this._scriptOnFileLoad != value))
                {
                    this.RaiseDataMemberChanging("ScriptOnFileLoad");
                    this.ValidateProperty("ScriptOnFileLoad", value);
                    this._scriptOnFileLoad = value;
                    this.RaiseDataMemberChanged("ScriptOnFileLoad");
                }
            }
        }
        
        /// <summary>
        /// Path text of up to 500 characters. Ordinal comparison makes paths that differ only in
        /// letter case different values.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(500)]
        [ConcurrencyCheck()]
        public string SourceFilePath
        {
            get
            {
                return this._sourceFilePath;
            }
            set
            {
                if ((this._sourceFilePath != value))
                {
                    this.RaiseDataMemberChanging("SourceFilePath");
                    this.ValidateProperty("SourceFilePath", value);
                    this._sourceFilePath = value;
                    this.RaiseDataMemberChanged("SourceFilePath");
                }
            }
        }
        
        /// <summary>
        /// Text of up to 50 characters. Nothing here parses the contents; only its length is
        /// validated.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
		[StringLength(50)]
        [ConcurrencyCheck()]
        public string SpaceWidthSpec
        {
            get
            {
                return this._spaceWidthSpec;
            }
            set
            {
                if ((this._spaceWidthSpec != value))
                {
                    this.RaiseDataMemberChanging("SpaceWidthSpec");
                    this.ValidateProperty("SpaceWidthSpec", value);
                    this._spaceWidthSpec = value;
                    this.RaiseDataMemberChanged("SpaceWidthSpec");
                }
            }
        }
        
        /// <summary>
        /// Bool flag starting as false. Setting the same value returns at the guard, and its
        /// notification name keeps the member's spelling.
        /// </summary>
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool TirmText
        {
            get
            {
                return this._tirmText;
            }
            set
            {
                if ((this._tirmText != value))
                {
                    this.RaiseDataMemberChanging("TirmText");
                    this.ValidateProperty("TirmText", value);
                    this._tirmText = value;
                    this.RaiseDataMemberChanged("TirmText");
                }
            }
        }
        
        /// <summary>
        /// Attach callback for FinJournalFileImportScripts. It makes the added script point back to
        /// this instance, so both sides of the association agree.
        /// </summary>
        private void AttachFinJournalFileImportScripts(FinJournalFileImportScript entity)
        {
            entity.FinJournalFileImportSpec = this;
        }
        
        /// <summary>
        /// Detach callback. It clears the removed script's back reference, so the script no longer
        /// points to this instance.
        /// </summary>
        private void DetachFinJournalFileImportScripts(FinJournalFileImportScript entity)
        {
            entity.FinJournalFileImportSpec = null;
        }
        
        /// <summary>
        /// Membership test for the scripts collection: a script with ImportId 7 belongs to a spec
        /// whose ImportId is 7. It reads this.ImportId on each call, so a key change changes which
        /// scripts match.
        /// </summary>
        private bool FilterFinJournalFileImportScripts(FinJournalFileImportScript entity)
        {
            return (entity.ImportId == this.ImportId);
        }
        /// <summary>
        /// Returns the key, boxed, as the identity value. Two instances with ImportId 12 give equal
        /// identities, and a new instance reports 0 until its key is set.
        /// </summary>
        public override Object GetIdentity()
        {
            return _importId;
        }
    }
}
