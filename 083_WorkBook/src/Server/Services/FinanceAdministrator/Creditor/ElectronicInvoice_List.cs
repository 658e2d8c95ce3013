namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed partial class ElectronicInvoice_List : Entity
    {
        /// <summary>
        /// The key is nullable, so an entity can exist before an id is assigned.
        /// </summary>
        private long? _id;
        private string _name;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ElectronicInvoice_List()
        {
        }

        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public long? ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // For a nullable long, comparing null with null counts as equal, so setting null
                // twice raises nothing.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [StringLength(4000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    // Name has no Required attribute, so null passes; only lengths over 4000 fail.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked when the value of the Name property is changing.
        /// </summary>
        partial void OnNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the Name property has changed.
        /// </summary>
        partial void OnNameChanged();
        #endregion
        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance.
        /// </summary>
        /// <returns>
        /// A value that uniquely identifies the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Returns the nullable id as an object, which is null while no id has been set.
            return this._id;
        }
        #endregion
        #region object overrides

        /// <summary>
        /// Returns a human-readable representation of this object.
        /// </summary>
        /// <returns>
        /// A human-readable representation of this object.
        /// </returns>
        public override string ToString()
        {
            // Returns Name as it is, including null, unlike the types that fall back to an empty
            // string.
            return Name;
        }
        #endregion
    }
}
