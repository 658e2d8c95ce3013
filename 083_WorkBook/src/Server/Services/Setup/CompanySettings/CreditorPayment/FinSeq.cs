namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;
    
    
    /// <summary>
    /// The 'FinSeq' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'FinSeq' entity type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettin" +
        "gs.CreditorPayment")]
    public sealed partial class FinSeq : Entity
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FinSeq class.
        /// </summary>
        public FinSeq()
        {
            // Runs any partial OnCreated body. With no body supplied the call is compiled away.
            this.OnCreated();
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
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
                // An unchanged value raises no change, validation or hook.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    // Raised before validation and assignment so the original value is captured
                    // for the concurrency-checked round trip.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private int _compId;
        
        /// <summary>
        /// Gets or sets the 'FinSeqId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FinSeqId
        {
            get
            {
                return this._finSeqId;
            }
            set
            {
                // Equal values are ignored, so no notification is raised.
                if ((this._finSeqId != value))
                {
                    this.OnFinSeqIdChanging(value);
                    // Validation enforces the Editable(false, AllowInitialValue=true) rule, so
                    // only the first assignment is accepted.
                    this.ValidateProperty("FinSeqId", value);
                    this._finSeqId = value;
                    // Raises only a property change, not a data-member change, so assigning the
                    // key is not tracked as an edit.
                    this.RaisePropertyChanged("FinSeqId");
                    this.OnFinSeqIdChanged();
                }
            }
        }
        /// <summary>
        /// Stays 0 on new instances until the server returns the generated identity.
        /// </summary>
        private int _finSeqId;
        
        /// <summary>
        /// Gets or sets the 'SeqName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string SeqName
        {
            get
            {
                return this._seqName;
            }
            set
            {
                if ((this._seqName != value))
                {
                    this.OnSeqNameChanging(value);
                    this.RaiseDataMemberChanging("SeqName");
                    // Enforces Required and the 255-character limit. On failure the old name stays
                    // in place.
                    this.ValidateProperty("SeqName", value);
                    this._seqName = value;
                    this.RaiseDataMemberChanged("SeqName");
                    this.OnSeqNameChanged();
                }
            }
        }
        private string _seqName;
        
        #endregion

        #region IIdentifiable Members

        /// <summary>
        /// Returns the value of the identity of this <see cref="FinSeq"/> instance.
        /// </summary>
        /// <returns>The value of the identity of this <see cref="FinSeq"/> instance.</returns>
        public override object GetIdentity()
        {
            // Boxed key used to identify the instance. Unsaved instances all report 0.
            return this._finSeqId;
        }

        #endregion
        
        #region ToString()

        /// <summary>
        /// Returns a textual representation of this <see cref="FinSeq"/> instance.
        /// </summary>
        /// <returns>A textual representation of this <see cref="FinSeq"/> instance.</returns>
        public override string ToString()
        {
            // Shows the sequence name. SeqName is required but can still be null before a value is
            // set.
            return this.SeqName;
        }

        #endregion
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the <see cref="CompId"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCompIdChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="CompId"/> property has changed.
        /// </summary>
        partial void OnCompIdChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="FinSeqId"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnFinSeqIdChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="FinSeqId"/> property has changed.
        /// </summary>
        partial void OnFinSeqIdChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="SeqName"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnSeqNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="SeqName"/> property has changed.
        /// </summary>
        partial void OnSeqNameChanged();
        #endregion
    }
}
