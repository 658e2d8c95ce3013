namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Реализует класс свойства ошибки для диагностики ошибки.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class Error : Entity
    {
        /// <summary>
        /// The message must be non-empty, but it has no length limit on the client.
        /// </summary>
        private string _errorMsg;
        private int _id;

        /// <summary>
        /// Initializes a new instance of the <see cref="Error" /> class.
        /// </summary>
        public Error()
        {
        }

        /// <summary>
        /// Gets or sets the error MSG.
        /// </summary>
        /// <value>
        /// The error MSG.
        /// </value>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ErrorMsg
        {
            get
            {
                return _errorMsg;
            }
            set
            {
                if ((_errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    // Required rejects a null or empty message before it is stored.
                    this.ValidateProperty("ErrorMsg", value);
                    _errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The id.</value>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key is set once; later changes fail the Editable(false) validation.
                if ((_id != value))
                {
                    // The key skips the changing notification, so its original value is never
                    // captured separately.
                    this.ValidateProperty("Id", value);
                    _id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }


        /// <summary>
        /// Retrieves the unique identity of this instance.
        /// </summary>
        /// <returns>The identity of this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the message id, not the text, so two errors with equal messages stay
            // distinct.
            return _id;
        }
    }
}
