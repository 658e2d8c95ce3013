/*
 * Client-side RIA Services entity for one job invoice: its key, job, status, title and date. Every
 * data member carries ConcurrencyCheck and RoundtripOriginal. The original value of each is sent
 * back with an update and takes part in the optimistic concurrency check. InvoiceId is the
 * database-generated key used by GetIdentity, and ToString builds a caption from the key, title
 * and date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class JobInvoice : Entity
    {
        private DateTime _invoiceDate;
        private int _invoiceId;
        private int _jobID;
        private int _stat;
        private string _title;

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public DateTime InvoiceDate
        {
            get { return _invoiceDate; }
            set
            {
                if (_invoiceDate != value)
                {
                    RaiseDataMemberChanging("InvoiceDate");
                    ValidateProperty("InvoiceDate", value);
                    _invoiceDate = value;
                    RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }

        /// <summary>
        /// The database assigns this value on insert. The Editable attribute lets only an initial
        /// value be set, and the setter raises only PropertyChanged rather than the data-member
        /// changing and changed pair.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int InvoiceId
        {
            get { return _invoiceId; }
            set
            {
                if (_invoiceId != value)
                {
                    ValidateProperty("InvoiceId", value);
                    _invoiceId = value;
                    RaisePropertyChanged("InvoiceId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int JobID
        {
            get { return _jobID; }
            set
            {
                if (_jobID != value)
                {
                    RaiseDataMemberChanging("JobID");
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    RaiseDataMemberChanged("JobID");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int Stat
        {
            get { return _stat; }
            set
            {
                if (_stat != value)
                {
                    RaiseDataMemberChanging("Stat");
                    ValidateProperty("Stat", value);
                    _stat = value;
                    RaiseDataMemberChanged("Stat");
                }
            }
        }

        /// <summary>
        /// Title is limited to 100 characters, and ValidateProperty checks this limit before the
        /// field changes.
        /// </summary>
        [DataMember]
        [StringLength(100)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    RaiseDataMemberChanging("Title");
                    ValidateProperty("Title", value);
                    _title = value;
                    RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Identity is InvoiceId alone, so two instances with the same key are one entity in their
        /// entity set.
        /// </summary>
        public override object GetIdentity()
        {
            return _invoiceId;
        }

        public override string ToString()
        {
            // The date uses the current culture's short date pattern. A null Title concatenates as
            // empty, so InvoiceId 5 with no title gives "ID 5 -  (" followed by the date and ")".
            return "ID " + InvoiceId + " - " + Title + " (" + InvoiceDate.ToShortDateString() + ")";
        }
    }
}
