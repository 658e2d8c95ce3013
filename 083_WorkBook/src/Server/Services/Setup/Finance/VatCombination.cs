/*
 * Represents a VatCombination record as a client-side RIA Services entity that links one ActVat
 * and one ArpVat and carries account ids, flags and VAT return codes. Scalar setters share one
 * pattern: skip unchanged values, announce the change, validate, store, then announce completion.
 * The ActVat and ArpVat navigation properties sit on lazily created EntityRef fields. Each
 * EntityRef finds its related entity through a private filter that compares the matching id.
 * Assigning either navigation property keeps three things in step: the foreign-key id, the
 * EntityRef and the related entity's VatCombinations collection. Identity rests on VatHdrId alone.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Windows;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The contract namespace has to match the one the service side serializes with, or
    /// DataContractSerializer will not map the members back onto this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class VatCombination : Entity
    {
        /// <summary>
        /// Stays null until the ActVat getter first runs; the setter reads that getter first, so
        /// the field is always created before the setter touches it.
        /// </summary>
        private EntityRef<ActVat> _actVat;
        /// <summary>
        /// Code and id are stored separately; assigning ActVat updates only ActVatId, so ActVatCd
        /// has to be set on its own.
        /// </summary>
        private string _actVatCd;
        private int _actVatId;
        private EntityRef<ArpVat> _arpVat;
        private string _arpVatCd;
        private int _arpVatId;
        private int _compId;
        private Nullable<int> _creditAccId;
        private Nullable<int> _debitAccId;
        private bool _goodsOrServicesRequired;
        private bool _isAmountIncl;
        private bool _isExport;
        private bool _reverseCharge;
        private Nullable<int> _tmpId;
        private Nullable<int> _vatAccId;
        private int _vatHdrId;
        private Nullable<int> _vatReturnCodeCreditNet;
        private Nullable<int> _vatReturnCodeCreditVat;
        private Nullable<int> _vatReturnCodeCreditVatExport;
        private Nullable<int> _vatReturnCodeNet;
        private Nullable<int> _vatReturnCodeVat;
        private Nullable<int> _vatReturnCodeVatExport;
        public VatCombination()
        {
        }
        /// <summary>
        /// The association joins this entity's ActVatId to ActVat.ActVatId, and IsForeignKey=true
        /// marks this side as holding the foreign key.
        /// </summary>
        [Association("ActVat_VatCombination", "ActVatId", "ActVatId", IsForeignKey=true)]
        public ActVat ActVat
        {
            get
            {
                // Creating the EntityRef on first read ties it to FilterActVat, which picks the
                // loaded ActVat whose ActVatId equals this entity's current ActVatId.
                if ((this._actVat == null))
                {
                    this._actVat = new EntityRef<ActVat>(this, "ActVat", this.FilterActVat);
                }
                return this._actVat.Entity;
            }
            set
            {
                // Reading through the getter both fetches the current related entity and makes
                // sure _actVat exists before it is assigned further down.
                ActVat previous = this.ActVat;
                if ((previous != value))
                {
                    this.ValidateProperty("ActVat", value);
                    // The old link is cleared before the new one is made, so this combination is
                    // removed from the previous ActVat's VatCombinations and never sits in two
                    // collections at once.
                    if ((previous != null))
                    {
                        this._actVat.Entity = null;
                        previous.VatCombinations.Remove(this);
                    }
                    // The foreign key is copied from the new entity; for example assigning an
                    // ActVat whose ActVatId is 7 sets ActVatId to 7, which is what FilterActVat
                    // later matches on.
                    if ((value != null))
                    {
                        this.ActVatId = value.ActVatId;
                    }
                    else
                    {
                        // Clearing the link resets the id to 0 through the ActVatId setter, so
                        // that change also goes through validation and data-member notifications.
                        this.ActVatId = default(int);
                    }
                    // The reference is stored after the id, so the EntityRef already holds the new
                    // entity once the id change has been announced.
                    this._actVat.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new entity's collection keeps the inverse side of the
                        // association in step with this reference.
                        value.VatCombinations.Add(this);
                    }
                    this.RaisePropertyChanged("ActVat");
                }
            }
        }
        /// <summary>
        /// Required rejects null and, by default, empty strings, so ValidateProperty throws for
        /// either and the stored code is left unchanged.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        public string ActVatCd
        {
            get
            {
                return this._actVatCd;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string raises no
                // notifications.
                if ((this._actVatCd != value))
                {
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }
        /// <summary>
        /// Used both as the key for the ActVat association and as the value FilterActVat compares
        /// against; setting it directly does not update the _actVat reference or either
        /// VatCombinations collection.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                if ((this._actVatId != value))
                {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        /// <summary>
        /// Mirrors ActVat for the ArpVat side: the association joins ArpVatId to ArpVat.ArpVatId
        /// and this entity holds the foreign key.
        /// </summary>
        [Association("ArpVat_VatCombination", "ArpVatId", "ArpVatId", IsForeignKey=true)]
        public ArpVat ArpVat
        {
            get
            {
                if ((this._arpVat == null))
                {
                    // Created lazily with FilterArpVat, so the getter returns the loaded ArpVat
                    // whose ArpVatId equals this entity's ArpVatId.
                    this._arpVat = new EntityRef<ArpVat>(this, "ArpVat", this.FilterArpVat);
                }
                return this._arpVat.Entity;
            }
            set
            {
                // Reading through the getter guarantees _arpVat exists before the assignments
                // below use it.
                ArpVat previous = this.ArpVat;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpVat", value);
                    // Detaching first removes this combination from the old ArpVat's
                    // VatCombinations before any new link is made.
                    if ((previous != null))
                    {
                        this._arpVat.Entity = null;
                        previous.VatCombinations.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the new entity's id, so the filter and the stored foreign key
                        // agree after the assignment.
                        this.ArpVatId = value.ArpVatId;
                    }
                    else
                    {
                        // A null assignment resets the id to 0 through the validated ArpVatId
                        // setter.
                        this.ArpVatId = default(int);
                    }
                    // The reference is stored after the id has been updated and before the new
                    // entity's collection is touched.
                    this._arpVat.Entity = value;
                    if ((value != null))
                    {
                        // Keeps the inverse collection on the new ArpVat in step with this
                        // reference.
                        value.VatCombinations.Add(this);
                    }
                    this.RaisePropertyChanged("ArpVat");
                }
            }
        }
        /// <summary>
        /// Like ActVatCd, this code is not filled in when ArpVat is assigned and must pass the
        /// Required check on its own.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            set
            {
                if ((this._arpVatCd != value))
                {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        /// <summary>
        /// Changing this id directly leaves _arpVat and the VatCombinations collections as they
        /// were.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                if ((this._arpVatId != value))
                {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        /// <summary>
        /// Unlike in Sequence, CompId here is neither a key nor part of GetIdentity, so it goes
        /// through the ordinary data-member notifications.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        /// <summary>
        /// The account ids are nullable; a change between null and a number, or between two
        /// numbers, raises notifications, while null to null does not.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> CreditAccId
        {
            get
            {
                return this._creditAccId;
            }
            set
            {
                if ((this._creditAccId != value))
                {
                    this.RaiseDataMemberChanging("CreditAccId");
                    this.ValidateProperty("CreditAccId", value);
                    this._creditAccId = value;
                    this.RaiseDataMemberChanged("CreditAccId");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> DebitAccId
        {
            get
            {
                return this._debitAccId;
            }
            set
            {
                if ((this._debitAccId != value))
                {
                    this.RaiseDataMemberChanging("DebitAccId");
                    this.ValidateProperty("DebitAccId", value);
                    this._debitAccId = value;
                    this.RaiseDataMemberChanged("DebitAccId");
                }
            }
        }
        /// <summary>
        /// The boolean flags follow the shared setter pattern with no checks between them; any
        /// combination of values is accepted here.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public bool GoodsOrServicesRequired
        {
            get
            {
                return this._goodsOrServicesRequired;
            }
            set
            {
                if ((this._goodsOrServicesRequired != value))
                {
                    this.RaiseDataMemberChanging("GoodsOrServicesRequired");
                    this.ValidateProperty("GoodsOrServicesRequired", value);
                    this._goodsOrServicesRequired = value;
                    this.RaiseDataMemberChanged("GoodsOrServicesRequired");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsAmountIncl
        {
            get
            {
                return this._isAmountIncl;
            }
            set
            {
                if ((this._isAmountIncl != value))
                {
                    this.RaiseDataMemberChanging("IsAmountIncl");
                    this.ValidateProperty("IsAmountIncl", value);
                    this._isAmountIncl = value;
                    this.RaiseDataMemberChanged("IsAmountIncl");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public bool IsExport
        {
            get
            {
                return this._isExport;
            }
            set
            {
                if ((this._isExport != value))
                {
                    this.RaiseDataMemberChanging("IsExport");
                    this.ValidateProperty("IsExport", value);
                    this._isExport = value;
                    this.RaiseDataMemberChanged("IsExport");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public bool ReverseCharge
        {
            get
            {
                return this._reverseCharge;
            }
            set
            {
                if ((this._reverseCharge != value))
                {
                    this.RaiseDataMemberChanging("ReverseCharge");
                    this.ValidateProperty("ReverseCharge", value);
                    this._reverseCharge = value;
                    this.RaiseDataMemberChanged("ReverseCharge");
                }
            }
        }
        /// <summary>
        /// Nullable and, like every other data member, a concurrency token that is round-tripped
        /// with its original value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> VatAccId
        {
            get
            {
                return this._vatAccId;
            }
            set
            {
                if ((this._vatAccId != value))
                {
                    this.RaiseDataMemberChanging("VatAccId");
                    this.ValidateProperty("VatAccId", value);
                    this._vatAccId = value;
                    this.RaiseDataMemberChanged("VatAccId");
                }
            }
        }
        /// <summary>
        /// The only key of this entity; Editable(false, AllowInitialValue=true) lets it take a
        /// first value, and ValidateProperty checks that attribute on each assignment.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int VatHdrId
        {
            get
            {
                return this._vatHdrId;
            }
            set
            {
                // The key setter skips the data-member changing and changed calls and raises only
                // PropertyChanged.
                if ((this._vatHdrId != value))
                {
                    this.ValidateProperty("VatHdrId", value);
                    this._vatHdrId = value;
                    this.RaisePropertyChanged("VatHdrId");
                }
            }
        }
        /// <summary>
        /// The six VAT return code properties are independent nullable values; nothing here ties
        /// the credit and export variants to IsExport or to each other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> VATReturnCodeCreditNet
        {
            get
            {
                return this._vatReturnCodeCreditNet;
            }
            set
            {
                if ((this._vatReturnCodeCreditNet != value))
                {
                    this.RaiseDataMemberChanging("VATReturnCodeCreditNet");
                    this.ValidateProperty("VATReturnCodeCreditNet", value);
                    this._vatReturnCodeCreditNet = value;
                    this.RaiseDataMemberChanged("VATReturnCodeCreditNet");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> VATReturnCodeCreditVat
        {
            get
            {
                return this._vatReturnCodeCreditVat;
            }
            set
            {
                if ((this._vatReturnCodeCreditVat != value))
                {
                    this.RaiseDataMemberChanging("VATReturnCodeCreditVat");
                    this.ValidateProperty("VATReturnCodeCreditVat", value);
                    this._vatReturnCodeCreditVat = value;
                    this.RaiseDataMemberChanged("VATReturnCodeCreditVat");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> VATReturnCodeCreditVatExport
        {
            get
            {
                return this._vatReturnCodeCreditVatExport;
            }
            set
            {
                if ((this._vatReturnCodeCreditVatExport != value))
                {
                    this.RaiseDataMemberChanging("VATReturnCodeCreditVatExport");
                    this.ValidateProperty("VATReturnCodeCreditVatExport", value);
                    this._vatReturnCodeCreditVatExport = value;
                    this.RaiseDataMemberChanged("VATReturnCodeCreditVatExport");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> VATReturnCodeNet
        {
            get
            {
                return this._vatReturnCodeNet;
            }
            set
            {
                if ((this._vatReturnCodeNet != value))
                {
                    this.RaiseDataMemberChanging("VATReturnCodeNet");
                    this.ValidateProperty("VATReturnCodeNet", value);
                    this._vatReturnCodeNet = value;
                    this.RaiseDataMemberChanged("VATReturnCodeNet");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> VATReturnCodeVat
        {
            get
            {
                return this._vatReturnCodeVat;
            }
            set
            {
                if ((this._vatReturnCodeVat != value))
                {
                    this.RaiseDataMemberChanging("VATReturnCodeVat");
                    this.ValidateProperty("VATReturnCodeVat", value);
                    this._vatReturnCodeVat = value;
                    this.RaiseDataMemberChanged("VATReturnCodeVat");
                }
            }
        }
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> VATReturnCodeVatExport
        {
            get
            {
                return this._vatReturnCodeVatExport;
            }
            set
            {
                if ((this._vatReturnCodeVatExport != value))
                {
                    this.RaiseDataMemberChanging("VATReturnCodeVatExport");
                    this.ValidateProperty("VATReturnCodeVatExport", value);
                    this._vatReturnCodeVatExport = value;
                    this.RaiseDataMemberChanged("VATReturnCodeVatExport");
                }
            }
        }
        /// <summary>
        /// Given to the ActVat EntityRef as its match rule; it reads ActVatId at call time, so a
        /// changed id changes which ActVat the getter returns.
        /// </summary>
        private bool FilterActVat(ActVat entity)
        {
            return (entity.ActVatId == this.ActVatId);
        }

        /// <summary>
        /// Given to the ArpVat EntityRef; it compares against the current ArpVatId each time it
        /// runs.
        /// </summary>
        private bool FilterArpVat(ArpVat entity)
        {
            return (entity.ArpVatId == this.ArpVatId);
        }

        /// <summary>
        /// Identity is the VatHdrId value alone, so two instances with the same VatHdrId but
        /// different CompId share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _vatHdrId;
        }
    }
}
