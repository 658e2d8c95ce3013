/*
 * Client-side entity with a blocked flag, the codes Cd and ExtDispCode, a description and the
 * integer key CurrId. Each setter ignores a value equal to the current one. Otherwise it calls its
 * partial Changing hook, validates the value against the property's attributes, stores it and
 * calls its Changed hook. Non-key setters wrap these steps in RaiseDataMemberChanging and
 * RaiseDataMemberChanged, while the CurrId setter raises only RaisePropertyChanged. GetIdentity
 * returns CurrId alone.
 */
namespace WorkBook.Server.Services {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Curr' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class Curr : Entity {
        
        private bool _blocked;
        
        private string _cd;
        
        private int _currId;
        
        private string _descr;
        
        private string _extDispCode;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Under C# rules, a partial method with no implementing part is removed along with every
        /// call to it, so these hooks do nothing until another part of the class defines them.
        /// </summary>
        partial void OnBlockedChanging(bool value);
        partial void OnBlockedChanged();
        partial void OnCdChanging(string value);
        partial void OnCdChanged();
        partial void OnCurrIdChanging(int value);
        partial void OnCurrIdChanged();
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        partial void OnExtDispCodeChanging(string value);
        partial void OnExtDispCodeChanged();

        #endregion
        
        /// <summary>
        /// Every property here carries RoundtripOriginal and ConcurrencyCheck, so its original
        /// value is sent back with updates and takes part in the concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Blocked {
            get {
                return this._blocked;
            }
            set {
                if ((this._blocked != value)) {
                    this.OnBlockedChanging(value);
                    this.RaiseDataMemberChanging("Blocked");
                    this.ValidateProperty("Blocked", value);
                    this._blocked = value;
                    this.RaiseDataMemberChanged("Blocked");
                    this.OnBlockedChanged();
                }
            }
        }
        
        /// <summary>
        /// Cd is required and limited to 10 characters, so null, an empty string or an 11-character
        /// value fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Cd {
            get {
                return this._cd;
            }
            set {
                if ((this._cd != value)) {
                    this.OnCdChanging(value);
                    this.RaiseDataMemberChanging("Cd");
                    // Validation comes before the assignment, so a rejected value leaves _cd
                    // unchanged, and neither the changed notification nor the Changed hook
                    // follows.
                    this.ValidateProperty("Cd", value);
                    this._cd = value;
                    this.RaiseDataMemberChanged("Cd");
                    this.OnCdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrId {
            get {
                return this._currId;
            }
            set {
                // Editable(false, AllowInitialValue=true) lets the key take an initial value but
                // not later edits. Its setter skips the data-member changing/changed pair used by
                // the other properties.
                if ((this._currId != value)) {
                    this.OnCurrIdChanging(value);
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaisePropertyChanged("CurrId");
                    this.OnCurrIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Descr is required and limited to 250 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.OnDescrChanging(value);
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike Cd, ExtDispCode may be null or empty; only its length of at most 10 is checked.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExtDispCode {
            get {
                return this._extDispCode;
            }
            set {
                if ((this._extDispCode != value)) {
                    this.OnExtDispCodeChanging(value);
                    this.RaiseDataMemberChanging("ExtDispCode");
                    this.ValidateProperty("ExtDispCode", value);
                    this._extDispCode = value;
                    this.RaiseDataMemberChanged("ExtDispCode");
                    this.OnExtDispCodeChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the Curr object.
        /// </summary>
        /// <returns>An object instance that contains the key property values.</returns>
        public override object GetIdentity() {
            // The identity is the single key value, so two instances with equal CurrId give the
            // same identity.
            return this._currId;
        }
    }
}
