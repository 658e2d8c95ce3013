/*
 * Client-side RIA Services entity for an open creditor transaction, keyed by ArpTransId and
 * holding a nullable remaining amount. It links to one VendorInvoice through the pair CompId and
 * VouchNo. Each setter ignores assignments of an equal value and otherwise validates, stores and
 * raises change notification. The VendorInvoice setter keeps the key pair and the invoice's
 * back-reference in step with the link.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class ArpCrOpenTran : Entity
    {
        private int _arpTransId;
        private int _compId;
        private decimal? _remAmt;
        /// <summary>
        /// Created lazily by the VendorInvoice getter.
        /// </summary>
        private EntityRef<VendorInvoice> _vendorInvoice;
        private string _vouchNo;
    
    
        public ArpCrOpenTran()
        {
        }
    
        /// <summary>
        /// Settable while the entity is new but not editable afterwards. RoundtripOriginal sends
        /// the original value back for the concurrency check.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ArpTransId
        {
            get
            {
                return this._arpTransId;
            }
            set
            {
                if ((this._arpTransId != value))
                {
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaisePropertyChanged("ArpTransId");
                }
            }
        }
    
        [DataMember()]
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
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RemAmt
        {
            get
            {
                return this._remAmt;
            }
            set
            {
                // Lifted comparison: null to null raises nothing, but null to 0 counts as a
                // change.
                if ((this._remAmt != value))
                {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                }
            }
        }
    
        [Association("VendorInvoice_ArpCrOpenTran", "CompId,VouchNo", "CompId,VouchNo", IsForeignKey=true)]
        public VendorInvoice VendorInvoice
        {
            get
            {
                if ((this._vendorInvoice == null))
                {
                    // The filter picks the invoice whose CompId and VouchNo equal this entity's.
                    this._vendorInvoice = new EntityRef<VendorInvoice>(this, "VendorInvoice", this.FilterVendorInvoice);
                }
                return this._vendorInvoice.Entity;
            }
            set
            {
                // Reading through the getter ensures the EntityRef exists before it is assigned
                // below.
                VendorInvoice previous = this.VendorInvoice;
                if ((previous != value))
                {
                    this.ValidateProperty("VendorInvoice", value);
                    if ((previous != null))
                    {
                        // Unlinks the old invoice first, clearing both this side and its
                        // back-reference.
                        this._vendorInvoice.Entity = null;
                        previous.ArpCrOpenTrans = null;
                    }
                    if ((value != null))
                    {
                        // Copies the key pair so the foreign key and filter match the new invoice.
                        // A null value resets them to 0 and null.
                        this.CompId = value.CompId;
                        this.VouchNo = value.VouchNo;
                    }
                    else
                    {
                        this.CompId = default(int);
                        this.VouchNo = default(string);
                    }
                    this._vendorInvoice.Entity = value;
                    if ((value != null))
                    {
                        // Sets the invoice's single back-reference, so the link holds one-to-one
                        // from both sides.
                        value.ArpCrOpenTrans = this;
                    }
                    this.RaisePropertyChanged("VendorInvoice");
                }
            }
        }
    
        /// <summary>
        /// ValidateProperty checks these attributes, so a missing value or one over 50 characters
        /// fails validation.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
    
        private bool FilterVendorInvoice(VendorInvoice entity)
        {
            // Compares strings ordinally and case-sensitively; CompId 1 with VouchNo "A1" matches
            // only an invoice with exactly those values.
            return ((entity.CompId == this.CompId) 
                        && (entity.VouchNo == this.VouchNo));
        }
        public override object GetIdentity()
        {
            // Returns the key field boxed as the entity's identity.
            return _arpTransId;
        }
    }
}
