/*
 * Holds one menu record as a client-side WCF RIA Services entity keyed by MenuId, with every
 * property setter running validation and change notices through the Entity base class. Equal
 * assignments are ignored; otherwise the value is validated, the changing notice raised, the field
 * stored and the changed notice raised. Only MenuName carries a validation rule, and GetIdentity
 * returns the key so the base class can tell instances apart.
 */
namespace WorkBook.Server.Services.Menu {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The serializer matches data by this namespace plus member names, so both must stay as they
    /// are for values to map.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Menu")]
    public sealed class MainMenu : Entity {
        
        /// <summary>
        /// AddResourceList and HighLightMenu are plain ints with no range attribute, so any value
        /// is accepted and 0 is the default.
        /// </summary>
        private int _addResourceList;
        
        private int _highLightMenu;
        
        private int _menuId;
        
        private string _menuName;
        
        [DataMemberAttribute()]
        public int AddResourceList {
            get {
                return this._addResourceList;
            }
            set {
                if ((this._addResourceList != value)) {
                    this.ValidateProperty("AddResourceList", value);
                    this.RaiseDataMemberChanging("AddResourceList");
                    this._addResourceList = value;
                    this.RaiseDataMemberChanged("AddResourceList");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int HighLightMenu {
            get {
                return this._highLightMenu;
            }
            set {
                if ((this._highLightMenu != value)) {
                    this.ValidateProperty("HighLightMenu", value);
                    this.RaiseDataMemberChanging("HighLightMenu");
                    this._highLightMenu = value;
                    this.RaiseDataMemberChanged("HighLightMenu");
                }
            }
        }
        
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int MenuId {
            get {
                return this._menuId;
            }
            set {
                if ((this._menuId != value)) {
                    this.ValidateProperty("MenuId", value);
                    this.RaiseDataMemberChanging("MenuId");
                    this._menuId = value;
                    this.RaiseDataMemberChanged("MenuId");
                }
            }
        }
        
        /// <summary>
        /// A 500-character limit applies at validation; null passes, since the length attribute
        /// treats null as valid.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
        public string MenuName {
            get {
                return this._menuName;
            }
            set {
                if ((this._menuName != value)) {
                    this.ValidateProperty("MenuName", value);
                    this.RaiseDataMemberChanging("MenuName");
                    this._menuName = value;
                    this.RaiseDataMemberChanged("MenuName");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key, which is 0 until MenuId is set.
        /// </summary>
        public override object GetIdentity() {
            return _menuId;
        }
    }

}
