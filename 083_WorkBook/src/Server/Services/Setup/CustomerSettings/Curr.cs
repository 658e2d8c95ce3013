/*
 * Holds one customer-settings record as a client-side RIA Services entity, with five private
 * fields behind five properties. Each setter returns early when the new value equals the stored
 * one. Four setters wrap ValidateProperty and the assignment between RaiseDataMemberChanging and
 * RaiseDataMemberChanged, so the change is tracked and checked before the field moves. CurrId is
 * the key, and GetIdentity returns it as the entity's identity.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'Curr' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettin" +
        "gs")]
    public sealed class Curr : Entity {
        
        private bool _blocked;
        
        private string _cd;
        
        private int _currId;
        
        private string _descr;
        
        private string _extDispCode;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Curr"/> class.
        /// </summary>
        public Curr() {
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Blocked {
            get {
                return this._blocked;
            }
            set {
                // Equal values skip all work, so reassigning the same value raises no events and
                // runs no validation; strings compare by value, so null and an empty string still
                // count as different.
                if ((this._blocked != value)) {
                    this.RaiseDataMemberChanging("Blocked");
                    // ValidateProperty checks the property's attributes before the assignment; if
                    // it throws, the field keeps its old value.
                    this.ValidateProperty("Blocked", value);
                    this._blocked = value;
                    this.RaiseDataMemberChanged("Blocked");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(10)]
        public string Cd {
            get {
                return this._cd;
            }
            set {
                if ((this._cd != value)) {
                    this.RaiseDataMemberChanging("Cd");
                    this.ValidateProperty("Cd", value);
                    this._cd = value;
                    this.RaiseDataMemberChanged("Cd");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CurrId {
            get {
                return this._currId;
            }
            set {
                if ((this._currId != value)) {
                    // Unlike the other setters, the key setter raises only PropertyChanged, with
                    // no changing and changed pair around the assignment.
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaisePropertyChanged("CurrId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ExtDispCode {
            get {
                return this._extDispCode;
            }
            set {
                if ((this._extDispCode != value)) {
                    this.RaiseDataMemberChanging("ExtDispCode");
                    this.ValidateProperty("ExtDispCode", value);
                    this._extDispCode = value;
                    this.RaiseDataMemberChanged("ExtDispCode");
                }
            }
        }
        
        /// <summary>
        /// Returns the key for this <see cref="Curr"/>
        /// </summary>
        /// <returns>The key for this <see cref="Curr"/></returns>
        public override object GetIdentity() {
            // The boxed _currId is the identity, so two instances with the same CurrId count as
            // the same entity.
            return this._currId;
        }
    }
}
