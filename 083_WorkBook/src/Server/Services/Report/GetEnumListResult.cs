/*
 * Holds one result row as a client-side WCF RIA Services entity keyed by the nullable EnumVal,
 * with three length-limited text properties. Each setter ignores equal values and otherwise
 * validates, raises the changing notice, stores and raises the changed notice through the Entity
 * base class.
 */
namespace WorkBook.Server.Services.Report {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed class GetEnumListResult : Entity {
        
        private string _enumDesc;
        
        private string _enumName;
        
        private System.Nullable<int> _enumVal;
        
        private string _imageName;
        
        /// <summary>
        /// The length attributes cap EnumDesc and EnumName at 255 characters and ImageName at 128,
        /// so a 200-character value passes for the first two and fails for ImageName.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string EnumDesc {
            get {
                return this._enumDesc;
            }
            set {
                if ((this._enumDesc != value)) {
                    this.ValidateProperty("EnumDesc", value);
                    this.RaiseDataMemberChanging("EnumDesc");
                    this._enumDesc = value;
                    this.RaiseDataMemberChanged("EnumDesc");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string EnumName {
            get {
                return this._enumName;
            }
            set {
                if ((this._enumName != value)) {
                    this.ValidateProperty("EnumName", value);
                    this.RaiseDataMemberChanging("EnumName");
                    this._enumName = value;
                    this.RaiseDataMemberChanged("EnumName");
                }
            }
        }
        
        /// <summary>
        /// The key is a nullable int, so a row can carry no key value at all, which a plain int key
        /// could not.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        public System.Nullable<int> EnumVal {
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
        
        [DataMemberAttribute()]
        [StringLengthAttribute(128)]
        public string ImageName {
            get {
                return this._imageName;
            }
            set {
                if ((this._imageName != value)) {
                    this.ValidateProperty("ImageName", value);
                    this.RaiseDataMemberChanging("ImageName");
                    this._imageName = value;
                    this.RaiseDataMemberChanged("ImageName");
                }
            }
        }
        
        /// <summary>
        /// Boxing a Nullable&lt;int&gt; that holds no value yields a null reference, so when
        /// EnumVal is null this returns null; with EnumVal 3 it returns a boxed 3.
        /// </summary>
        public override object GetIdentity() {
            return _enumVal;
        }
    }

}
