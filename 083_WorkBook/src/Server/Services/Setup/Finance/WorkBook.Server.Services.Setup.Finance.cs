/*
 * Client-side RIA Services entity for a payment mode tied to a company id, with an integer key
 * assigned by the database, a required number of at most 20 characters, a required name of at most
 * 255 and an active flag. Every data-member setter follows the same order: skip an equal value,
 * raise the changing notification, validate against the property's attributes, store, then raise
 * the changed notification. The ConcurrencyCheck and RoundtripOriginal attributes on every
 * property send original values back with updates, so the server can detect concurrent edits.
 * GetIdentity and ToString read the backing fields directly and do no validation.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class PayModeDb : System.ServiceModel.DomainServices.Client.Entity {
        private string DbPayModeNameField;
        
        private string DbPayModeNoField;
        
        private bool IsActiveField;
        
        private int CompIdField;
        
        private int DbPayModeIdField;
        
        /// <summary>
        /// CompId has no Required or range attribute, so zero or a negative id passes validation
        /// like any other int.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this.CompIdField;
            }
            set {
                if ((this.CompIdField != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this.CompIdField = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string DbPayModeName {
            get {
                return this.DbPayModeNameField;
            }
            set {
                // A null or over-length name is still offered to ValidateProperty, because the
                // equality check only filters out unchanged values.
                if ((this.DbPayModeNameField != value)) {
                    this.RaiseDataMemberChanging("DbPayModeName");
                    this.ValidateProperty("DbPayModeName", value);
                    this.DbPayModeNameField = value;
                    this.RaiseDataMemberChanged("DbPayModeName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string DbPayModeNo {
            get {
                return this.DbPayModeNoField;
            }
            set {
                if ((this.DbPayModeNoField != value)) {
                    this.RaiseDataMemberChanging("DbPayModeNo");
                    this.ValidateProperty("DbPayModeNo", value);
                    this.DbPayModeNoField = value;
                    this.RaiseDataMemberChanged("DbPayModeNo");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            // A new instance reports false until the flag is set, because the backing field has no
            // initializer.
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this.IsActiveField = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DbPayModeId {
            get {
                return this.DbPayModeIdField;
            }
            set {
                // The key raises only a plain property change, not the data-member pair.
                // Editable(false, AllowInitialValue=true) allows only its first assignment.
                if ((this.DbPayModeIdField != value)) {
                    this.ValidateProperty("DbPayModeId", value);
                    this.DbPayModeIdField = value;
                    this.RaisePropertyChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an object, so two instances with the same DbPayModeId report
        /// equal identities. A new instance reports 0, the int default, until a key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this.DbPayModeIdField;
        }
        
        public override string ToString() {
            // Produces "number - name", for example "CHQ" and "Cheque" give "CHQ - Cheque". Null
            // parts concatenate as empty strings.
            return (DbPayModeNo + (" - " + DbPayModeName));
        }
    }
}
