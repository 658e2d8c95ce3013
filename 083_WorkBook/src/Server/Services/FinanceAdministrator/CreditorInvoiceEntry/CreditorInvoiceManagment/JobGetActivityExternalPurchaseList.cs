namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobGetActivityExternalPurchaseList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class JobGetActivityExternalPurchaseList : Entity
    {
        
        private string _actText;
        private int _aId;

        /// <summary>
        /// Required means null fails validation in the setter before it is stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string ActText
        {
            get
            {
                return this._actText;
            }
            set
            {
                if ((this._actText != value))
                {
                    this.OnActTextChanging(value);
                    this.RaiseDataMemberChanging("ActText");
                    this.ValidateProperty("ActText", value);
                    this._actText = value;
                    this.RaiseDataMemberChanged("ActText");
                    this.OnActTextChanged();
                }
            }
        }

        /// <summary>
        /// The key is fixed after creation. Its original value is round-tripped for the concurrency
        /// check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // Setting an unchanged key is a no-op.
                if ((this._aId != value))
                {
                    this.OnAIdChanging(value);
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaisePropertyChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="int"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // Activities are tracked by AId alone.
            return this.AId;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnActTextChanging(string value);
        partial void OnActTextChanged();
        partial void OnAIdChanging(int value);
        partial void OnAIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobGetActivityExternalPurchaseList"/> class.
        /// </summary>
        public JobGetActivityExternalPurchaseList()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Returns a string representation for this <see cref="JobGetActivityExternalPurchaseList"/> instance.
        /// </summary>
        public override string ToString()
        {
            // Returns an empty string when ActText is null, so display bindings get text even
            // before a value is set.
            return this.ActText == null ? string.Empty : this.ActText;
        }
    }
}
