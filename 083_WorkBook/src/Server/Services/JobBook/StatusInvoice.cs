/*
 * Client-side entity for a status entry keyed by the pair EnumHdrId and EnumVal, with a required
 * description. It links to at most one JobInvoice through an association that matches EnumVal to
 * the invoice's Stat. The JobInvoice property keeps both sides in step: it unlinks the old
 * invoice, copies the new invoice's Stat into EnumVal and points the new invoice back at this
 * entry. GetIdentity combines both key parts, so entries that share an EnumHdrId but differ in
 * EnumVal stay distinct.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// The 'StatusInvoice' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class StatusInvoice : Entity
    {
        private string _enumDescr1;

        private int _enumHdrId;

        private int _enumVal;

        private EntityRef<JobInvoice> _jobInvoice;
        
        [Key]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumHdrId
        {
            get
            {
                return this._enumHdrId;
            }
            set
            {
                if ((this._enumHdrId != value))
                {
                    this.RaiseDataMemberChanging("EnumHdrId");
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaiseDataMemberChanged("EnumHdrId");
                }
            }
        }

        [Key]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.RaiseDataMemberChanging("EnumVal");
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaiseDataMemberChanged("EnumVal");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EnumDescr1
        {
            get
            {
                return this._enumDescr1;
            }
            set
            {
                if ((this._enumDescr1 != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr1");
                    this.ValidateProperty("EnumDescr1", value);
                    this._enumDescr1 = value;
                    this.RaiseDataMemberChanged("EnumDescr1");
                }
            }
        }

        [Association("JobInvoice_StatusInvoice", "EnumVal", "Stat", IsForeignKey=true)]
        public JobInvoice JobInvoice
        {
            get
            {
                // The reference is built on first access with FilterJobInvoice as its match rule.
                // Because the setter reads this.JobInvoice first, it can rely on _jobInvoice being
                // non-null when it writes _jobInvoice.Entity.
                if ((this._jobInvoice == null))
                {
                    this._jobInvoice = new EntityRef<JobInvoice>(this, "JobInvoice", this.FilterJobInvoice);
                }
                return this._jobInvoice.Entity;
            }
            set
            {
                if ((this.JobInvoice != value))
                {
                    JobInvoice previousValue = this.JobInvoice;
                    this.ValidateProperty("JobInvoice", value);
                    if ((previousValue != null))
                    {
                        this._jobInvoice.Entity = null;
                        previousValue.StatusInvoice = null;
                    }
                    if ((value != null))
                    {
                        // Keeps the foreign key consistent with the link. Assigning an invoice
                        // whose Stat is 3 sets EnumVal to 3, which FilterJobInvoice then matches,
                        // and clearing the link resets EnumVal to 0. Since EnumVal is also part of
                        // the key, this changes what GetIdentity returns.
                        this.EnumVal = value.Stat;
                    }
                    else
                    {
                        this.EnumVal = 0;
                    }
                    this._jobInvoice.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set only after the reference is stored, so the
                        // pair is fully linked. The outer inequality check makes assigning the
                        // same invoice again do nothing.
                        value.StatusInvoice = this;
                    }
                    this.RaisePropertyChanged("JobInvoice");
                }
            }
        }
        
        private bool FilterJobInvoice(JobInvoice entity)
        {
            // An invoice belongs to this entry when its Stat equals EnumVal.
            return (entity.Stat == this.EnumVal);
        }

        public override object GetIdentity()
        {
            return EntityKey.Create(this._enumHdrId, this._enumVal);
        }
    }
}
