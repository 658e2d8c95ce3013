/*
 * Defines the client-side RIA Services entities for resources (Ress) and sales tax codes
 * (SalesTaxCode), which the framework's entity sets track and send back to the server. Every data
 * setter follows the same order: it returns early when the value is unchanged, raises the changing
 * notification, validates the new value against the property's attributes, stores it and raises
 * the changed notification. Database-generated keys only raise a property-changed event, and
 * GetIdentity hands that key to the entity set. SalesTaxCode reaches its Comp through a lazily
 * built EntityRef that matches on SalesTaxMethodId, and it keeps the Comp's back-reference in step
 * on every assignment.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.MileageSettings
{
    /// <summary>
    /// Unlike the other entities in this document, Ress has no ConcurrencyCheck members, so its
    /// values are not compared for optimistic concurrency, although RoundtripOriginal still sends
    /// their original values back with changes.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class Ress : Entity
    {
        private int _ressID;
        private string _ressNavn;

        public Ress()
        {
        }

        /// <summary>
        /// The database assigns this key, and Editable(false, AllowInitialValue = true) permits it
        /// only as an initial value. The setter raises only PropertyChanged and skips the
        /// data-member changing/changed pair that the other setters use.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember]
        public int RessID
        {
            get { return _ressID; }
            set
            {
                if (_ressID != value)
                {
                    ValidateProperty("RessID", value);
                    _ressID = value;
                    RaisePropertyChanged("RessID");
                }
            }
        }

        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember]
        public string RessNavn
        {
            get { return _ressNavn; }
            set
            {
                // String != compares by value, so assigning equal text raises nothing. Null and ""
                // count as different, so switching between them is recorded as a change.
                if (_ressNavn != value)
                {
                    // Changing is raised while the old value is still in the field, and Changed
                    // only after the new value has been stored.
                    RaiseDataMemberChanging("RessNavn");
                    ValidateProperty("RessNavn", value);
                    _ressNavn = value;
                    RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// The identity is the boxed key, so a new Ress that has no key assigned yet reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _ressID;
        }

        /// <summary>
        /// Returns the name itself, which is null when RessNavn has never been set.
        /// </summary>
        public override string ToString()
        {
            return RessNavn;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class SalesTaxCode : Entity
    {
        /// <summary>
        /// Stays null until Comp is first read or assigned, because the getter creates it on
        /// demand.
        /// </summary>
        private EntityRef<Comp> _comp;
        private bool _isActive;
        private int _salesTaxMethodId;
        private string _taxCode;
        private string _taxCodeDescription;
        private int _taxCodeId;
        private string _taxName;

        public SalesTaxCode()
        {
        }

        /// <summary>
        /// The association pairs this entity's SalesTaxMethodId with Comp.SalesTaxMethodID, and
        /// FilterComp applies that match.
        /// </summary>
        [Association("SalesTaxCode_Comp", "SalesTaxMethodId", "SalesTaxMethodID")]
        public Comp Comp
        {
            get
            {
                if (_comp == null)
                {
                    _comp = new EntityRef<Comp>(this, "Comp", FilterComp);
                }
                return _comp.Entity;
            }
            set
            {
                // Reading through the getter guarantees that _comp exists before the Entity
                // assignments below use it.
                Comp previous = Comp;
                if (previous != value)
                {
                    ValidateProperty("Comp", value);
                    // The old Comp is detached and its back-reference cleared first, so it no
                    // longer points at this tax code once the new one is attached.
                    if (previous != null)
                    {
                        _comp.Entity = null;
                        previous.SalesTaxCode = null;
                    }
                    _comp.Entity = value;
                    if (value != null)
                    {
                        // Gives the new Comp its back-reference to this entity. The previous !=
                        // value check above turns a repeat assignment of the same Comp into a
                        // no-op.
                        value.SalesTaxCode = this;
                    }
                    RaisePropertyChanged("Comp");
                }
            }
        }

        /// <summary>
        /// ConcurrencyCheck puts the original value into the optimistic concurrency comparison on
        /// update, and RoundtripOriginal makes sure that original value is sent.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    RaiseDataMemberChanging("IsActive");
                    ValidateProperty("IsActive", value);
                    _isActive = value;
                    RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public int SalesTaxMethodId
        {
            get { return _salesTaxMethodId; }
            set
            {
                if (_salesTaxMethodId != value)
                {
                    RaiseDataMemberChanging("SalesTaxMethodId");
                    ValidateProperty("SalesTaxMethodId", value);
                    _salesTaxMethodId = value;
                    RaiseDataMemberChanged("SalesTaxMethodId");
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(128)]
        [DataMember]
        public string TaxCode
        {
            get { return _taxCode; }
            set
            {
                if (_taxCode != value)
                {
                    RaiseDataMemberChanging("TaxCode");
                    ValidateProperty("TaxCode", value);
                    _taxCode = value;
                    RaiseDataMemberChanged("TaxCode");
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [DataMember]
        public string TaxCodeDescription
        {
            get { return _taxCodeDescription; }
            set
            {
                if (_taxCodeDescription != value)
                {
                    RaiseDataMemberChanging("TaxCodeDescription");
                    ValidateProperty("TaxCodeDescription", value);
                    _taxCodeDescription = value;
                    RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }

        /// <summary>
        /// The key is database-generated and settable only as an initial value, yet it also takes
        /// part in the concurrency check.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember]
        public int TaxCodeId
        {
            get { return _taxCodeId; }
            set
            {
                if (_taxCodeId != value)
                {
                    ValidateProperty("TaxCodeId", value);
                    _taxCodeId = value;
                    RaisePropertyChanged("TaxCodeId");
                }
            }
        }

        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [DataMember]
        public string TaxName
        {
            get { return _taxName; }
            set
            {
                if (_taxName != value)
                {
                    RaiseDataMemberChanging("TaxName");
                    ValidateProperty("TaxName", value);
                    _taxName = value;
                    RaiseDataMemberChanged("TaxName");
                }
            }
        }

        /// <summary>
        /// For example, with SalesTaxMethodId 3, only a Comp whose SalesTaxMethodID is 3 is
        /// accepted as the associated entity.
        /// </summary>
        private bool FilterComp(Comp entity)
        {
            return entity.SalesTaxMethodID == SalesTaxMethodId;
        }

        public override object GetIdentity()
        {
            return _taxCodeId;
        }

        /// <summary>
        /// Concatenation treats null as empty, so TaxCode "A1" with no description gives "A1 - ".
        /// </summary>
        public override string ToString()
        {
            return TaxCode + " - " + TaxCodeDescription;
        }
    }
}
