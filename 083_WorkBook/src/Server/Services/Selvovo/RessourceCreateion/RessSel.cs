/*
 * Holds one RessSel record as a client-side RIA Services entity: an integer key SelID, a Required
 * SelNavn of up to 250 characters and an AktivFlg bool. Setters ignore unchanged values. The data
 * setters wrap the write in change tracking and validation, while the key setter validates and
 * raises plain PropertyChanged. GetIdentity exposes SelID, and ToString shows SelNavn.
 */
namespace WorkBook.Server.Services.Selvovo.RessourceCreateion {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'RessSel' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion" +
        "")]
    public sealed partial class RessSel : Entity {
        
        /// <summary>
        /// Defaults until set or loaded: false for AktivFlg, 0 for SelID and null for SelNavn.
        /// </summary>
        private bool _aktivFlg;
        
        private int _selID;
        
        private string _selNavn;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessSel"/> class.
        /// </summary>
        public RessSel() {
            this.OnCreated();
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnAktivFlgChanging(bool value);
        partial void OnAktivFlgChanged();
        partial void OnSelIDChanging(int value);
        partial void OnSelIDChanged();
        partial void OnSelNavnChanging(string value);
        partial void OnSelNavnChanged();

        #endregion
        
        /// <summary>
        /// The attributes are listed in a different order from the other keys but mean the same
        /// thing: one initial value, then not editable. No DatabaseGenerated attribute is present
        /// on this key.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    // The key is validated before the Changing hook sees it, and the write is not
                    // wrapped in data-member change tracking.
                    this.ValidateProperty("SelID", value);
                    this.OnSelIDChanging(value);
                    this._selID = value;
                    this.RaisePropertyChanged("SelID");
                    this.OnSelIDChanged();
                }
            }
        }
        
        /// <summary>
        /// SelNavn must be non-empty and at most 250 characters, so a 251-character name fails
        /// validation.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                if ((this._selNavn != value)) {
                    this.OnSelNavnChanging(value);
                    // Tracking starts before validation and the write, so the state from before
                    // this change is what the framework can capture as the original.
                    this.RaiseDataMemberChanging("SelNavn");
                    this.ValidateProperty("SelNavn", value);
                    this._selNavn = value;
                    this.RaiseDataMemberChanged("SelNavn");
                    this.OnSelNavnChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool AktivFlg {
            get {
                return this._aktivFlg;
            }
            set {
                // Assigning the flag its current value returns early without events or hooks.
                if ((this._aktivFlg != value)) {
                    this.OnAktivFlgChanging(value);
                    this.RaiseDataMemberChanging("AktivFlg");
                    this.ValidateProperty("AktivFlg", value);
                    this._aktivFlg = value;
                    this.RaiseDataMemberChanged("AktivFlg");
                    this.OnAktivFlgChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed SelID.
            return _selID;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // Calls ToString on the string SelNavn, which yields the same text.
            return this.SelNavn.ToString();
        }
    }
}
