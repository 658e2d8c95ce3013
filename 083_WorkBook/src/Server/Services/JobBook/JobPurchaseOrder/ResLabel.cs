/*
 * Defines a client-side entity that holds a resource id and three label strings, and relies on the
 * domain Entity base class for change tracking. Each string setter follows the same steps: ignore
 * an equal value, announce the change, validate against the property's attributes, store it, then
 * announce completion. All four members are marked for concurrency checks and round-tripping of
 * original values, and ResId alone forms the identity.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the ResLabel entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseO" +
        "rder")]
    public sealed class ResLabel : Entity
    {
        
        /// <summary>
        /// In the shown code only the property setters write these fields, so every write passes
        /// through validation and the change notifications.
        /// </summary>
        private string _contact;
        
        private string _label;
        
        private string _labelWithContact;
        
        private int _resId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResLabel"/> class.
        /// </summary>
        public ResLabel()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Contact' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                // String != compares by value, so assigning an equal string returns early with no
                // events, no validation and no change-tracking entry.
                if ((this._contact != value))
                {
                    // Changing is raised before the field moves so the base Entity sees the state
                    // before the edit; validation then checks the new value against attributes
                    // such as the 255-character limit, and only afterwards is it stored.
                    this.RaiseDataMemberChanging("Contact");
                    this.ValidateProperty("Contact", value);
                    this._contact = value;
                    this.RaiseDataMemberChanged("Contact");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Label' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1224)]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                if ((this._label != value))
                {
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LabelWithContact' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1488)]
        public string LabelWithContact
        {
            get
            {
                return this._labelWithContact;
            }
            set
            {
                if ((this._labelWithContact != value))
                {
                    this.RaiseDataMemberChanging("LabelWithContact");
                    this.ValidateProperty("LabelWithContact", value);
                    this._labelWithContact = value;
                    this.RaiseDataMemberChanged("LabelWithContact");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    // The key setter leaves out the data-member changing and changed calls and
                    // raises only PropertyChanged; Editable(false, AllowInitialValue=true) allows
                    // an initial value but no later edits.
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The id that identifies the current entity.</returns>
        public override object GetIdentity()
        {
            // The boxed ResId is the whole identity, so two ResLabel instances with ResId 12 both
            // resolve to identity 12, whatever their label text.
            return this._resId;
        }
    }
}
