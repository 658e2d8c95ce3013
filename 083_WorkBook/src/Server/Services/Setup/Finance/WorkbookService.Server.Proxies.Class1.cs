/*
 * Client-side entity for one VAT return code, which WCF RIA Services serializes by data contract
 * and tracks for change. Each property setter follows the same order: it leaves an equal value
 * alone, announces the change, validates the new value against the property's attributes, stores
 * it and then signals the change. Id serves as both the key and the identity the entity framework
 * uses to match instances. ToString renders the code with a sign prefix taken from ReverseSign.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Setup.Finance {
    /// <summary>
    /// Holds the VAT return codes available within the system
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class VATReturnCode : Entity {
        /// <summary>
        /// Backing fields are written only through the property setters, so every change passes
        /// validation and notification.
        /// </summary>
        private string _code;
        private string _description;
        private int _id;
        private bool _reverseSign;

        public VATReturnCode() {
        }

        /// <summary>
        /// The Unique code
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string Code {
            get {
                return this._code;
            }
            set {
                // An equal value returns early, so no change event fires and the entity is not
                // marked modified.
                if ((this._code != value)) {
                    this.RaiseDataMemberChanging("Code");
                    // Validation runs before the assignment, so a value that fails the Required or
                    // StringLength(50) rules is not stored.
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                }
            }
        }
        
        /// <summary>
        /// Free format description
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Unique Id assigned by the system
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Unlike the other setters, this one raises only a property-changed notice and no
                // data-member change events.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// If set the sign on this code is reversed before updating nominals
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ReverseSign {
            get {
                return this._reverseSign;
            }
            set {
                if ((this._reverseSign != value)) {
                    this.RaiseDataMemberChanging("ReverseSign");
                    this.ValidateProperty("ReverseSign", value);
                    this._reverseSign = value;
                    this.RaiseDataMemberChanged("ReverseSign");
                }
            }
        }

        /// <summary>
        /// Returns the key field, so two instances with the same Id count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }

        /// <summary>
        /// For example, ReverseSign true with Code "A1" gives "-A1", and false gives "+A1".
        /// </summary>
        public override string ToString() {
            return (this.ReverseSign ? "-" : "+") + this.Code;
        }
    }
}
