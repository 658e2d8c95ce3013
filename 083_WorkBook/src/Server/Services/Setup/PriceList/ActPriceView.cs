/*
 * Client-side RIA Services entity keyed by a single byte, ActPriceId, with a name, an active flag
 * and a default flag. Each data setter returns early on an unchanged value, then raises the
 * changing notification, validates, stores and raises the changed notification. ActPricelists
 * holds the ActPricelist lines whose ActPriceID matches this key. Its attach and detach callbacks
 * set or clear each line's ActPriceView, and that setter on the line copies the key and keeps both
 * ends of the link in step.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Setup.PriceList
{
    /// <summary>
    /// The 'ActPriceView' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class ActPriceView : Entity
    {
        private bool _actPriceActiv;
        
        private bool _actPriceDefault;
        
        /// <summary>
        /// Key value; as a byte it ranges from 0 to 255, and GetIdentity returns it boxed.
        /// </summary>
        private byte _actPriceId;
        
        /// <summary>
        /// Created on the first read of ActPricelists and never reset afterwards in this class.
        /// </summary>
        private EntityCollection<ActPricelist> _actPricelists;
        
        private string _actPriceName;

        #region Extensibility
        
        #endregion

        /// <summary>
        /// Gets or sets the 'ActPriceActiv' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActPriceActiv
        {
            get
            {
                return this._actPriceActiv;
            }
            set
            {
                // Assigning the current value again returns here, so no validation or notification
                // happens.
                if ((this._actPriceActiv != value))
                {
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the new value is stored.
                    this.RaiseDataMemberChanging("ActPriceActiv");
                    this.ValidateProperty("ActPriceActiv", value);
                    this._actPriceActiv = value;
                    this.RaiseDataMemberChanged("ActPriceActiv");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActPriceDefault' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActPriceDefault
        {
            get
            {
                return this._actPriceDefault;
            }
            set
            {
                if ((this._actPriceDefault != value))
                {
                    this.RaiseDataMemberChanging("ActPriceDefault");
                    this.ValidateProperty("ActPriceDefault", value);
                    this._actPriceDefault = value;
                    this.RaiseDataMemberChanged("ActPriceDefault");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActPriceId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public byte ActPriceId
        {
            get
            {
                return this._actPriceId;
            }
            set
            {
                // Unlike the other setters, the key setter raises only RaisePropertyChanged and
                // skips the changing/changed data member pair. Editable(false,
                // AllowInitialValue=true) permits an initial value but no later edit.
                if ((this._actPriceId != value))
                {
                    this.ValidateProperty("ActPriceId", value);
                    this._actPriceId = value;
                    this.RaisePropertyChanged("ActPriceId");
                }
            }
        }

        /// <summary>
        /// Gets the 'ActPricelists' association.
        /// </summary>
        [Association("ActPriceView_ActPricelist", "ActPriceId", "ActPriceID")]
        public EntityCollection<ActPricelist> ActPricelists
        {
            get
            {
                if ((this._actPricelists == null))
                {
                    // Membership is decided by FilterActPricelists, and the attach and detach
                    // callbacks set or clear each line's back reference.
                    this._actPricelists = new EntityCollection<ActPricelist>(this, "ActPricelists", this.FilterActPricelists, this.AttachActPricelists, this.DetachActPricelists);
                }
                return this._actPricelists;
            }
        }

        /// <summary>
        /// Gets or sets the 'ActPriceName' value.
        /// </summary>
        [RoundtripOriginal()]
        [Required()]
        [StringLength(100)]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public string ActPriceName
        {
            get
            {
                return this._actPriceName;
            }
            set
            {
                // String != compares contents, so an equal string held in a different instance is
                // not treated as a change.
                if ((this._actPriceName != value))
                {
                    this.RaiseDataMemberChanging("ActPriceName");
                    // Checks the value against Required and StringLength(100) before it is stored.
                    this.ValidateProperty("ActPriceName", value);
                    this._actPriceName = value;
                    this.RaiseDataMemberChanged("ActPriceName");
                }
            }
        }

        /// <summary>
        /// Computed a key value to use as identity.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity()
        {
            // Identity is the byte key alone, so two instances with ActPriceId 4 share identity 4.
            return this._actPriceId;
        }
        
        private void AttachActPricelists(ActPricelist entity)
        {
            // Assigning the line's ActPriceView copies this view's ActPriceId into the line's
            // ActPriceID.
            entity.ActPriceView = this;
        }
        
        private void DetachActPricelists(ActPricelist entity)
        {
            // Clearing the reference resets the line's ActPriceID to 0, the default byte.
            entity.ActPriceView = null;
        }
        
        private bool FilterActPricelists(ActPricelist entity)
        {
            // A line belongs here when its ActPriceID equals this ActPriceId, for example 7 and 7.
            return (entity.ActPriceID == this.ActPriceId);
        }
    }
}
