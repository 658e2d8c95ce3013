/*
 * Client-side RIA Services entity for a payment term, with an integer key assigned by the
 * database, a required code of at most 20 characters and a required description of at most 255.
 * Each data-member setter returns early on an equal value. Otherwise it raises the changing
 * notification, validates the value against the property's attributes, stores it and then raises
 * the changed notification, so change tracking sees both sides of the edit.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class PayTerm : Entity {
        
        private string DescrField;
        
        private string PayTermCdField;
        
        private int PayTermIdField;

        [StringLength(255)]
        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string Descr {
            get {
                return this.DescrField;
            }
            set {
                // The equality check means assigning the same string again triggers no
                // notification and no validation.
                if ((this.DescrField != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this.DescrField = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        [StringLength(20)]
        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string PayTermCd {
            get {
                return this.PayTermCdField;
            }
            set {
                if ((this.PayTermCdField != value)) {
                    this.RaiseDataMemberChanging("PayTermCd");
                    this.ValidateProperty("PayTermCd", value);
                    this.PayTermCdField = value;
                    this.RaiseDataMemberChanged("PayTermCd");
                }
            }
        }
        
        [KeyAttribute()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int PayTermId {
            get {
                return this.PayTermIdField;
            }
            set {
                // Unlike the other setters, the key skips the data-member changing/changed pair
                // and raises only a plain property change. Editable(false, AllowInitialValue=true)
                // allows only its first assignment.
                if ((this.PayTermIdField != value)) {
                    this.ValidateProperty("PayTermId", value);
                    this.PayTermIdField = value;
                    this.RaisePropertyChanged("PayTermId");
                }
            }
        }
        
        public override object GetIdentity() {
            return this.PayTermIdField;
        }
        
        public override string ToString() {
            // String concatenation treats null as empty, so code "N30" with no description yields
            // "N30 - ".
            return (PayTermCd + (" - " + Descr));
        }
    }
}
