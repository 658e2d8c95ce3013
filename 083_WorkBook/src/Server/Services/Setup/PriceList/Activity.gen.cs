namespace WorkBook.Server.Services.Setup.PriceList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'Activity' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based upon table: 'Activity'.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed partial class Activity : Entity
    {
        #region Extensibility Method Definitions
        partial void OnActivittyTextChanging(string value);
        partial void OnActivittyTextChanged();
        partial void OnActivityIdChanging(int value);
        partial void OnActivityIdChanged();
        #endregion

        /// <summary>
        /// Backing field for the 'ActivittyText' property.
        /// </summary>
        private string _activittyText;
        /// <summary>
        /// Gets or sets the 'ActivittyText' value.
        /// </summary>
        /// <remarks>
        /// Key: 'False', Required: 'False', MaximumLength: '0', Type: 'String'.
        /// </remarks>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ActivittyText
        {
            get
            {
                return this._activittyText;
            }
            set
            {
                // String comparison is by value, so assigning an equal string with a different
                // reference does not count as a change.
                if ((this._activittyText != value))
                {
                    // Hooks, change tracking and validation run in the same order as the other
                    // tracked members, and the value is stored only if validation does not throw.
                    this.OnActivittyTextChanging(value);
                    this.RaiseDataMemberChanging("ActivittyText");
                    this.ValidateProperty("ActivittyText", value);
                    this._activittyText = value;
                    this.RaiseDataMemberChanged("ActivittyText");
                    this.OnActivittyTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the 'ActivityId' property.
        /// </summary>
        private int _activityId;
        /// <summary>
        /// Gets or sets the 'ActivityId' value.
        /// </summary>
        /// <remarks>
        /// Key: 'True', Required: 'False', MaximumLength: '0', Type: 'Int32'.
        /// </remarks>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int ActivityId
        {
            get
            {
                return this._activityId;
            }
            set
            {
                // The key is editable only before it is first set, so the setter raises a plain
                // property change instead of tracking a data-member edit.
                if ((this._activityId != value))
                {
                    this.OnActivityIdChanging(value);
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaisePropertyChanged("ActivityId");
                    this.OnActivityIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the Key.
        /// </summary>
        public override object GetIdentity()
        {
            // Entities in one set are matched by ActivityId.
            return this._activityId;
        }
    }
}
