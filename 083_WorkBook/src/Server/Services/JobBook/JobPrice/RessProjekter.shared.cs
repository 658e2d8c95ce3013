namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class RessProjekter : Entity {
        private int _projektID;
        private int _ressID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessProjekter"/> class.
        /// </summary>
        public RessProjekter() {
            // Runs the optional creation hook. Both the hook and this call are removed when no
            // other part of the class implements it.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                // The guard keeps the change from being recorded when the value is the same.
                // Setting the same key again leaves the entity unchanged.
                if ((this._projektID != value)) {
                    this.OnProjektIDChanging(value);
                    // Validation comes before the field is assigned. Because of Editable(false,
                    // AllowInitialValue=true), a change after the initial value can be rejected
                    // here, which keeps the stored key.
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    // Raises a plain notification rather than RaiseDataMemberChanging/Changed,
                    // because the key is not meant to be edited once it is set.
                    this.RaisePropertyChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }

        /// <summary>
        /// Returns the value of the key for the entity. This is used within the Entity
        /// infrastructure to uniquely identify an entity instance.
        /// </summary>
        /// <returns>Current key for the instance.</returns>
        public override object GetIdentity() {
            // Identity is ProjektID alone, and RessID is not part of it. If two entries have the
            // same project, the entity set treats them as one entity. For example, the pairs
            // (ProjektID 5, RessID 1) and (ProjektID 5, RessID 2) collapse into a single entity.
            return this._projektID;
        }
        
        
        /// <summary>
        /// Called during construction.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Invoked whenever the 'ProjektID' value is about to be changed.
        /// </summary>
        /// <param name="newValue">The pending new value for the property.</param>
        partial void OnProjektIDChanging(int newValue);

        /// <summary>
        /// Invoked whenever the 'ProjektID' value has been changed.
        /// </summary>
        partial void OnProjektIDChanged();

        /// <summary>
        /// Invoked whenever the 'RessID' value is about to be changed.
        /// </summary>
        /// <param name="newValue">The pending new value for the property.</param>
        partial void OnRessIDChanging(int newValue);

        /// <summary>
        /// Invoked whenever the 'RessID' value has been changed.
        /// </summary>
        partial void OnRessIDChanged();
    }
}
