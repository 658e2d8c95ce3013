/*
 * Holds a flat record of typed values as a client-side WCF RIA Services entity. It has a key, a
 * report id, numbered slots (fifteen bools, ten short combo strings, eight texts with no length
 * limit, six dates, six decimals and six ints) and several named settings. Each public property
 * wraps one private field and sets it through the same sequence: compare with the stored value,
 * notify, validate the candidate value, write the field, then notify again. Equal values are
 * skipped, so repeated assignments never reach the notifications. RepParmDataId is the key and the
 * value GetIdentity returns, and its setter alone bypasses the data-member changing notification.
 */
namespace WorkBook.Server.Services.Report
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'RepParmData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed class RepParmData : Entity
    {
        
        /// <summary>
        /// The constructor assigns nothing, so every backing field starts at its language default:
        /// strings and Nullable values are null, bools are false and ints are 0. Inside this class
        /// only the matching property setter writes each field. Because DataMember sits on the
        /// properties rather than the fields, serialization also reads and writes through the
        /// properties.
        /// </summary>
        private System.Nullable<int> _activeCompId;
        
        private string _altFileLocation;
        
        /// <summary>
        /// The check slots are plain bools, so a slot that was never set and one set to false hold
        /// the same value. Assigning false on a fresh instance fails the inequality test in the
        /// setter and raises no notification at all.
        /// </summary>
        private bool _chk1;
        
        private bool _chk10;
        
        private bool _chk11;
        
        private bool _chk12;
        
        private bool _chk13;
        
        private bool _chk14;
        
        private bool _chk15;
        
        private bool _chk2;
        
        private bool _chk3;
        
        private bool _chk4;
        
        private bool _chk5;
        
        private bool _chk6;
        
        private bool _chk7;
        
        private bool _chk8;
        
        private bool _chk9;
        
        /// <summary>
        /// The combo fields are declared in text order, so _combo10 sits between _combo1 and
        /// _combo2. Their properties appear in numeric order. Neither order affects behavior,
        /// because each property names its own field explicitly.
        /// </summary>
        private string _combo1;
        
        private string _combo10;
        
        private string _combo2;
        
        private string _combo3;
        
        private string _combo4;
        
        private string _combo5;
        
        private string _combo6;
        
        private string _combo7;
        
        private string _combo8;
        
        private string _combo9;
        
        /// <summary>
        /// The date slots are Nullable&lt;DateTime&gt;. Comparing two DateTime values compares
        /// ticks only and ignores Kind, so a UTC and a local value with the same ticks count as
        /// equal in the setters. Such an assignment is dropped, and the stored Kind is kept.
        /// </summary>
        private System.Nullable<System.DateTime> _date1;
        
        private System.Nullable<System.DateTime> _date2;
        
        private System.Nullable<System.DateTime> _date3;
        
        private System.Nullable<System.DateTime> _date4;
        
        private System.Nullable<System.DateTime> _date5;
        
        private System.Nullable<System.DateTime> _date6;
        
        private System.Nullable<int> _descrPageId;
        
        private string _displayFilename;
        
        private string _fontName;
        
        private string _formCtlValueCd1;
        
        private string _formCtlValueCd2;
        
        private string _formCtlValueCd3;
        
        private string _formCtlValueCd4;
        
        private string _formCtlValueCd5;
        
        private System.Nullable<int> _formCtlValueId1;
        
        private System.Nullable<int> _formCtlValueId2;
        
        private System.Nullable<int> _formCtlValueId3;
        
        private System.Nullable<int> _formCtlValueId4;
        
        private System.Nullable<int> _formCtlValueId5;
        
        private System.Nullable<int> _formRecordSet1;
        
        private System.Nullable<int> _formRecordSet2;
        
        private System.Nullable<int> _formRecordSet3;
        
        private System.Nullable<int> _formRecordSet4;
        
        private System.Nullable<int> _formRecordSet5;
        
        private System.Nullable<int> _includePDFFile;
        
        private System.Nullable<int> _layoutId;
        
        private System.Nullable<int> _lcid;
        
        private string _list1;
        
        private string _list2;
        
        private string _list3;
        
        private string _list4;
        
        private System.Nullable<int> _listMulti1;
        
        private System.Nullable<int> _listMulti2;
        
        private System.Nullable<int> _listMulti3;
        
        /// <summary>
        /// The money slots are Nullable&lt;decimal&gt;. Decimal equality is numeric and ignores
        /// scale, so 1.0m and 1.00m are equal. Assigning 1.00m over a stored 1.0m therefore changes
        /// nothing, and the stored scale of one digit survives.
        /// </summary>
        private System.Nullable<decimal> _money1;
        
        private System.Nullable<decimal> _money2;
        
        private System.Nullable<decimal> _money3;
        
        private System.Nullable<decimal> _money4;
        
        private System.Nullable<decimal> _money5;
        
        private System.Nullable<decimal> _money6;
        
        private System.Nullable<int> _num1;
        
        private System.Nullable<int> _num2;
        
        private System.Nullable<int> _num3;
        
        private System.Nullable<int> _num4;
        
        private System.Nullable<int> _num5;
        
        private System.Nullable<int> _num6;
        
        private System.Nullable<int> _outputCurrencyID;
        
        private System.Nullable<int> _outputType;
        
        /// <summary>
        /// Unlike most numeric slots here, this one is a non-nullable int. It starts at 0 rather
        /// than null, and it can never be cleared to "no value" through its property.
        /// </summary>
        private int _repId;
        
        /// <summary>
        /// This field backs the key property and is returned directly by GetIdentity, so whatever
        /// it holds at the moment of the call is the instance's identity.
        /// </summary>
        private int _repParmDataId;
        
        private string _txt1;
        
        private string _txt2;
        
        private string _txt3;
        
        private string _txt4;
        
        private string _txt5;
        
        private string _txt6;
        
        private string _txt7;
        
        private string _txt8;
        
        private System.Nullable<int> _uid;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private bool _useAltFileLocation;
        
        private System.Nullable<int> _watermarkID;
        
        /// <summary>
        /// The constructor is empty, so a new instance has every slot unset and the key at the int
        /// default until a value is assigned or produced by the store on insert.
        /// </summary>
        public RepParmData()
        {
        }

        /// <summary>
        /// Key makes this the identity member. Editable(false, AllowInitialValue=true) allows the
        /// value only as an initial assignment, not as a later edit. DatabaseGenerated(Identity)
        /// marks the value as produced by the store when the record is inserted. It still carries
        /// RoundtripOriginal and ConcurrencyCheck like every other member.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int RepParmDataId
        {
            get
            {
                return this._repParmDataId;
            }
            set
            {
                // Int inequality guards the whole body. Setting 7 over a stored 7 runs no
                // validation and raises nothing; setting 8 over 7 runs all three steps.
                if ((this._repParmDataId != value))
                {
                    // There is no RaiseDataMemberChanging call before validation, unlike every
                    // other setter in this class. The key change is therefore not announced as a
                    // data-member edit beforehand; only validation and a plain property-changed
                    // event accompany it.
                    this.ValidateProperty("RepParmDataId", value);
                    this._repParmDataId = value;
                    // This raises PropertyChanged for the key's name. The other setters instead
                    // pair RaiseDataMemberChanging with RaiseDataMemberChanged around their
                    // writes.
                    this.RaisePropertyChanged("RepParmDataId");
                }
            }
        }

        /// <summary>
        /// A non-nullable int with no range or required attribute. Any int, including 0 and
        /// negative values, meets the attributes declared on this member.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                // The sequence below runs only on a real change of value, for example 3 to 4 but
                // not 3 to 3, so setting the same id again causes no change notifications.
                if ((this._repId != value))
                {
                    // This is raised before validation and before the write, so anything reacting
                    // to it still reads the old value from _repId.
                    this.RaiseDataMemberChanging("RepId");
                    // The candidate is passed explicitly because the field still holds the old
                    // value at this point. Validation must judge the value about to be stored, not
                    // the stored one.
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    // This is raised after the write, so observers read the new value. Together
                    // with the earlier changing call, it brackets the write; moving either call
                    // across the assignment would show listeners the wrong value.
                    this.RaiseDataMemberChanged("RepId");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; inequality treats null as equal to null and unequal to any number.
        /// So null to 0 counts as a change and notifies, while null to null does nothing; no
        /// attribute limits the numeric range.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OutputType
        {
            get
            {
                return this._outputType;
            }
            set
            {
                if ((this._outputType != value))
                {
                    this.RaiseDataMemberChanging("OutputType");
                    this.ValidateProperty("OutputType", value);
                    this._outputType = value;
                    this.RaiseDataMemberChanged("OutputType");
                }
            }
        }

        /// <summary>
        /// The setter follows the same ordered steps as OutputType. Validation comes before the
        /// assignment, so if ValidateProperty throws, the field keeps its old value and the changed
        /// notification is never reached.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OutputCurrencyID
        {
            get
            {
                return this._outputCurrencyID;
            }
            set
            {
                if ((this._outputCurrencyID != value))
                {
                    this.RaiseDataMemberChanging("OutputCurrencyID");
                    this.ValidateProperty("OutputCurrencyID", value);
                    this._outputCurrencyID = value;
                    this.RaiseDataMemberChanged("OutputCurrencyID");
                }
            }
        }

        /// <summary>
        /// StringLength(50) bounds the value. A 51-character string fails validation, while null
        /// passes, because StringLengthAttribute treats null as valid. The bound counts
        /// string.Length, that is UTF-16 code units.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string List1
        {
            get
            {
                return this._list1;
            }
            set
            {
                // String inequality compares contents ordinally. A different string instance with
                // the same characters raises nothing, but a case change such as "ab" to "AB" is a
                // change and runs the full sequence.
                if ((this._list1 != value))
                {
                    this.RaiseDataMemberChanging("List1");
                    // The name literal must match the property name exactly, so that the
                    // StringLength(50) attribute of this member is the one applied to the
                    // candidate value.
                    this.ValidateProperty("List1", value);
                    this._list1 = value;
                    this.RaiseDataMemberChanged("List1");
                }
            }
        }

        /// <summary>
        /// This member has the same 50-unit bound as List1. Because the limit counts UTF-16 code
        /// units, text that uses surrogate pairs fits fewer visible characters than 50.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string List2
        {
            get
            {
                return this._list2;
            }
            set
            {
                if ((this._list2 != value))
                {
                    this.RaiseDataMemberChanging("List2");
                    this.ValidateProperty("List2", value);
                    this._list2 = value;
                    this.RaiseDataMemberChanged("List2");
                }
            }
        }

        /// <summary>
        /// This member has the same bounded string pattern. DataMember has no Name argument here,
        /// so the property name itself is the member name on the wire, and renaming the property
        /// changes the serialized contract.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string List3
        {
            get
            {
                return this._list3;
            }
            set
            {
                if ((this._list3 != value))
                {
                    this.RaiseDataMemberChanging("List3");
                    this.ValidateProperty("List3", value);
                    this._list3 = value;
                    this.RaiseDataMemberChanged("List3");
                }
            }
        }

        /// <summary>
        /// This is the last bounded list slot. Its notification and validation literals repeat the
        /// property name, so a rename must update all three strings along with the declaration.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string List4
        {
            get
            {
                return this._list4;
            }
            set
            {
                if ((this._list4 != value))
                {
                    this.RaiseDataMemberChanging("List4");
                    this.ValidateProperty("List4", value);
                    this._list4 = value;
                    this.RaiseDataMemberChanged("List4");
                }
            }
        }

        /// <summary>
        /// The combo slots share the 50-unit StringLength bound and the ordinal inequality test.
        /// Here, replacing "x" with "x " is a change, because the trailing space makes the strings
        /// differ.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo1
        {
            get
            {
                return this._combo1;
            }
            set
            {
                // The comparison runs before any notification, so assigning the stored text again,
                // even from a freshly built string, leaves change tracking untouched.
                if ((this._combo1 != value))
                {
                    this.RaiseDataMemberChanging("Combo1");
                    this.ValidateProperty("Combo1", value);
                    this._combo1 = value;
                    this.RaiseDataMemberChanged("Combo1");
                }
            }
        }

        /// <summary>
        /// This slot has the same shape as Combo1. Its validation runs against the incoming value
        /// before the field is overwritten, so an over-long value is judged while the previous text
        /// is still in place.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo2
        {
            get
            {
                return this._combo2;
            }
            set
            {
                if ((this._combo2 != value))
                {
                    this.RaiseDataMemberChanging("Combo2");
                    this.ValidateProperty("Combo2", value);
                    this._combo2 = value;
                    this.RaiseDataMemberChanged("Combo2");
                }
            }
        }

        /// <summary>
        /// There is no default text for this slot. It stays null until assigned, and null satisfies
        /// the length attribute.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo3
        {
            get
            {
                return this._combo3;
            }
            set
            {
                if ((this._combo3 != value))
                {
                    this.RaiseDataMemberChanging("Combo3");
                    this.ValidateProperty("Combo3", value);
                    this._combo3 = value;
                    this.RaiseDataMemberChanged("Combo3");
                }
            }
        }

        /// <summary>
        /// If a handler of the changed notification assigns this property again with the value just
        /// stored, the inequality test stops the re-entry immediately.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo4
        {
            get
            {
                return this._combo4;
            }
            set
            {
                if ((this._combo4 != value))
                {
                    this.RaiseDataMemberChanging("Combo4");
                    this.ValidateProperty("Combo4", value);
                    this._combo4 = value;
                    this.RaiseDataMemberChanged("Combo4");
                }
            }
        }

        /// <summary>
        /// Each combo slot is independent. Nothing in this class copies or checks one combo value
        /// against another or against the list slots.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo5
        {
            get
            {
                return this._combo5;
            }
            set
            {
                if ((this._combo5 != value))
                {
                    this.RaiseDataMemberChanging("Combo5");
                    this.ValidateProperty("Combo5", value);
                    this._combo5 = value;
                    this.RaiseDataMemberChanged("Combo5");
                }
            }
        }

        /// <summary>
        /// Like every member, it carries RoundtripOriginal and ConcurrencyCheck. The value held
        /// before the first local edit is sent back with a submitted change and compared, so an
        /// edit made in the store since loading can be reported as a conflict.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo6
        {
            get
            {
                return this._combo6;
            }
            set
            {
                if ((this._combo6 != value))
                {
                    this.RaiseDataMemberChanging("Combo6");
                    this.ValidateProperty("Combo6", value);
                    this._combo6 = value;
                    this.RaiseDataMemberChanged("Combo6");
                }
            }
        }

        /// <summary>
        /// The getter returns the field directly. There is no computation, conversion or lazy
        /// loading, so reading this slot never raises notifications.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo7
        {
            get
            {
                return this._combo7;
            }
            set
            {
                if ((this._combo7 != value))
                {
                    this.RaiseDataMemberChanging("Combo7");
                    this.ValidateProperty("Combo7", value);
                    this._combo7 = value;
                    this.RaiseDataMemberChanged("Combo7");
                }
            }
        }

        /// <summary>
        /// The changing/changed pair uses the literal "Combo8". A mismatched literal would announce
        /// a change to some other member name while this field changes.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo8
        {
            get
            {
                return this._combo8;
            }
            set
            {
                if ((this._combo8 != value))
                {
                    this.RaiseDataMemberChanging("Combo8");
                    this.ValidateProperty("Combo8", value);
                    this._combo8 = value;
                    this.RaiseDataMemberChanged("Combo8");
                }
            }
        }

        /// <summary>
        /// The DataContractSerializer orders members without an explicit Order alphabetically. So
        /// this slot is serialized among the other combo names by text order (Combo1, Combo10,
        /// Combo2 …), not by its position in the class.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo9
        {
            get
            {
                return this._combo9;
            }
            set
            {
                if ((this._combo9 != value))
                {
                    this.RaiseDataMemberChanging("Combo9");
                    this.ValidateProperty("Combo9", value);
                    this._combo9 = value;
                    this.RaiseDataMemberChanged("Combo9");
                }
            }
        }

        /// <summary>
        /// The tenth combo slot sorts right after Combo1 in the serialized order described above.
        /// Its setter is otherwise the same bounded, compare-first sequence.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Combo10
        {
            get
            {
                return this._combo10;
            }
            set
            {
                if ((this._combo10 != value))
                {
                    this.RaiseDataMemberChanging("Combo10");
                    this.ValidateProperty("Combo10", value);
                    this._combo10 = value;
                    this.RaiseDataMemberChanged("Combo10");
                }
            }
        }

        /// <summary>
        /// The coded value slots are also bounded at 50 UTF-16 units. They are stored separately
        /// from the integer FormCtlValueId slots, and nothing here keeps a code and an id
        /// consistent.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FormCtlValueCd1
        {
            get
            {
                return this._formCtlValueCd1;
            }
            set
            {
                if ((this._formCtlValueCd1 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueCd1");
                    this.ValidateProperty("FormCtlValueCd1", value);
                    this._formCtlValueCd1 = value;
                    this.RaiseDataMemberChanged("FormCtlValueCd1");
                }
            }
        }

        /// <summary>
        /// Validation sees the candidate before it replaces the old code. With a 60-character input
        /// and a validator that throws, the stored code stays as it was.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FormCtlValueCd2
        {
            get
            {
                return this._formCtlValueCd2;
            }
            set
            {
                if ((this._formCtlValueCd2 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueCd2");
                    this.ValidateProperty("FormCtlValueCd2", value);
                    this._formCtlValueCd2 = value;
                    this.RaiseDataMemberChanged("FormCtlValueCd2");
                }
            }
        }

        /// <summary>
        /// Setting null over a stored code is a change and notifies. Setting null again afterwards
        /// is not a change and does nothing.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FormCtlValueCd3
        {
            get
            {
                return this._formCtlValueCd3;
            }
            set
            {
                if ((this._formCtlValueCd3 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueCd3");
                    this.ValidateProperty("FormCtlValueCd3", value);
                    this._formCtlValueCd3 = value;
                    this.RaiseDataMemberChanged("FormCtlValueCd3");
                }
            }
        }

        /// <summary>
        /// This slot has the same bounded pattern. Because its original value round-trips with
        /// concurrency checking, an unchanged slot still takes part in the comparison on submit.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FormCtlValueCd4
        {
            get
            {
                return this._formCtlValueCd4;
            }
            set
            {
                if ((this._formCtlValueCd4 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueCd4");
                    this.ValidateProperty("FormCtlValueCd4", value);
                    this._formCtlValueCd4 = value;
                    this.RaiseDataMemberChanged("FormCtlValueCd4");
                }
            }
        }

        /// <summary>
        /// This is the fifth coded slot and the last of the 50-unit strings. The remaining string
        /// members carry a limit of 255, a limit of 200, or none.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FormCtlValueCd5
        {
            get
            {
                return this._formCtlValueCd5;
            }
            set
            {
                if ((this._formCtlValueCd5 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueCd5");
                    this.ValidateProperty("FormCtlValueCd5", value);
                    this._formCtlValueCd5 = value;
                    this.RaiseDataMemberChanged("FormCtlValueCd5");
                }
            }
        }

        /// <summary>
        /// The Num slots are Nullable&lt;int&gt; with no range attribute, so negatives, zero and
        /// int.MaxValue are all accepted. Null remains distinct from 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> Num1
        {
            get
            {
                return this._num1;
            }
            set
            {
                // Comparison of Nullable<int> values lifts the int comparison: 5 against a stored
                // null is unequal and runs the sequence, while null against null is equal and
                // skips it.
                if ((this._num1 != value))
                {
                    this.RaiseDataMemberChanging("Num1");
                    this.ValidateProperty("Num1", value);
                    this._num1 = value;
                    this.RaiseDataMemberChanged("Num1");
                }
            }
        }

        /// <summary>
        /// Changing from 3 to 4 and back to 3 raises two complete notification pairs. The setter
        /// keeps no memory of earlier values beyond the single field.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> Num2
        {
            get
            {
                return this._num2;
            }
            set
            {
                if ((this._num2 != value))
                {
                    this.RaiseDataMemberChanging("Num2");
                    this.ValidateProperty("Num2", value);
                    this._num2 = value;
                    this.RaiseDataMemberChanged("Num2");
                }
            }
        }

        /// <summary>
        /// Nothing in this class derives this slot from another or enforces an order between Num
        /// slots. For example, Num3 may be less than Num2.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> Num3
        {
            get
            {
                return this._num3;
            }
            set
            {
                if ((this._num3 != value))
                {
                    this.RaiseDataMemberChanging("Num3");
                    this.ValidateProperty("Num3", value);
                    this._num3 = value;
                    this.RaiseDataMemberChanged("Num3");
                }
            }
        }

        /// <summary>
        /// Changing is announced before validation, so a validation failure can occur after
        /// listeners have already been told a change is coming.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> Num4
        {
            get
            {
                return this._num4;
            }
            set
            {
                if ((this._num4 != value))
                {
                    this.RaiseDataMemberChanging("Num4");
                    this.ValidateProperty("Num4", value);
                    this._num4 = value;
                    this.RaiseDataMemberChanged("Num4");
                }
            }
        }

        /// <summary>
        /// The getter hands back the Nullable&lt;int&gt; by value. Callers must check HasValue, or
        /// compare with null, before reading Value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> Num5
        {
            get
            {
                return this._num5;
            }
            set
            {
                if ((this._num5 != value))
                {
                    this.RaiseDataMemberChanging("Num5");
                    this.ValidateProperty("Num5", value);
                    this._num5 = value;
                    this.RaiseDataMemberChanged("Num5");
                }
            }
        }

        /// <summary>
        /// This is the last Num slot. Like the others it is serialized under its property name and
        /// round-trips its original value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> Num6
        {
            get
            {
                return this._num6;
            }
            set
            {
                if ((this._num6 != value))
                {
                    this.RaiseDataMemberChanging("Num6");
                    this.ValidateProperty("Num6", value);
                    this._num6 = value;
                    this.RaiseDataMemberChanged("Num6");
                }
            }
        }

        /// <summary>
        /// The id slots are Nullable&lt;int&gt; and separate from the string code slots above. No
        /// attribute limits their range, and nothing pairs FormCtlValueId1 with FormCtlValueCd1
        /// inside this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormCtlValueId1
        {
            get
            {
                return this._formCtlValueId1;
            }
            set
            {
                if ((this._formCtlValueId1 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueId1");
                    this.ValidateProperty("FormCtlValueId1", value);
                    this._formCtlValueId1 = value;
                    this.RaiseDataMemberChanged("FormCtlValueId1");
                }
            }
        }

        /// <summary>
        /// Assigning the stored id again is ignored by the inequality test. This matters when a
        /// bound control writes back the same selection repeatedly.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormCtlValueId2
        {
            get
            {
                return this._formCtlValueId2;
            }
            set
            {
                if ((this._formCtlValueId2 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueId2");
                    this.ValidateProperty("FormCtlValueId2", value);
                    this._formCtlValueId2 = value;
                    this.RaiseDataMemberChanged("FormCtlValueId2");
                }
            }
        }

        /// <summary>
        /// Null and 0 are different values here. Moving from null to 0 is recorded as a change with
        /// both notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormCtlValueId3
        {
            get
            {
                return this._formCtlValueId3;
            }
            set
            {
                if ((this._formCtlValueId3 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueId3");
                    this.ValidateProperty("FormCtlValueId3", value);
                    this._formCtlValueId3 = value;
                    this.RaiseDataMemberChanged("FormCtlValueId3");
                }
            }
        }

        /// <summary>
        /// The changed notification is raised only after the field holds the new id, so dependent
        /// code reading this property inside the handler sees the updated value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormCtlValueId4
        {
            get
            {
                return this._formCtlValueId4;
            }
            set
            {
                if ((this._formCtlValueId4 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueId4");
                    this.ValidateProperty("FormCtlValueId4", value);
                    this._formCtlValueId4 = value;
                    this.RaiseDataMemberChanged("FormCtlValueId4");
                }
            }
        }

        /// <summary>
        /// This is the fifth id slot, with the same unconstrained nullable int pattern. Its
        /// validation step has no attributes on this member to apply.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormCtlValueId5
        {
            get
            {
                return this._formCtlValueId5;
            }
            set
            {
                if ((this._formCtlValueId5 != value))
                {
                    this.RaiseDataMemberChanging("FormCtlValueId5");
                    this.ValidateProperty("FormCtlValueId5", value);
                    this._formCtlValueId5 = value;
                    this.RaiseDataMemberChanged("FormCtlValueId5");
                }
            }
        }

        /// <summary>
        /// The record-set slots are nullable ints with no range attribute. Their meaning is not
        /// interpreted anywhere in this class; they are stored and tracked like any other slot.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormRecordSet1
        {
            get
            {
                return this._formRecordSet1;
            }
            set
            {
                if ((this._formRecordSet1 != value))
                {
                    this.RaiseDataMemberChanging("FormRecordSet1");
                    this.ValidateProperty("FormRecordSet1", value);
                    this._formRecordSet1 = value;
                    this.RaiseDataMemberChanged("FormRecordSet1");
                }
            }
        }

        /// <summary>
        /// The compare-first rule means binding a control that re-sets this value on every refresh
        /// does not produce spurious change notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormRecordSet2
        {
            get
            {
                return this._formRecordSet2;
            }
            set
            {
                if ((this._formRecordSet2 != value))
                {
                    this.RaiseDataMemberChanging("FormRecordSet2");
                    this.ValidateProperty("FormRecordSet2", value);
                    this._formRecordSet2 = value;
                    this.RaiseDataMemberChanged("FormRecordSet2");
                }
            }
        }

        /// <summary>
        /// If ValidateProperty throws, the assignment and changed notification are skipped, but the
        /// changing notification has already been raised.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormRecordSet3
        {
            get
            {
                return this._formRecordSet3;
            }
            set
            {
                if ((this._formRecordSet3 != value))
                {
                    this.RaiseDataMemberChanging("FormRecordSet3");
                    this.ValidateProperty("FormRecordSet3", value);
                    this._formRecordSet3 = value;
                    this.RaiseDataMemberChanged("FormRecordSet3");
                }
            }
        }

        /// <summary>
        /// The original value of this slot is kept for round-tripping, so after edits both the
        /// current and the loaded value take part in a submit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormRecordSet4
        {
            get
            {
                return this._formRecordSet4;
            }
            set
            {
                if ((this._formRecordSet4 != value))
                {
                    this.RaiseDataMemberChanging("FormRecordSet4");
                    this.ValidateProperty("FormRecordSet4", value);
                    this._formRecordSet4 = value;
                    this.RaiseDataMemberChanged("FormRecordSet4");
                }
            }
        }

        /// <summary>
        /// This is the last record-set slot, serialized under its own name among the other
        /// record-set members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormRecordSet5
        {
            get
            {
                return this._formRecordSet5;
            }
            set
            {
                if ((this._formRecordSet5 != value))
                {
                    this.RaiseDataMemberChanging("FormRecordSet5");
                    this.ValidateProperty("FormRecordSet5", value);
                    this._formRecordSet5 = value;
                    this.RaiseDataMemberChanged("FormRecordSet5");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;decimal&gt; with no range or precision attribute, so any decimal, including
        /// negatives and values with many fractional digits, is accepted by the attributes here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Money1
        {
            get
            {
                return this._money1;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 2.50m stored, assigning 2.5m fails
                // the inequality test, and the field keeps 2.50m with its scale of two.
                if ((this._money1 != value))
                {
                    this.RaiseDataMemberChanging("Money1");
                    this.ValidateProperty("Money1", value);
                    this._money1 = value;
                    this.RaiseDataMemberChanged("Money1");
                }
            }
        }

        /// <summary>
        /// This slot has the same money pattern. Null and 0m are distinct, so clearing a stored 0m
        /// to null is a change and raises notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Money2
        {
            get
            {
                return this._money2;
            }
            set
            {
                if ((this._money2 != value))
                {
                    this.RaiseDataMemberChanging("Money2");
                    this.ValidateProperty("Money2", value);
                    this._money2 = value;
                    this.RaiseDataMemberChanged("Money2");
                }
            }
        }

        /// <summary>
        /// Validation receives the boxed decimal candidate before the write, so any rule applied to
        /// this member judges the new amount, not the old one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Money3
        {
            get
            {
                return this._money3;
            }
            set
            {
                if ((this._money3 != value))
                {
                    this.RaiseDataMemberChanging("Money3");
                    this.ValidateProperty("Money3", value);
                    this._money3 = value;
                    this.RaiseDataMemberChanged("Money3");
                }
            }
        }

        /// <summary>
        /// Nothing here rounds the amount. Whatever scale is assigned is what the field holds and
        /// what gets serialized.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Money4
        {
            get
            {
                return this._money4;
            }
            set
            {
                if ((this._money4 != value))
                {
                    this.RaiseDataMemberChanging("Money4");
                    this.ValidateProperty("Money4", value);
                    this._money4 = value;
                    this.RaiseDataMemberChanged("Money4");
                }
            }
        }

        /// <summary>
        /// Listeners of the changing notification still read the old amount through the getter,
        /// because the field is written only afterwards.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Money5
        {
            get
            {
                return this._money5;
            }
            set
            {
                if ((this._money5 != value))
                {
                    this.RaiseDataMemberChanging("Money5");
                    this.ValidateProperty("Money5", value);
                    this._money5 = value;
                    this.RaiseDataMemberChanged("Money5");
                }
            }
        }

        /// <summary>
        /// This is the last money slot. Like the others, its original amount round-trips and takes
        /// part in concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Money6
        {
            get
            {
                return this._money6;
            }
            set
            {
                if ((this._money6 != value))
                {
                    this.RaiseDataMemberChanging("Money6");
                    this.ValidateProperty("Money6", value);
                    this._money6 = value;
                    this.RaiseDataMemberChanged("Money6");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;DateTime&gt; with no range attribute. DateTime.MinValue is an ordinary value
        /// here and differs from null, so assigning it over null is a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> Date1
        {
            get
            {
                return this._date1;
            }
            set
            {
                // The comparison checks ticks only. Replacing a stored local time with a UTC time
                // having identical ticks is skipped, and the stored Kind stays local.
                if ((this._date1 != value))
                {
                    this.RaiseDataMemberChanging("Date1");
                    this.ValidateProperty("Date1", value);
                    this._date1 = value;
                    this.RaiseDataMemberChanged("Date1");
                }
            }
        }

        /// <summary>
        /// A value that differs from the stored one by a single tick is a change and runs the full
        /// sequence, so time-of-day components count as well as the date.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> Date2
        {
            get
            {
                return this._date2;
            }
            set
            {
                if ((this._date2 != value))
                {
                    this.RaiseDataMemberChanging("Date2");
                    this.ValidateProperty("Date2", value);
                    this._date2 = value;
                    this.RaiseDataMemberChanged("Date2");
                }
            }
        }

        /// <summary>
        /// The changing notification precedes validation, so listeners learn of an intended date
        /// change even if validation then throws.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> Date3
        {
            get
            {
                return this._date3;
            }
            set
            {
                if ((this._date3 != value))
                {
                    this.RaiseDataMemberChanging("Date3");
                    this.ValidateProperty("Date3", value);
                    this._date3 = value;
                    this.RaiseDataMemberChanged("Date3");
                }
            }
        }

        /// <summary>
        /// Nothing in this class orders the date slots. Date4 may fall before Date3, and no check
        /// compares them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> Date4
        {
            get
            {
                return this._date4;
            }
            set
            {
                if ((this._date4 != value))
                {
                    this.RaiseDataMemberChanging("Date4");
                    this.ValidateProperty("Date4", value);
                    this._date4 = value;
                    this.RaiseDataMemberChanged("Date4");
                }
            }
        }

        /// <summary>
        /// The getter returns the nullable date as stored, with no conversion of Kind or time zone.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> Date5
        {
            get
            {
                return this._date5;
            }
            set
            {
                if ((this._date5 != value))
                {
                    this.RaiseDataMemberChanging("Date5");
                    this.ValidateProperty("Date5", value);
                    this._date5 = value;
                    this.RaiseDataMemberChanged("Date5");
                }
            }
        }

        /// <summary>
        /// This is the last numbered date slot, with the same ticks-only change test as the others.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> Date6
        {
            get
            {
                return this._date6;
            }
            set
            {
                if ((this._date6 != value))
                {
                    this.RaiseDataMemberChanging("Date6");
                    this.ValidateProperty("Date6", value);
                    this._date6 = value;
                    this.RaiseDataMemberChanged("Date6");
                }
            }
        }

        /// <summary>
        /// A nullable int with no attribute beyond the shared tracking ones, so any int or null
        /// passes the attributes on this member.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> LayoutId
        {
            get
            {
                return this._layoutId;
            }
            set
            {
                if ((this._layoutId != value))
                {
                    this.RaiseDataMemberChanging("LayoutId");
                    this.ValidateProperty("LayoutId", value);
                    this._layoutId = value;
                    this.RaiseDataMemberChanged("LayoutId");
                }
            }
        }

        /// <summary>
        /// Despite the multi-style name, this slot holds one Nullable&lt;int&gt;, not a collection.
        /// Each assignment replaces the single stored value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ListMulti1
        {
            get
            {
                return this._listMulti1;
            }
            set
            {
                if ((this._listMulti1 != value))
                {
                    this.RaiseDataMemberChanging("ListMulti1");
                    this.ValidateProperty("ListMulti1", value);
                    this._listMulti1 = value;
                    this.RaiseDataMemberChanged("ListMulti1");
                }
            }
        }

        /// <summary>
        /// The same single-value rule applies: assigning the stored value again is ignored, and any
        /// other int or null triggers the notification pair.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ListMulti2
        {
            get
            {
                return this._listMulti2;
            }
            set
            {
                if ((this._listMulti2 != value))
                {
                    this.RaiseDataMemberChanging("ListMulti2");
                    this.ValidateProperty("ListMulti2", value);
                    this._listMulti2 = value;
                    this.RaiseDataMemberChanged("ListMulti2");
                }
            }
        }

        /// <summary>
        /// This is the last of these slots. It is serialized under its own name and round-trips its
        /// original value like the rest.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ListMulti3
        {
            get
            {
                return this._listMulti3;
            }
            set
            {
                if ((this._listMulti3 != value))
                {
                    this.RaiseDataMemberChanging("ListMulti3");
                    this.ValidateProperty("ListMulti3", value);
                    this._listMulti3 = value;
                    this.RaiseDataMemberChanged("ListMulti3");
                }
            }
        }

        /// <summary>
        /// FontName allows up to 255 UTF-16 units, a wider bound than the 50 on the list and combo
        /// slots. A 256-unit string fails validation, and null passes.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FontName
        {
            get
            {
                return this._fontName;
            }
            set
            {
                if ((this._fontName != value))
                {
                    this.RaiseDataMemberChanging("FontName");
                    this.ValidateProperty("FontName", value);
                    this._fontName = value;
                    this.RaiseDataMemberChanged("FontName");
                }
            }
        }

        /// <summary>
        /// A nullable int with no range attribute. Like the other slots, it is compared, validated
        /// and written in the shared order.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UID
        {
            get
            {
                return this._uid;
            }
            set
            {
                if ((this._uid != value))
                {
                    this.RaiseDataMemberChanging("UID");
                    this.ValidateProperty("UID", value);
                    this._uid = value;
                    this.RaiseDataMemberChanged("UID");
                }
            }
        }

        /// <summary>
        /// A nullable int with no attribute restricting which values are allowed. Any int passes
        /// the attributes on this member.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// The Txt slots carry no StringLength attribute, so ValidateProperty applies no length
        /// bound to them on this side. Texts of any length pass the attributes on these members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt1
        {
            get
            {
                return this._txt1;
            }
            set
            {
                if ((this._txt1 != value))
                {
                    this.RaiseDataMemberChanging("Txt1");
                    this.ValidateProperty("Txt1", value);
                    this._txt1 = value;
                    this.RaiseDataMemberChanged("Txt1");
                }
            }
        }

        /// <summary>
        /// String inequality is ordinal and case-sensitive, so changing only the letter case of
        /// this text counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt2
        {
            get
            {
                return this._txt2;
            }
            set
            {
                if ((this._txt2 != value))
                {
                    this.RaiseDataMemberChanging("Txt2");
                    this.ValidateProperty("Txt2", value);
                    this._txt2 = value;
                    this.RaiseDataMemberChanged("Txt2");
                }
            }
        }

        /// <summary>
        /// Without a length attribute, long texts are held in full. Nothing here trims or truncates
        /// them before storing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt3
        {
            get
            {
                return this._txt3;
            }
            set
            {
                if ((this._txt3 != value))
                {
                    this.RaiseDataMemberChanging("Txt3");
                    this.ValidateProperty("Txt3", value);
                    this._txt3 = value;
                    this.RaiseDataMemberChanged("Txt3");
                }
            }
        }

        /// <summary>
        /// Replacing text with an equal string built elsewhere does not notify, because the
        /// comparison looks at content, not reference.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt4
        {
            get
            {
                return this._txt4;
            }
            set
            {
                if ((this._txt4 != value))
                {
                    this.RaiseDataMemberChanging("Txt4");
                    this.ValidateProperty("Txt4", value);
                    this._txt4 = value;
                    this.RaiseDataMemberChanged("Txt4");
                }
            }
        }

        /// <summary>
        /// Changing fires before the write and changed after, so listeners comparing before and
        /// after read two different values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt5
        {
            get
            {
                return this._txt5;
            }
            set
            {
                if ((this._txt5 != value))
                {
                    this.RaiseDataMemberChanging("Txt5");
                    this.ValidateProperty("Txt5", value);
                    this._txt5 = value;
                    this.RaiseDataMemberChanged("Txt5");
                }
            }
        }

        /// <summary>
        /// The original text is round-tripped, so on submit the text as loaded travels alongside
        /// the edited text.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt6
        {
            get
            {
                return this._txt6;
            }
            set
            {
                if ((this._txt6 != value))
                {
                    this.RaiseDataMemberChanging("Txt6");
                    this.ValidateProperty("Txt6", value);
                    this._txt6 = value;
                    this.RaiseDataMemberChanged("Txt6");
                }
            }
        }

        /// <summary>
        /// No other member depends on this slot inside the class. Setting it triggers notifications
        /// only for its own name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt7
        {
            get
            {
                return this._txt7;
            }
            set
            {
                if ((this._txt7 != value))
                {
                    this.RaiseDataMemberChanging("Txt7");
                    this.ValidateProperty("Txt7", value);
                    this._txt7 = value;
                    this.RaiseDataMemberChanged("Txt7");
                }
            }
        }

        /// <summary>
        /// This is the last text slot. Its serialized position follows alphabetical member order,
        /// not declaration order.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt8
        {
            get
            {
                return this._txt8;
            }
            set
            {
                if ((this._txt8 != value))
                {
                    this.RaiseDataMemberChanging("Txt8");
                    this.ValidateProperty("Txt8", value);
                    this._txt8 = value;
                    this.RaiseDataMemberChanged("Txt8");
                }
            }
        }

        /// <summary>
        /// The Chk slots are non-nullable bools, so they cannot represent "unset". A fresh instance
        /// reads false for all fifteen.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk1
        {
            get
            {
                return this._chk1;
            }
            set
            {
                // Only a real toggle passes this test. Setting true over false notifies; setting
                // false over false does nothing.
                if ((this._chk1 != value))
                {
                    this.RaiseDataMemberChanging("Chk1");
                    this.ValidateProperty("Chk1", value);
                    this._chk1 = value;
                    this.RaiseDataMemberChanged("Chk1");
                }
            }
        }

        /// <summary>
        /// Toggling true, then false, then true again raises three separate notification pairs.
        /// There is no coalescing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk2
        {
            get
            {
                return this._chk2;
            }
            set
            {
                if ((this._chk2 != value))
                {
                    this.RaiseDataMemberChanging("Chk2");
                    this.ValidateProperty("Chk2", value);
                    this._chk2 = value;
                    this.RaiseDataMemberChanged("Chk2");
                }
            }
        }

        /// <summary>
        /// The validation step has no attributes specific to this member, and a bool cannot be out
        /// of range, but it still runs before every write.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk3
        {
            get
            {
                return this._chk3;
            }
            set
            {
                if ((this._chk3 != value))
                {
                    this.RaiseDataMemberChanging("Chk3");
                    this.ValidateProperty("Chk3", value);
                    this._chk3 = value;
                    this.RaiseDataMemberChanged("Chk3");
                }
            }
        }

        /// <summary>
        /// This flag is independent of the other check slots. Nothing in the class enforces
        /// combinations among them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk4
        {
            get
            {
                return this._chk4;
            }
            set
            {
                if ((this._chk4 != value))
                {
                    this.RaiseDataMemberChanging("Chk4");
                    this.ValidateProperty("Chk4", value);
                    this._chk4 = value;
                    this.RaiseDataMemberChanged("Chk4");
                }
            }
        }

        /// <summary>
        /// Listeners of the changing notification see the old flag through the getter, because the
        /// field is written only afterwards.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk5
        {
            get
            {
                return this._chk5;
            }
            set
            {
                if ((this._chk5 != value))
                {
                    this.RaiseDataMemberChanging("Chk5");
                    this.ValidateProperty("Chk5", value);
                    this._chk5 = value;
                    this.RaiseDataMemberChanged("Chk5");
                }
            }
        }

        /// <summary>
        /// Like every other member, this bool round-trips its original value for concurrency
        /// comparison on submit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk6
        {
            get
            {
                return this._chk6;
            }
            set
            {
                if ((this._chk6 != value))
                {
                    this.RaiseDataMemberChanging("Chk6");
                    this.ValidateProperty("Chk6", value);
                    this._chk6 = value;
                    this.RaiseDataMemberChanged("Chk6");
                }
            }
        }

        /// <summary>
        /// Serialized under the name Chk7. Because default member order is alphabetical, Chk1,
        /// Chk10 through Chk15 and Chk2 appear before this one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk7
        {
            get
            {
                return this._chk7;
            }
            set
            {
                if ((this._chk7 != value))
                {
                    this.RaiseDataMemberChanging("Chk7");
                    this.ValidateProperty("Chk7", value);
                    this._chk7 = value;
                    this.RaiseDataMemberChanged("Chk7");
                }
            }
        }

        /// <summary>
        /// The getter returns the field directly, so reading the flag never triggers notifications
        /// or validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk8
        {
            get
            {
                return this._chk8;
            }
            set
            {
                if ((this._chk8 != value))
                {
                    this.RaiseDataMemberChanging("Chk8");
                    this.ValidateProperty("Chk8", value);
                    this._chk8 = value;
                    this.RaiseDataMemberChanged("Chk8");
                }
            }
        }

        /// <summary>
        /// The same toggle-only change rule applies. Binding a checkbox that writes its current
        /// state again causes no notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk9
        {
            get
            {
                return this._chk9;
            }
            set
            {
                if ((this._chk9 != value))
                {
                    this.RaiseDataMemberChanging("Chk9");
                    this.ValidateProperty("Chk9", value);
                    this._chk9 = value;
                    this.RaiseDataMemberChanged("Chk9");
                }
            }
        }

        /// <summary>
        /// This is the first of the two-digit check slots, with the same compare, validate and
        /// write sequence as Chk1.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk10
        {
            get
            {
                return this._chk10;
            }
            set
            {
                if ((this._chk10 != value))
                {
                    this.RaiseDataMemberChanging("Chk10");
                    this.ValidateProperty("Chk10", value);
                    this._chk10 = value;
                    this.RaiseDataMemberChanged("Chk10");
                }
            }
        }

        /// <summary>
        /// Setting this flag affects only its own field and notifications. No other property is
        /// recomputed.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk11
        {
            get
            {
                return this._chk11;
            }
            set
            {
                if ((this._chk11 != value))
                {
                    this.RaiseDataMemberChanging("Chk11");
                    this.ValidateProperty("Chk11", value);
                    this._chk11 = value;
                    this.RaiseDataMemberChanged("Chk11");
                }
            }
        }

        /// <summary>
        /// A bool slot whose default false cannot be told apart from an explicit false assignment.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk12
        {
            get
            {
                return this._chk12;
            }
            set
            {
                if ((this._chk12 != value))
                {
                    this.RaiseDataMemberChanging("Chk12");
                    this.ValidateProperty("Chk12", value);
                    this._chk12 = value;
                    this.RaiseDataMemberChanged("Chk12");
                }
            }
        }

        /// <summary>
        /// The name literals in the setter must stay "Chk13"; a mismatch would announce and
        /// validate the wrong member.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk13
        {
            get
            {
                return this._chk13;
            }
            set
            {
                if ((this._chk13 != value))
                {
                    this.RaiseDataMemberChanging("Chk13");
                    this.ValidateProperty("Chk13", value);
                    this._chk13 = value;
                    this.RaiseDataMemberChanged("Chk13");
                }
            }
        }

        /// <summary>
        /// Its original value round-trips like that of the other flags, even if it was never edited
        /// locally.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk14
        {
            get
            {
                return this._chk14;
            }
            set
            {
                if ((this._chk14 != value))
                {
                    this.RaiseDataMemberChanging("Chk14");
                    this.ValidateProperty("Chk14", value);
                    this._chk14 = value;
                    this.RaiseDataMemberChanged("Chk14");
                }
            }
        }

        /// <summary>
        /// This is the last check slot, completing fifteen bool flags numbered one to fifteen.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Chk15
        {
            get
            {
                return this._chk15;
            }
            set
            {
                if ((this._chk15 != value))
                {
                    this.RaiseDataMemberChanging("Chk15");
                    this.ValidateProperty("Chk15", value);
                    this._chk15 = value;
                    this.RaiseDataMemberChanged("Chk15");
                }
            }
        }

        /// <summary>
        /// DisplayFilename allows up to 255 UTF-16 units, the same bound as FontName. A 256-unit
        /// name fails validation, and null passes.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DisplayFilename
        {
            get
            {
                return this._displayFilename;
            }
            set
            {
                if ((this._displayFilename != value))
                {
                    this.RaiseDataMemberChanging("DisplayFilename");
                    this.ValidateProperty("DisplayFilename", value);
                    this._displayFilename = value;
                    this.RaiseDataMemberChanged("DisplayFilename");
                }
            }
        }

        /// <summary>
        /// A nullable int with no range attribute, compared and written like the other optional
        /// integer members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DescrPageId
        {
            get
            {
                return this._descrPageId;
            }
            set
            {
                if ((this._descrPageId != value))
                {
                    this.RaiseDataMemberChanging("DescrPageId");
                    this.ValidateProperty("DescrPageId", value);
                    this._descrPageId = value;
                    this.RaiseDataMemberChanged("DescrPageId");
                }
            }
        }

        /// <summary>
        /// The same nullable int pattern. Assigning null over a stored value is recorded as a
        /// change with both notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> WatermarkID
        {
            get
            {
                return this._watermarkID;
            }
            set
            {
                if ((this._watermarkID != value))
                {
                    this.RaiseDataMemberChanging("WatermarkID");
                    this.ValidateProperty("WatermarkID", value);
                    this._watermarkID = value;
                    this.RaiseDataMemberChanged("WatermarkID");
                }
            }
        }

        /// <summary>
        /// This slot is a Nullable&lt;int&gt;, not a bool, so it can hold null and any int. No
        /// attribute restricts it to particular values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> IncludePDFFile
        {
            get
            {
                return this._includePDFFile;
            }
            set
            {
                if ((this._includePDFFile != value))
                {
                    this.RaiseDataMemberChanging("IncludePDFFile");
                    this.ValidateProperty("IncludePDFFile", value);
                    this._includePDFFile = value;
                    this.RaiseDataMemberChanged("IncludePDFFile");
                }
            }
        }

        /// <summary>
        /// A nullable int with no attribute beyond the shared tracking ones. Nothing in this class
        /// sets it automatically.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActiveCompId
        {
            get
            {
                return this._activeCompId;
            }
            set
            {
                if ((this._activeCompId != value))
                {
                    this.RaiseDataMemberChanging("ActiveCompId");
                    this.ValidateProperty("ActiveCompId", value);
                    this._activeCompId = value;
                    this.RaiseDataMemberChanged("ActiveCompId");
                }
            }
        }

        /// <summary>
        /// This is an ordinary nullable date slot. Nothing in this class fills it in or refreshes
        /// it on change, and it uses the same ticks-only equality test as the Date slots.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// AltFileLocation is bounded at 200 UTF-16 units, so a 201-unit value fails validation and
        /// null passes. The value is stored as text, and this class performs no path checks.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AltFileLocation
        {
            get
            {
                return this._altFileLocation;
            }
            set
            {
                if ((this._altFileLocation != value))
                {
                    this.RaiseDataMemberChanging("AltFileLocation");
                    this.ValidateProperty("AltFileLocation", value);
                    this._altFileLocation = value;
                    this.RaiseDataMemberChanged("AltFileLocation");
                }
            }
        }

        /// <summary>
        /// This flag and AltFileLocation are separate members. Setting this to true does not
        /// require or check a value in AltFileLocation anywhere in this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseAltFileLocation
        {
            get
            {
                return this._useAltFileLocation;
            }
            set
            {
                if ((this._useAltFileLocation != value))
                {
                    this.RaiseDataMemberChanging("UseAltFileLocation");
                    this.ValidateProperty("UseAltFileLocation", value);
                    this._useAltFileLocation = value;
                    this.RaiseDataMemberChanged("UseAltFileLocation");
                }
            }
        }
        
        /// <summary>
        /// This is the default <see cref="EntityKey"/> for this <see cref="Entity"/>.
        /// An <see cref="EntityKey"/> is used to uniquely identify an entity based
        /// on the value of its properties.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the int key boxed as an object. Two instances with equal RepParmDataId
            // report equal identities, and changing the key changes what this returns for the same
            // instance.
            return this._repParmDataId;
        }
    }
}
