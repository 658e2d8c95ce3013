/*
 * Defines a small client-side entity holding a group name and its key. GroupName is a tracked data
 * member whose setter raises the changing/changed pair around validation. ItemGroupId is the
 * database-generated key that GetIdentity returns, and ToString yields the name.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'SubsItemGroup' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Subscription.Setup")]
    public sealed class SubsItemGroup : Entity {
        
        private string _groupName;
        
        /// <summary>
        /// Starts at 0 on a new instance, and the Editable attribute on ItemGroupId allows only an
        /// initial assignment.
        /// </summary>
        private int _itemGroupId;

        
        /// <summary>
        /// Validation rejects null, empty or whitespace-only names and names over 128 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string GroupName {
            get {
                return this._groupName;
            }
            set {
                if ((this._groupName != value)) {
                    this.RaiseDataMemberChanging("GroupName");
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ItemGroupId {
            get {
                return this._itemGroupId;
            }
            set {
                if ((this._itemGroupId != value)) {
                    // The key setter raises only PropertyChanged, skipping the data-member
                    // changing/changed calls used by GroupName.
                    this.ValidateProperty("ItemGroupId", value);
                    this._itemGroupId = value;
                    this.RaisePropertyChanged("ItemGroupId");
                }
            }
        }
        public override object GetIdentity() {
            return this._itemGroupId;
        }

        /// <summary>
        /// Any text formatting of the entity shows the group name. The result is null while
        /// GroupName is unset.
        /// </summary>
        public override string ToString() {
            return this.GroupName;
        }
    }
}
