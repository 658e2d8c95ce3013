/*
 * A client-side RIA Services entity holding one conversation user group record: a generated key, a
 * group name, an HTML colour string and a resource id. Each setter ignores a value equal to the
 * current one, validates the new value against the property's attributes, stores it and then
 * raises a change notification. GetIdentity hands the key to the entity's container, which uses it
 * to tell instances apart.
 */
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup.ConversationSettings;

namespace WorkBook.Server.Services.Setup.ConversationSettings
{
    /// <summary>
    /// The data contract namespace decides how serialized members are matched, so it has to stay
    /// identical on both ends of the service.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.ConversationSettings")]
    public sealed class ConversationsUserGroup : Entity
    {
        private int _conversationsUserGroupId;
        private string _groupColorHTML;
        private string _groupName;
        private int _resourceId;
        public ConversationsUserGroup()
        {
        }
        
        /// <summary>
        /// The database assigns this key on insert; Editable(false, AllowInitialValue=true) lets it
        /// be set once but not edited later, and ConcurrencyCheck with RoundtripOriginal sends the
        /// original value back with updates.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ConversationsUserGroupId
        {
            get
            {
                return this._conversationsUserGroupId;
            }
            set
            {
                // Unlike the other setters, the key skips the RaiseDataMemberChanging/Changed pair
                // and only raises PropertyChanged.
                if ((this._conversationsUserGroupId != value))
                {
                    this.ValidateProperty("ConversationsUserGroupId", value);
                    this._conversationsUserGroupId = value;
                    this.RaisePropertyChanged("ConversationsUserGroupId");
                }
            }
        }

        /// <summary>
        /// Validation rejects a null or empty colour and any string longer than 20 characters; the
        /// string != compares content, so reassigning equal text does nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(20)]
        [RoundtripOriginal()]
        public string GroupColorHTML
        {
            get
            {
                return this._groupColorHTML;
            }
            set
            {
                if ((this._groupColorHTML != value))
                {
                    this.RaiseDataMemberChanging("GroupColorHTML");
                    this.ValidateProperty("GroupColorHTML", value);
                    this._groupColorHTML = value;
                    this.RaiseDataMemberChanged("GroupColorHTML");
                }
            }
        }

        [DataMember()]
        [Required()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                if ((this._groupName != value))
                {
                    this.RaiseDataMemberChanging("GroupName");
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed int key, so instances with equal ConversationsUserGroupId have equal
        /// identities.
        /// </summary>
        public override object GetIdentity()
        {
            return _conversationsUserGroupId;
        }
    }
}
