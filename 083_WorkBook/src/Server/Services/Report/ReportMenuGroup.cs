/*
 * Client-side RIA Services entity for a menu group keyed by the pair GroupID and PageURI, which
 * holds the menu items whose GroupID and PageURI match it. The ReportMenuItems collection is built
 * on first read. Its attach and detach callbacks set or clear each item's ReportMenuGroup
 * property, and that property copies or resets the item's foreign-key pair, so adding or removing
 * from either side keeps both ends in step. GetIdentity builds the change-tracking identity from
 * the same two key fields.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Report
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed class ReportMenuGroup : Entity
    {
        private int _groupID;
        private string _groupName;
        private string _pageURI;
        private EntityCollection<ReportMenuItem> _reportMenuItems;
        public ReportMenuGroup()
        {
        }

        [Key]
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal]
        public int GroupID
        {
            get
            {
                return this._groupID;
            }
            set
            {
                if (this._groupID != value)
                {
                    // Key members raise only PropertyChanged, without the RaiseDataMemberChanging
                    // and RaiseDataMemberChanged pair used by GroupName; the Editable attribute
                    // allows them only an initial value.
                    this.ValidateProperty("GroupID", value);
                    this._groupID = value;
                    this.RaisePropertyChanged("GroupID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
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
                    // ValidateProperty checks the Required attribute on each change, so a null or
                    // empty name fails validation before the field is written.
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }

        [DataMember]
        [Key]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal]
        [Required]
        public string PageURI
        {
            get
            {
                return this._pageURI;
            }
            set
            {
                if ((this._pageURI != value))
                {
                    this.ValidateProperty("PageURI", value);
                    this._pageURI = value;
                    this.RaisePropertyChanged("PageURI");
                }
            }
        }

        [Association("ReportMenuGroup_ReportMenuItem", "GroupID,PageURI", "GroupID,PageURI")]
        public EntityCollection<ReportMenuItem> ReportMenuItems
        {
            get
            {
                if ((this._reportMenuItems == null))
                {
                    // Built lazily on first read. FilterReportMenuItems picks members by matching
                    // both key fields, and the attach and detach callbacks set or clear the item's
                    // ReportMenuGroup, which rewrites the item's GroupID and PageURI.
                    this._reportMenuItems = new EntityCollection<ReportMenuItem>(this, "ReportMenuItems", this.FilterReportMenuItems, this.AttachReportMenuItems, this.DetachReportMenuItems);
                }
                return this._reportMenuItems;
            }
        }

        private void AttachReportMenuItems(ReportMenuItem entity)
        {
            entity.ReportMenuGroup = this;
        }

        private void DetachReportMenuItems(ReportMenuItem entity)
        {
            entity.ReportMenuGroup = null;
        }

        private bool FilterReportMenuItems(ReportMenuItem entity)
        {
            // Both parts must match: an item with the same GroupID but another PageURI is not a
            // member of this group.
            return (((this.GroupID == entity.GroupID) 
                        && (this.PageURI == entity.PageURI)));
        }

        public override object GetIdentity()
        {
            // With no PageURI the entity has no identity yet and null is returned. For example,
            // GroupID 3 and PageURI "Sales" give EntityKey (3, "Sales"). A GroupID of 0 still
            // yields a key, because only PageURI is checked.
            if ((this._pageURI == null))
            {
                return null;
            }
            return EntityKey.Create(this._groupID, this._pageURI);
        }
    }
}
