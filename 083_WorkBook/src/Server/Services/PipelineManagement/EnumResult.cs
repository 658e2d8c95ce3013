/*
 * Carries a value and its description as a RIA Services entity identified by EnumVal. EnumDescr is
 * required and goes through the data-member change events, while EnumVal is the key and can be set
 * only as an initial value.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class EnumResult : Entity {
        
        private string _enumDescr;
        
        private int _enumVal;
        
        public EnumResult() {
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                // The equality guard skips validation and events when the same string is assigned
                // again.
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                // The key setter raises only PropertyChanged, not the data-member changing and
                // changed events.
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Identity is EnumVal alone, so two instances with the same EnumVal count as one entity in
        /// an entity set.
        /// </summary>
        public override object GetIdentity() {
            return this._enumVal;
        }
    }
}
