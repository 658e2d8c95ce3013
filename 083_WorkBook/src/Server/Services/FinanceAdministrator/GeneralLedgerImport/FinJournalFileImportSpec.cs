/*
 * Holds the stored settings of one import specification as a client-side WCF RIA Services entity:
 * a key, a name and type, file-layout options, two script texts, three parallel groups of 25
 * numbered per-column slots, and a collection of related script entities. Every data property
 * getter returns its backing field, and every setter first skips values equal to the current one.
 * ImportId excepted, each setter then notifies the base Entity that a change is starting,
 * validates the value against the property's attributes, stores it and raises the changed
 * notification. The FinJournalFileImportScripts collection matches child scripts by ImportId
 * through filter, attach and detach callbacks, and GetIdentity hands ImportId to the entity
 * container as this entity's key.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport
{
    /// <summary>
    /// The 'FinJournalFileImportSpec' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport")]
    public sealed class FinJournalFileImportSpec : Entity
    {
        /// <summary>
        /// Nullable, so a spec with no value here is distinct from one holding zero. The setter
        /// compares with lifted !=, where null against null counts as unchanged.
        /// </summary>
        private int? _dropFirstLinesQty;
        /// <summary>
        /// Field1Id to Field25Id, FieldValue1 to FieldValue25 and Format1 to Format25 form three
        /// groups of 25 slots numbered only by their names. Fields are declared alphabetically, so
        /// Field10Id comes before Field1Id. DataContractSerializer also writes DataMember
        /// properties alphabetically when no Order is set, and none is set here.
        /// </summary>
        private int? _field10Id;
        private int? _field11Id;
        private int? _field12Id;
        private int? _field13Id;
        private int? _field14Id;
        private int? _field15Id;
        private int? _field16Id;
        private int? _field17Id;
        private int? _field18Id;
        private int? _field19Id;
        private int? _field1Id;
        private int? _field20Id;
        private int? _field21Id;
        private int? _field22Id;
        private int? _field23Id;
        private int? _field24Id;
        private int? _field25Id;
        private int? _field2Id;
        private int? _field3Id;
        private int? _field4Id;
        private int? _field5Id;
        private int? _field6Id;
        private int? _field7Id;
        private int? _field8Id;
        private int? _field9Id;
        /// <summary>
        /// Backing store for FieldSeperator. Its property caps the text at 50 characters through
        /// StringLength, and the cap is checked when the setter validates.
        /// </summary>
        private string _fieldSeperator;
        /// <summary>
        /// Each FieldValue slot is a string limited to 30 characters by its property's StringLength
        /// attribute. FieldSeperator, FileType and SpaceWidthSpec are limited to 50.
        /// </summary>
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
        private string _fieldValue3;
        private string _fieldValue4;
        private string _fieldValue5;
        private string _fieldValue6;
        private string _fieldValue7;
        private string _fieldValue8;
        private string _fieldValue9;
        private string _fileType;
        /// <summary>
        /// Starts null and is built on the first read of FinJournalFileImportScripts, so an entity
        /// whose scripts are never read never allocates the collection.
        /// </summary>
        private EntityCollection<FinJournalFileImportScript> _finJournalFileImportScripts;
        /// <summary>
        /// Format1 to Format25 are nullable ints, like the FieldNId slots. Each number lines up
        /// with the same number in the other two groups by name only: nothing in this class reads
        /// one group to decide another.
        /// </summary>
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
        private int? _format3;
        private int? _format4;
        private int? _format5;
        private int? _format6;
        private int? _format7;
        private int? _format8;
        private int? _format9;
        /// <summary>
        /// The key field. It is 0 on a new instance and is what GetIdentity returns, so two new
        /// specs both report identity 0 until one is given a key.
        /// </summary>
        private int _importId;
        private string _importName;
        private int _importTypeId;
        /// <summary>
        /// Both bool fields default to false on construction, so a new spec has
        /// QuotationMarksAsQualification and TirmText off until they are set.
        /// </summary>
        private bool _quotationMarksAsQualification;
        private int? _reconciliationAccId;
        /// <summary>
        /// The two script strings are the only string members whose properties carry neither
        /// StringLength nor ConcurrencyCheck. No length limit is declared for them here, and they
        /// take no part in the concurrency check.
        /// </summary>
        private string _scriptBeforeIntoJournal;
        private string _scriptOnFileLoad;
        private string _sourceFilePath;
        private string _spaceWidthSpec;
        private bool _tirmText;

        /// <summary>
        /// Assigns nothing. Every field keeps its default until set through the properties or by
        /// deserialization: null for nullable ints, strings and the scripts collection, 0 for
        /// ImportId and ImportTypeId, and false for both bools.
        /// </summary>
        public FinJournalFileImportSpec()
        {
        }

        /// <summary>
        /// Gets and sets the 'DropFirstLinesQty' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DropFirstLinesQty
        {
            // Returns the stored value with no side effects; reading never touches change tracking
            // or validation.
            get
            {
                return this._dropFirstLinesQty;
            }
            set
            {
                // The early exit stops a repeated assignment from raising notifications. For
                // example, setting 3 when 3 is stored does nothing, while setting null when 3 is
                // stored proceeds.
                if ((this._dropFirstLinesQty != value))
                {
                    // Runs before validation and before the field changes, so the base Entity
                    // still sees the old value when it prepares change tracking for this member.
                    this.RaiseDataMemberChanging("DropFirstLinesQty");
                    // DropFirstLinesQty carries no range attribute, so no attribute declared in
                    // this class rejects a negative count or zero.
                    this.ValidateProperty("DropFirstLinesQty", value);
                    this._dropFirstLinesQty = value;
                    // Raised after the store, so a listener that reads DropFirstLinesQty in its
                    // handler sees the new value.
                    this.RaiseDataMemberChanged("DropFirstLinesQty");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Field10Id' value.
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
                // With int? operands, != is lifted: 5 against 5 is equal, null against null is
                // equal, and null against 5 is unequal. Clearing a set value to null therefore
                // goes through the full update.
                if ((this._field10Id != value))
                {
                    // Each setter passes the property's own name as a string to its three calls,
                    // and the base Entity uses that name to find the member. Renaming the property
                    // means updating all three strings.
                    this.RaiseDataMemberChanging("Field10Id");
                    this.ValidateProperty("Field10Id", value);
                    this._field10Id = value;
                    this.RaiseDataMemberChanged("Field10Id");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Field11Id' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field11Id
        {
            get
            {
                // Plain field read. The getter does no lazy loading, conversion or validation.
                return this._field11Id;
            }
            set
            {
                if ((this._field11Id != value))
                {
                    // The four statements in this block run in a fixed order: changing notice,
                    // validation, store, changed notice. If the store moved above validation, the
                    // field would hold the value before it had been checked.
                    this.RaiseDataMemberChanging("Field11Id");
                    this.ValidateProperty("Field11Id", value);
                    this._field11Id = value;
                    this.RaiseDataMemberChanged("Field11Id");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Field12Id' value.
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
                // Compares against the current field, not against the value the entity was loaded
                // with. If 3 was loaded, then changed to 5, then set back to 3, the check sees 5
                // against 3 and the update runs again.
                if ((this._field12Id != value))
                {
                    this.RaiseDataMemberChanging("Field12Id");
                    // Validation sees the proposed value while the field still holds the old one,
                    // because the store comes on the next line.
                    this.ValidateProperty("Field12Id", value);
                    this._field12Id = value;
                    this.RaiseDataMemberChanged("Field12Id");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Field13Id' value.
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
                // Trace: stored 4 and assigned 4 makes no calls. Stored 4 and assigned 9 makes the
                // changing call, validates 9, stores 9, then makes the changed call.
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
        /// Gets and sets the 'Field14Id' value.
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
                    // The field is written only after both the changing notice and validation have
                    // run for the new value.
                    this._field14Id = value;
                    this.RaiseDataMemberChanged("Field14Id");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Field15Id' value.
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
                // Field15Id is independent of the other slots, so changing it leaves every other
                // FieldNId, FieldValueN and FormatN unchanged.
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
        /// Gets and sets the 'Field16Id' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Field16Id
        {
            // The property is marked RoundtripOriginal and ConcurrencyCheck. The value it held
            // when loaded is therefore sent back with an update alongside the new one, where RIA
            // Services uses it for the optimistic concurrency comparison.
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
        /// Gets and sets the 'Field17Id' value.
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
                // No rule links the groups: Field17Id may be set while Format17 and FieldValue17
                // stay null, and the other way round.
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
        /// Gets and sets the 'Field18Id' value.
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
                    // The changing notice is raised once per real change. Two different values
                    // assigned in a row produce two full notification sequences.
                    this.RaiseDataMemberChanging("Field18Id");
                    this.ValidateProperty("Field18Id", value);
                    this._field18Id = value;
                    this.RaiseDataMemberChanged("Field18Id");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Field19Id' value.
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
                // Same guard as the other FieldNId setters. Assigning null to a field that is
                // already null returns at once.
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
        /// Gets and sets the 'Field1Id' value.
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
                // Field1Id is the first slot in numeric order but is declared after Field19Id. Its
                // setter behaves exactly like the other slots.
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
        /// Gets and sets the 'Field20Id' value.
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
                // Slots up to 25 exist. No attribute limits the int stored here, so any int or
                // null is accepted by the declared validation.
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
        /// Gets and sets the 'Field21Id' value.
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
                // The guard uses the field directly, not the property, so the comparison causes no
                // extra getter side effects; the getter has none in any case.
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
        /// Gets and sets the 'Field22Id' value.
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
                // A reassignment that actually changes the value marks this member as changed for
                // the base Entity before any validation result is known.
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
        /// Gets and sets the 'Field23Id' value.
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
                // Nothing in this setter touches another member: the notifications, validation and
                // store all use Field23Id alone.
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
        /// Gets and sets the 'Field24Id' value.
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
                // Example: stored null and assigned 0 passes the guard, because null and 0 are
                // unequal under lifted comparison.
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
        /// Gets and sets the 'Field25Id' value.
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
                // Field25Id is the last slot of its group. No Field26Id exists, so a column past
                // the 25th has no slot in this entity.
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
        /// Gets and sets the 'Field2Id' value.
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
                // Same lifted comparison as the other nullable slots. Field2Id follows Field25Id
                // in declaration order only because the names sort that way.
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
        /// Gets and sets the 'Field3Id' value.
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
                // Stored 1 and assigned 1 does nothing. Stored 1 and assigned 2 runs the full
                // notify, validate, store, notify sequence.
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
        /// Gets and sets the 'Field4Id' value.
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
                // The value is stored exactly as given; the setter does not clamp or translate it.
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
        /// Gets and sets the 'Field5Id' value.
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
                // The field keeps its old value throughout the changing notice and validation, and
                // is replaced only on the assignment that follows them.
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
        /// Gets and sets the 'Field6Id' value.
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
                // Independent of Format6 and FieldValue6; none of them is checked when this slot
                // changes.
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
        /// Gets and sets the 'Field7Id' value.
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
                // Equality here is numeric under lifted rules, so assigning 7 when 7 is stored
                // raises nothing at all.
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
        /// Gets and sets the 'Field8Id' value.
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
                // Follows the same notify, validate, store, notify order as every other data
                // property except ImportId.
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
        /// Gets and sets the 'Field9Id' value.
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
                // Field9Id sorts last of its group by name. Its setter logic is the same as that
                // of Field1Id.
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
        /// Gets and sets the 'FieldSeperator' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string FieldSeperator
        {
            get
            {
                return this._fieldSeperator;
            }
            set
            {
                // String != compares text, not references. Assigning a new "," when "," is stored
                // is skipped, while replacing ";" with "," continues.
                if ((this._fieldSeperator != value))
                {
                    this.RaiseDataMemberChanging("FieldSeperator");
                    // StringLength(50) applies here: a 50-character separator meets the limit and
                    // a 51-character one does not. Null has no length, so the attribute does not
                    // reject clearing the value.
                    this.ValidateProperty("FieldSeperator", value);
                    this._fieldSeperator = value;
                    this.RaiseDataMemberChanged("FieldSeperator");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue1' value.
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
                // Text equality decides the guard, so two separately built strings with the same
                // characters count as unchanged.
                if ((this._fieldValue1 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue1");
                    // StringLength(30) is checked at this point: 30 characters meet the limit, 31
                    // do not.
                    this.ValidateProperty("FieldValue1", value);
                    this._fieldValue1 = value;
                    this.RaiseDataMemberChanged("FieldValue1");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue10' value.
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
                // An empty string and null are different values for this guard. Switching between
                // them raises the full notification sequence.
                if ((this._fieldValue10 != value))
                {
                    this.RaiseDataMemberChanging("FieldValue10");
                    // Same 30-character limit as every FieldValue slot. Longer text is rejected by
                    // the StringLength attribute when validation runs.
                    this.ValidateProperty("FieldValue10", value);
                    this._fieldValue10 = value;
                    this.RaiseDataMemberChanged("FieldValue10");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue11' value.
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
                // The text is stored as given. The setter does no trimming or case folding of its
                // own.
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
        /// Gets and sets the 'FieldValue12' value.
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
                    // Stored only after validation of the new text has run.
                    this._fieldValue12 = value;
                    this.RaiseDataMemberChanged("FieldValue12");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue13' value.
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
                // Setting the same text twice in a row raises notifications only the first time.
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
        /// Gets and sets the 'FieldValue14' value.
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
                    // FieldValue14 sits between FieldValue13 and FieldValue15 only by name. No
                    // code here reads those neighbours.
                    this._fieldValue14 = value;
                    this.RaiseDataMemberChanged("FieldValue14");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue15' value.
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
                // String comparison is ordinal and case-sensitive, so changing only the letter
                // case still counts as a change.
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
        /// Gets and sets the 'FieldValue16' value.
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
                    // The 30-character limit is checked against the new text before it replaces
                    // the stored one.
                    this.ValidateProperty("FieldValue16", value);
                    this._fieldValue16 = value;
                    this.RaiseDataMemberChanged("FieldValue16");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue17' value.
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
                    // The store comes after validation, and the changed notice follows it.
                    this._fieldValue17 = value;
                    this.RaiseDataMemberChanged("FieldValue17");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue18' value.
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
                    // Listeners on the changed notice read the updated FieldValue18 through the
                    // getter.
                    this.RaiseDataMemberChanged("FieldValue18");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue19' value.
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
                // Assigning null clears the slot when text is stored, and does nothing when the
                // slot is already null.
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
        /// Gets and sets the 'FieldValue2' value.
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
                    // FieldValue2 follows FieldValue19 in declaration order only because the names
                    // sort that way; the logic is the same.
                    this._fieldValue2 = value;
                    this.RaiseDataMemberChanged("FieldValue2");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue20' value.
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
                    // Each FieldValue setter runs the same validation: StringLength(30) on the new
                    // text.
                    this.ValidateProperty("FieldValue20", value);
                    this._fieldValue20 = value;
                    this.RaiseDataMemberChanged("FieldValue20");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue21' value.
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
                // Unchanged text returns before any notification, so data bindings are not
                // refreshed needlessly.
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
        /// Gets and sets the 'FieldValue22' value.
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
                    // Written only after the changing notice and validation have both run.
                    this._fieldValue22 = value;
                    this.RaiseDataMemberChanged("FieldValue22");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue23' value.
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
                // Text equality guard: whitespace differences count, so "A" and "A " are different
                // values.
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
        /// Gets and sets the 'FieldValue24' value.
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
                    // The new text replaces the old one only after validation has run against it.
                    this._fieldValue24 = value;
                    this.RaiseDataMemberChanged("FieldValue24");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue25' value.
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
                // FieldValue25 is the last slot of its group; nothing here stores text for a 26th
                // column.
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
        /// Gets and sets the 'FieldValue3' value.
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
                    // Validation applies the same 30-character limit as the other FieldValue
                    // slots.
                    this.ValidateProperty("FieldValue3", value);
                    this._fieldValue3 = value;
                    this.RaiseDataMemberChanged("FieldValue3");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue4' value.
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
                    // Same fixed sequence as the other text slots: notice, check, store, notice.
                    this.ValidateProperty("FieldValue4", value);
                    this._fieldValue4 = value;
                    this.RaiseDataMemberChanged("FieldValue4");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue5' value.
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
                    // The value passed to validation is the one about to be stored, not the old
                    // field.
                    this.ValidateProperty("FieldValue5", value);
                    this._fieldValue5 = value;
                    this.RaiseDataMemberChanged("FieldValue5");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue6' value.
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
                // Null against null is equal, so clearing an empty slot raises nothing.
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
        /// Gets and sets the 'FieldValue7' value.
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
                    // No other member is touched; FieldValue7 changes on its own.
                    this._fieldValue7 = value;
                    this.RaiseDataMemberChanged("FieldValue7");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'FieldValue8' value.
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
                // Follows the guard, notify, validate, store, notify pattern without variation.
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
        /// Gets and sets the 'FieldValue9' value.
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
                // FieldValue9 sorts last of its group by name but behaves exactly like
                // FieldValue1.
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
        /// Gets and sets the 'FileType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string FileType
        {
            get
            {
                return this._fileType;
            }
            set
            {
                // Text comparison by value: the same text assigned again is skipped.
                if ((this._fileType != value))
                {
                    this.RaiseDataMemberChanging("FileType");
                    // StringLength(50) applies to FileType, so a 51-character value fails the
                    // check.
                    this.ValidateProperty("FileType", value);
                    this._fileType = value;
                    this.RaiseDataMemberChanged("FileType");
                }
            }
        }

        /// <summary>
        /// Gets the 'FinJournalFileImportScripts' association.
        /// </summary>
        [Association("FinJournalFileImportSpec_FinJournalFileImportScript", "ImportId", "ImportId")]
        public EntityCollection<FinJournalFileImportScript> FinJournalFileImportScripts
        {
            // No setter exists; the collection is only read and then changed through its own add
            // and remove operations.
            get
            {
                // Built once and cached, so later reads return the same EntityCollection instance
                // and handlers attached to it stay attached.
                if ((this._finJournalFileImportScripts == null))
                {
                    // Passes the owning entity, the association's property name and three
                    // callbacks. The filter decides which loaded scripts belong to this spec,
                    // attach sets a script's back-reference to this spec when the script is added,
                    // and detach clears it when the script is removed.
                    this._finJournalFileImportScripts = new EntityCollection<FinJournalFileImportScript>(this, "FinJournalFileImportScripts", this.FilterFinJournalFileImportScripts, this.AttachFinJournalFileImportScripts, this.DetachFinJournalFileImportScripts);
                }
                return this._finJournalFileImportScripts;
            }
        }

        /// <summary>
        /// Gets and sets the 'Format1' value.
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
                // Format slots use the same lifted int? comparison as the FieldNId slots: null
                // against a number counts as a change.
                if ((this._format1 != value))
                {
                    this.RaiseDataMemberChanging("Format1");
                    // No attribute limits the Format values, so any int or null is accepted by the
                    // declared validation.
                    this.ValidateProperty("Format1", value);
                    this._format1 = value;
                    this.RaiseDataMemberChanged("Format1");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format10' value.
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
                    // Stored after the changing notice and validation, like every other data
                    // member in this class.
                    this._format10 = value;
                    this.RaiseDataMemberChanged("Format10");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format11' value.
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
                // Format11 has no link to FieldValue11 or Field11Id in this code; each slot
                // changes on its own.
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
        /// Gets and sets the 'Format12' value.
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
                    // The value is stored as given, with no mapping or range check in the setter.
                    this._format12 = value;
                    this.RaiseDataMemberChanged("Format12");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format13' value.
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
                // Example: stored 2 and assigned null passes the guard and clears the slot.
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
        /// Gets and sets the 'Format14' value.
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
                    // The field is written only after both prior steps have run.
                    this._format14 = value;
                    this.RaiseDataMemberChanged("Format14");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format15' value.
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
                // Unchanged values return at once, so reassigning the loaded number raises no
                // notifications.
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
        /// Gets and sets the 'Format16' value.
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
                    // The changed notice follows the store, so handlers read the new Format16.
                    this._format16 = value;
                    this.RaiseDataMemberChanged("Format16");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format17' value.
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
                // Same guard and order as the rest of the FormatN slots.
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
        /// Gets and sets the 'Format18' value.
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
                    // Stored value is the one just validated.
                    this._format18 = value;
                    this.RaiseDataMemberChanged("Format18");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format19' value.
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
                // Null against null is equal, so clearing an already empty slot does nothing.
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
        /// Gets and sets the 'Format2' value.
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
                // Format2 follows Format19 in declaration order only because the names sort that
                // way; its behaviour is identical.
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
        /// Gets and sets the 'Format20' value.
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
                // Any int or null passes the declared validation here.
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
        /// Gets and sets the 'Format21' value.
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
                // Changing this slot leaves every other slot and setting unchanged.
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
        /// Gets and sets the 'Format22' value.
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
                    // Written after validation, before the changed notice.
                    this._format22 = value;
                    this.RaiseDataMemberChanged("Format22");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format23' value.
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
                // Lifted comparison: 0 and null are different, so switching between them is a real
                // change.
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
        /// Gets and sets the 'Format24' value.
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
                    // Same four-step sequence as every other FormatN setter.
                    this._format24 = value;
                    this.RaiseDataMemberChanged("Format24");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format25' value.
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
                // Format25 is the last slot of its group, matching the 25 FieldNId and FieldValueN
                // slots.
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
        /// Gets and sets the 'Format3' value.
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
                // Format3 follows the standard guard; a repeated number is ignored.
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
        /// Gets and sets the 'Format4' value.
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
                    // Stored only after the changing notice and validation.
                    this._format4 = value;
                    this.RaiseDataMemberChanged("Format4");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format5' value.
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
                // No cross-slot check is made when Format5 changes.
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
        /// Gets and sets the 'Format6' value.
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
                    // The new value is in the field before the changed notice is raised.
                    this._format6 = value;
                    this.RaiseDataMemberChanged("Format6");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format7' value.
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
                // The guard compares against the current field value, not the originally loaded
                // one.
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
        /// Gets and sets the 'Format8' value.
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
                    // Same sequence as the other slots.
                    this._format8 = value;
                    this.RaiseDataMemberChanged("Format8");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'Format9' value.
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
                // Format9 sorts last of its group by name; its logic is the same as Format1's.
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
        /// Gets and sets the 'ImportId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ImportId
        {
            // Returns the key field. GetIdentity reads the same field, so the two always agree.
            get
            {
                return this._importId;
            }
            set
            {
                // Assigning the current key again is skipped. For example, ImportId 5 set to 5
                // raises nothing.
                if ((this._importId != value))
                {
                    // Unlike the other setters, no RaiseDataMemberChanging call comes first. The
                    // property carries Editable(false, AllowInitialValue=true), which permits an
                    // initial value for the key but no later edits, and this setter validates
                    // against that attribute before storing.
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    // Raises the general property-changed notice rather than
                    // RaiseDataMemberChanged, so the key assignment reaches bindings without going
                    // through data-member change notification.
                    this.RaisePropertyChanged("ImportId");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'ImportName' value.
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
                // Text equality guard: the same name assigned again is skipped.
                if ((this._importName != value))
                {
                    this.RaiseDataMemberChanging("ImportName");
                    // StringLength(255) applies: a 255-character name meets the limit and a
                    // 256-character one does not.
                    this.ValidateProperty("ImportName", value);
                    this._importName = value;
                    this.RaiseDataMemberChanged("ImportName");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'ImportTypeId' value.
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
                // A non-nullable int, so a new instance already holds 0, and assigning 0 to it is
                // skipped by this guard.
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
        /// Gets and sets the 'QuotationMarksAsQualification' value.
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
                // Setting the flag to its current value does nothing; only a switch between true
                // and false runs the full sequence.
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
        /// Gets and sets the 'ReconciliationAccId' value.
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
                // Nullable like the slot ids. Null against a stored id counts as a change, and
                // null against null does not.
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
        /// Gets and sets the 'ScriptBeforeIntoJournal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string ScriptBeforeIntoJournal
        {
            // This property has RoundtripOriginal but no ConcurrencyCheck, so its original value
            // travels back with updates without taking part in the concurrency comparison.
            get
            {
                return this._scriptBeforeIntoJournal;
            }
            set
            {
                if ((this._scriptBeforeIntoJournal != value))
                {
                    this.RaiseDataMemberChanging("ScriptBeforeIntoJournal");
                    // No StringLength is declared for this script text, so no length limit is
                    // checked by validation here.
                    this.ValidateProperty("ScriptBeforeIntoJournal", value);
                    this._scriptBeforeIntoJournal = value;
                    this.RaiseDataMemberChanged("ScriptBeforeIntoJournal");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'ScriptOnFileLoad' value.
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
                // Same text-equality guard as ScriptBeforeIntoJournal; identical script text
                // assigned again raises nothing.
                if ((this._scriptOnFileLoad != value))
                {
                    this.RaiseDataMemberChanging("ScriptOnFileLoad");
                    // As with the other script, no length or concurrency attribute applies to this
                    // text.
                    this.ValidateProperty("ScriptOnFileLoad", value);
                    this._scriptOnFileLoad = value;
                    this.RaiseDataMemberChanged("ScriptOnFileLoad");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'SourceFilePath' value.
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
                    // StringLength(500) applies here: a 500-character path meets the limit and a
                    // 501-character one does not.
                    this.ValidateProperty("SourceFilePath", value);
                    this._sourceFilePath = value;
                    this.RaiseDataMemberChanged("SourceFilePath");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'SpaceWidthSpec' value.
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
                    // Checked against StringLength(50), the same limit as FieldSeperator and
                    // FileType.
                    this.ValidateProperty("SpaceWidthSpec", value);
                    this._spaceWidthSpec = value;
                    this.RaiseDataMemberChanged("SpaceWidthSpec");
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'TirmText' value.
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
                // A bool guard: only a switch between true and false passes, so repeated
                // assignments of the same flag raise nothing.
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
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as object; a spec with ImportId 12 yields 12. The entity
            // container tells entities apart by this value, so instances that share an ImportId
            // share one identity.
            return this._importId;
        }

        /// <summary>
        /// Called by the EntityCollection when a script is added to it. Pointing the script's
        /// FinJournalFileImportSpec at this spec keeps the child-to-parent side of the association
        /// consistent with the collection.
        /// </summary>
        private void AttachFinJournalFileImportScripts(FinJournalFileImportScript entity)
        {
            entity.FinJournalFileImportSpec = this;
        }

        /// <summary>
        /// Called when a script is removed from the collection. It clears the script's
        /// back-reference so the script no longer points at this spec.
        /// </summary>
        private void DetachFinJournalFileImportScripts(FinJournalFileImportScript entity)
        {
            entity.FinJournalFileImportSpec = null;
        }

        /// <summary>
        /// The collection uses this predicate to decide which loaded scripts belong to this spec,
        /// following the Association attribute that pairs ImportId on both sides.
        /// </summary>
        private bool FilterFinJournalFileImportScripts(FinJournalFileImportScript entity)
        {
            // Example: a script with ImportId 7 matches a spec with ImportId 7 and is left out of
            // one with ImportId 8. A new spec still at 0 matches scripts that also carry 0.
            return (entity.ImportId == this.ImportId);
        }
    }
}
