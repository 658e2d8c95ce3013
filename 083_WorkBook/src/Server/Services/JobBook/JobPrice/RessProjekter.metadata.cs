/*
 * Adds the RessID member to the RessProjekter entity; its setter ignores unchanged values and
 * otherwise surrounds the store with the changing hook, change notice and validation before it,
 * and the changed notice and hook after it.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    public sealed partial class RessProjekter {
        
        #region Properties

        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // Equal values return early, so no hooks, notices or validation run.
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    // If validation throws, the assignment below is skipped and the old value
                    // stays.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        #endregion
    }
}
