/*
 * Holds a named, colored group tied to a resource id as an entity in the client domain context.
 * The key is marked as database-generated, raises only a property-changed notice, and is what
 * GetIdentity returns. The other three properties use the changing, validate, store, changed
 * sequence, so edits are change-tracked and checked against their required and length rules.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ConversationsUserGroup' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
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
        /// The key is marked as produced by the database identity and as not editable beyond its
        /// initial value; a newly constructed group reads 0 here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ConversationsUserGroupId
        {
            get
            {
                return this._conversationsUserGroupId;
            }
            set
            {
                if ((this._conversationsUserGroupId != value))
                {
                    // Raises only a property-changed notice, skipping the data-member change
                    // tracking that the other setters use.
                    this.ValidateProperty("ConversationsUserGroupId", value);
                    this._conversationsUserGroupId = value;
                    this.RaisePropertyChanged("ConversationsUserGroupId");
                }
            }
        }

        /// <summary>
        /// Required and capped at 20 characters; no attribute here checks the format of the color
        /// text.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(20)]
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

        /// <summary>
        /// Required, so null, empty and whitespace-only names fail validation; the maximum is 200
        /// characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(200)]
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

        /// <summary>
        /// A plain int with no association declared in this type; the default 0 passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Returns the key boxed as an int, so instances are identified by ConversationsUserGroupId
        /// alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._conversationsUserGroupId;
        }
    }
}
