/*
 * A client-side WCF RIA Services entity for a mail template with title, subject, body, signature
 * flag and owner ids. Each setter except the key's runs the same sequence: skip if unchanged,
 * raise the changing notice, validate against the data annotations, store, then raise the changed
 * notice so the entity's change tracking records the edit. TemplateId is the entity key and what
 * GetIdentity returns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Topbar
{
    /// <summary>
    /// The contract namespace must match the server type so serialized fields map onto these
    /// members.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class MailTemplate : Entity
    {     
        /// <summary>
        /// Backing fields are written only through the property setters, so every change passes
        /// validation and notification.
        /// </summary>
        private bool _appendSignature;
        private string _body;
        private int? _companyId;
        private int? _referenceType;
        private string _subject;
        private int _templateId;
        private string _title;
        private int? _userId;

        /// <summary>
        /// Gives list and combo displays the title, and returns null while Title is unset.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }

        public MailTemplate()
        {
        }

        /// <summary>
        /// RoundtripOriginal sends the pre-edit value back with updates, and ConcurrencyCheck uses
        /// it for optimistic concurrency.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public bool AppendSignature
        {
            get { return _appendSignature; }
            set
            {
                // The equality guard keeps a same-value assignment from marking the entity
                // modified.
                if (_appendSignature != value)
                {
                    RaiseDataMemberChanging("AppendSignature");
                    ValidateProperty("AppendSignature", value);
                    _appendSignature = value;
                    RaiseDataMemberChanged("AppendSignature");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public string Body
        {
            get { return _body; }
            set
            {
                // String comparison is by value, so assigning an equal but distinct string is a
                // no-op.
                if (_body != value)
                {
                    RaiseDataMemberChanging("Body");
                    ValidateProperty("Body", value);
                    _body = value;
                    RaiseDataMemberChanged("Body");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? CompanyId
        {
            get { return _companyId; }
            set
            {
                // For nullable ints, null equals null but null differs from 5, so clearing a set
                // id counts as a change.
                if (_companyId != value)
                {
                    RaiseDataMemberChanging("CompanyId");
                    ValidateProperty("CompanyId", value);
                    _companyId = value;
                    RaiseDataMemberChanged("CompanyId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ReferenceType
        {
            get { return _referenceType; }
            set
            {
                if (_referenceType != value)
                {
                    RaiseDataMemberChanging("ReferenceType");
                    ValidateProperty("ReferenceType", value);
                    _referenceType = value;
                    RaiseDataMemberChanged("ReferenceType");
                }
            }
        }

        [ConcurrencyCheck]
        [StringLength(255)]
        [DataMember]
        [RoundtripOriginal]
        public string Subject
        {
            get { return _subject; }
            set
            {
                if (_subject != value)
                {
                    RaiseDataMemberChanging("Subject");
                    ValidateProperty("Subject", value);
                    _subject = value;
                    RaiseDataMemberChanged("Subject");
                }
            }
        }

        /// <summary>
        /// Store-generated key that is editable only as an initial value.
        /// </summary>
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        public int TemplateId
        {
            get { return _templateId; }
            set
            {
                if (_templateId != value)
                {
                    // The key skips the data-member changing and changed notices and only raises a
                    // plain property change.
                    ValidateProperty("TemplateId", value);
                    _templateId = value;
                    RaisePropertyChanged("TemplateId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [Required]
        [StringLength(255)]
        [ConcurrencyCheck]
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

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? UserId
        {
            get { return _userId; }
            set
            {
                if (_userId != value)
                {
                    RaiseDataMemberChanging("UserId");
                    ValidateProperty("UserId", value);
                    _userId = value;
                    RaiseDataMemberChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Identity is the template id, so two instances with the same id are treated as one entity
        /// in an entity set.
        /// </summary>
        public override object GetIdentity()
        {
            return _templateId;
        }
    }
}
