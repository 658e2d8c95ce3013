namespace WorkBook.Server.Services.Documents
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;


    /// <summary>
    /// Represents an import mail recevier.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class MailImportReceiver : Entity
    {
        
        private string _displayName;
        
        private string _email;
        
        private EntityRef<WorkBook.Server.Services.Documents.MailImport> _mailImport;

        private int _mailImportId;

        private int _receiverType;

        private int _recordId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportReceiver"/> class.
        /// </summary>
        public MailImportReceiver()
        {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                if ((this._displayName != value))
                {
                    this.RaiseDataMemberChanging("DisplayName");
                    this.ValidateProperty("DisplayName", value);
                    this._displayName = value;
                    this.RaiseDataMemberChanged("DisplayName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        [Association("MailImport_MailImportReceiver", "MailImportId", "MailImportId", IsForeignKey=true)]
        public MailImport MailImport
        {
            get
            {
                if ((this._mailImport == null))
                {
                    this._mailImport = new EntityRef<WorkBook.Server.Services.Documents.MailImport>(this, "MailImport", this.FilterMailImport);
                }
                return this._mailImport.Entity;
            }
            set
            {
                WorkBook.Server.Services.Documents.MailImport previous = this.MailImport;
                if ((previous != value))
                {
                    this.ValidateProperty("MailImport", value);
                    if ((previous != null))
                    {
                        this._mailImport.Entity = null;
                        previous.MailImportReceivers.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.MailImportId = value.MailImportId;
                    }
                    else
                    {
                        this.MailImportId = default(int);
                    }
                    this._mailImport.Entity = value;
                    if ((value != null))
                    {
                        value.MailImportReceivers.Add(this);
                    }
                    this.RaisePropertyChanged("MailImport");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MailImportId
        {
            get
            {
                return this._mailImportId;
            }
            set
            {
                if ((this._mailImportId != value))
                {
                    this.RaiseDataMemberChanging("MailImportId");
                    this.ValidateProperty("MailImportId", value);
                    this._mailImportId = value;
                    this.RaiseDataMemberChanged("MailImportId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ReceiverType
        {
            get
            {
                return this._receiverType;
            }
            set
            {
                if ((this._receiverType != value))
                {
                    this.RaiseDataMemberChanging("ReceiverType");
                    this.ValidateProperty("ReceiverType", value);
                    this._receiverType = value;
                    this.RaiseDataMemberChanged("ReceiverType");
                }
            }
        }
        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        private bool FilterMailImport(MailImport entity)
        {
            return (entity.MailImportId == this.MailImportId);
        }

        public override object GetIdentity()
        {
            return this._recordId;
        }
    }
}
