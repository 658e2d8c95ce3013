/*
 * Holds one value and description pair as a client-side WCF RIA Services entity keyed by EnumVal,
 * with both setters skipping equal values and otherwise validating and raising change notices
 * through the Entity base class.
 */
namespace WorkBook.Server.Services.Setup {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class EnumTableResult1 : Entity {
        
        private string _enumDescr;
        
        private int _enumVal;
        
        /// <summary>
        /// EnumDescr has no length attribute, so validation applies no limit to it.
        /// </summary>
        [DataMemberAttribute()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.ValidateProperty("EnumDescr", value);
                    this.RaiseDataMemberChanging("EnumDescr");
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this.RaiseDataMemberChanging("EnumVal");
                    this._enumVal = value;
                    this.RaiseDataMemberChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// The key is a plain int, so the returned identity is never null; it is 0 until EnumVal is
        /// set.
        /// </summary>
        public override object GetIdentity() {
            return _enumVal;
        }
    }

}
