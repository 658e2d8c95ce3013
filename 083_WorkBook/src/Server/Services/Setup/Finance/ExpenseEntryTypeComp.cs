/*
 * Client-side entity for one record linking an expense entry type to a company, keyed by the
 * identity column RecordId. Besides CompId and ExpenseEntryTypeId it carries an optional account
 * id and three optional VAT values and one optional no-VAT value, all nullable ints. Each data
 * setter does nothing when the value is unchanged; otherwise it validates, stores and raises
 * change notifications. The EntryComp navigation property is resolved through a lazily built
 * EntityRef that matches an EntryComp whose CompID equals this record's CompId. Its setter keeps
 * the EntryComp's ExpenseEntryTypeComp back-reference in step, so the two sides stay linked one to
 * one.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Справочник компаний для авансового отчета.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ExpenseEntryTypeComp : Entity
    {
        /// <summary>
        /// Nullable, so "no account" is a real state distinct from 0; the setter treats null to
        /// null as no change.
        /// </summary>
        private int? _accId;
        private int _compId;

        /// <summary>
        /// Created on first read of EntryComp, not in the constructor, so it is null until then.
        /// </summary>
        private EntityRef<EntryComp> _entryComp;

        private int _expenseEntryTypeId;
        /// <summary>
        /// These four nullable VAT-related ids follow the same pattern: null means unset, and
        /// validation runs before each store.
        /// </summary>
        private int? _noVatDomestic;
        private int _recordId;
        private int? _vatDomestic;
        private int? _vatEu;
        private int? _vatInternational;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseEntryTypeComp" /> class.
        /// </summary>
        public ExpenseEntryTypeComp()
        {
        }

        /// <summary>
        /// ID лицевого счёта выбранной компании.
        /// </summary>
        /// <value>
        /// The acc id.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // With int? operands, 5 to null or null to 5 counts as a change, while null to
                // null does not.
                if ((_accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    _accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }

        /// <summary>
        /// ID выбранной компании.
        /// </summary>
        /// <value>
        /// The comp id.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Changing CompId does not touch _entryComp; the filter only reads the new CompId
                // when the reference is evaluated again.
                if ((_compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    _compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the entry comp.
        /// </summary>
        /// <value>
        /// The entry comp.
        /// </value>
        [Association("ExpenseEntryTypeComp_EntryComp", "CompId", "CompID")]
        public EntryComp EntryComp
        {
            get
            {
                // The filter delegate is fixed at creation, so every later lookup goes through
                // FilterEntryComp.
                if ((this._entryComp == null))
                {
                    this._entryComp = new EntityRef<EntryComp>(this, "EntryComp", this.FilterEntryComp);
                }
                return this._entryComp.Entity;
            }
            set
            {
                // Going through the getter guarantees _entryComp exists before the Entity
                // assignments below run.
                EntryComp previous = this.EntryComp;
                if ((previous != value))
                {
                    this.ValidateProperty("EntryComp", value);
                    // Clearing the old partner's back-reference stops it from still pointing at
                    // this record after the swap.
                    if ((previous != null))
                    {
                        this._entryComp.Entity = null;
                        previous.ExpenseEntryTypeComp = null;
                    }
                    // Assigning null here leaves the reference empty and skips the back-reference
                    // step.
                    this._entryComp.Entity = value;
                    if ((value != null))
                    {
                        // Makes the new EntryComp point back at this record, matching the
                        // one-to-one Association declared on the property.
                        value.ExpenseEntryTypeComp = this;
                    }
                    this.RaisePropertyChanged("EntryComp");
                }
            }
        }

        private bool FilterEntryComp(EntryComp entity)
        {
            // E.g. with CompId 3, an EntryComp with CompID 3 matches and one with CompID 4 does
            // not; CompId and CompID are the two key names given in the Association.
            return (entity.CompID == CompId);
        }

        /// <summary>
        /// Gets or sets the expense entry type id.
        /// </summary>
        /// <value>
        /// The expense entry type id.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ExpenseEntryTypeId
        {
            get
            {
                return _expenseEntryTypeId;
            }
            set
            {
                if ((_expenseEntryTypeId != value))
                {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeId");
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    _expenseEntryTypeId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the no VAT domestic.
        /// </summary>
        /// <value>
        /// The no VAT domestic.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? NoVatDomestic
        {
            get
            {
                return _noVatDomestic;
            }
            set
            {
                if ((_noVatDomestic != value))
                {
                    this.RaiseDataMemberChanging("NoVatDomestic");
                    this.ValidateProperty("NoVatDomestic", value);
                    _noVatDomestic = value;
                    this.RaiseDataMemberChanged("NoVatDomestic");
                }
            }
        }

        /// <summary>
        /// Gets or sets the record id.
        /// </summary>
        /// <value>
        /// The record id.
        /// </value>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // The key setter validates and raises only RaisePropertyChanged, without the
                // data-member changing/changed pair used by the other setters.
                if ((_recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    _recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the VAT domestic.
        /// </summary>
        /// <value>
        /// The VAT domestic.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VatDomestic
        {
            get
            {
                return this._vatDomestic;
            }
            set
            {
                // Same nullable-compare rule as AccId: only a real change between null and a
                // number, or between two numbers, raises events.
                if ((_vatDomestic != value))
                {
                    this.RaiseDataMemberChanging("VatDomestic");
                    this.ValidateProperty("VatDomestic", value);
                    _vatDomestic = value;
                    this.RaiseDataMemberChanged("VatDomestic");
                }
            }
        }

        /// <summary>
        /// Gets or sets the VAT eu.
        /// </summary>
        /// <value>
        /// The VAT eu.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VatEu
        {
            get
            {
                return this._vatEu;
            }
            set
            {
                if ((_vatEu != value))
                {
                    this.RaiseDataMemberChanging("VatEu");
                    this.ValidateProperty("VatEu", value);
                    _vatEu = value;
                    this.RaiseDataMemberChanged("VatEu");
                }
            }
        }

        /// <summary>
        /// Gets or sets the VAT international.
        /// </summary>
        /// <value>
        /// The VAT international.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VatInternational
        {
            get
            {
                return _vatInternational;
            }
            set
            {
                if ((_vatInternational != value))
                {
                    this.RaiseDataMemberChanging("VatInternational");
                    this.ValidateProperty("VatInternational", value);
                    _vatInternational = value;
                    this.RaiseDataMemberChanged("VatInternational");
                }
            }
        }


        /// <summary>
        /// Retrieves the unique identity of this instance.
        /// </summary>
        /// <returns>The identity of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the identity-column key boxed as object; for a record not yet saved this is
            // the default 0.
            return _recordId;
        }
    }
}
