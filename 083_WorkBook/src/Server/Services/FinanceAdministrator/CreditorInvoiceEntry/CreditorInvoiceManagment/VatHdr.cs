/*
 * Client-side RIA Services entity keyed by VatHdrId, carrying two nullable VAT ids, a company id
 * and an export flag. Its VendInvDtl association joins on ArpVatId, ActVatId and CompId together.
 * The association setter copies all three from the assigned detail, or resets them, then stores
 * the reference and wires the detail's VatHdr back-reference. The scalar setters use the sequence
 * skip if equal, raise changing, validate, write, raise changed. The key setter departs from that
 * sequence.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class VatHdr : Entity
    {
        /// <summary>
        /// ArpVatId, ActVatId and CompId together form the link to VendInvDtl. Changing any one of
        /// them directly changes which detail FilterVendInvDtl accepts.
        /// </summary>
        private int? _actVatId;
        private int? _arpVatId;
        private int _compId;
        private bool _isExport;
        private int _vatHdrId;
        private EntityRef<VendInvDtl> _vendInvDtl;
    
        #region Constructors
    
        /// <summary>
        /// Default constructor
        /// </summary>
        public VatHdr()
        {
        }
    
        #endregion
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        
        public int? ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                if (this._actVatId != value)
                {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
    
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        
        public int? ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                if (this._arpVatId != value)
                {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
    
        /// <summary>
        /// Non-nullable, so clearing the association writes 0 here, not null.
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
                if (this._compId != value)
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
    
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        
        public bool IsExport
        {
            get
            {
                return this._isExport;
            }
            set
            {
                if (this._isExport != value)
                {
                    this.RaiseDataMemberChanging("IsExport");
                    this.ValidateProperty("IsExport", value);
                    this._isExport = value;
                    this.RaiseDataMemberChanged("IsExport");
                }
            }
        }
    
        /// <summary>
        /// The identity key assigned by the database. Editable(false, AllowInitialValue=true) lets
        /// the key be set once on a new entity but marks it read-only after that.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        
        public int VatHdrId
        {
            get
            {
                return this._vatHdrId;
            }
            set
            {
                if (this._vatHdrId != value)
                {
                    // Unlike the other setters, this one does not call RaiseDataMemberChanging or
                    // RaiseDataMemberChanged. It only validates, writes the field and raises
                    // PropertyChanged.
                    this.ValidateProperty("VatHdrId", value);
                    this._vatHdrId = value;
                    this.RaisePropertyChanged("VatHdrId");
                }
            }
        }
    
        /// <summary>
        /// This is a composite association: the three listed names pair up by position on both
        /// sides, ArpVatId with ArpVatId and so on, with this entity as the foreign-key side.
        /// </summary>
        [Association("VendInvDtl_VatHdr", "ArpVatId,ActVatId,CompId", "ArpVatId,ActVatId,CompId", IsForeignKey=true)]
        
        public VendInvDtl VendInvDtl
        {
            get
            {
                if ((this._vendInvDtl == null))
                {
                    this._vendInvDtl = new EntityRef<VendInvDtl>(this, "VendInvDtl", this.FilterVendInvDtl);
                }
                return this._vendInvDtl.Entity;
            }
            set
            {
                // Reading the property first also creates the EntityRef if needed, so the field is
                // never null when it is written below.
                VendInvDtl previousValue = this.VendInvDtl;
                if ((previousValue != value))
                {
                    this.ValidateProperty("VendInvDtl", value);
                    if ((previousValue != null))
                    {
                        this._vendInvDtl.Entity = null;
                        previousValue.VatHdr = null;
                    }
                    if ((value != null))
                    {
                        // All three key parts are copied, each through its own setter. Example: a
                        // detail with ArpVatId 3, ActVatId null and CompId 2 leaves this header
                        // holding 3, null and 2. Assigning null gives null, null and 0.
                        this.ArpVatId = value.ArpVatId;
                        this.ActVatId = value.ActVatId;
                        this.CompId = value.CompId;
                    }
                    else
                    {
                        this.ArpVatId = default(Nullable<int>);
                        this.ActVatId = default(Nullable<int>);
                        this.CompId = default(int);
                    }
                    this._vendInvDtl.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last, once the key values and the EntityRef
                        // already agree with the new detail.
                        value.VatHdr = this;
                    }
                    this.RaisePropertyChanged("VendInvDtl");
                }
            }
        }
    
        /// <summary>
        /// All three parts must match. int? equality treats two nulls as equal, so a header with a
        /// null ActVatId matches a detail whose ActVatId is also null, while 5 against null fails.
        /// </summary>
        private bool FilterVendInvDtl(VendInvDtl entity)
        {
            return (((entity.ArpVatId == this.ArpVatId)
                        && (entity.ActVatId == this.ActVatId)) 
                        && (entity.CompId == this.CompId));
        }
    
        /// <summary>
        /// Returns the boxed VatHdrId, which is 0 for an entity whose key has not been set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._vatHdrId;
        }
    }
}
