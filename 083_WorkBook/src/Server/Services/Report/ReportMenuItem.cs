/*
 * Client-side RIA Services entity for one menu entry, identified by PageURI and RepId, that points
 * to its owning ReportMenuGroup through the foreign-key pair GroupID and PageURI. Setting
 * ReportMenuGroup copies the group's keys into the item, stores the reference and adds the item to
 * the group's ReportMenuItems. The group's collection callbacks set this same property, so the
 * link can be started from either side. PageURI is part of both this item's key and the foreign
 * key, so attaching the item to a group can change its identity.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Report
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed class ReportMenuItem : Entity
    {
        private string _displayText;
        private int _groupID;
        private bool _multiCurrencySupport;
        private string _pageURI;
        private int _repId;
        /// <summary>
        /// Created on first read of ReportMenuGroup; it resolves the group through
        /// FilterReportMenuGroup, which matches GroupID and PageURI.
        /// </summary>
        private EntityRef<ReportMenuGroup> _reportMenuGroup;
        public ReportMenuItem()
        {
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
        public string DisplayText
        {
            get
            {
                return this._displayText;
            }
            set
            {
                if ((this._displayText != value))
                {
                    this.RaiseDataMemberChanging("DisplayText");
                    this.ValidateProperty("DisplayText", value);
                    this._displayText = value;
                    this.RaiseDataMemberChanged("DisplayText");
                }
            }
        }

        /// <summary>
        /// Foreign-key half that is not part of this item's key; the ReportMenuGroup setter writes
        /// it and resets it to 0 on detach.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int GroupID
        {
            get
            {
                return this._groupID;
            }
            set
            {
                if ((this._groupID != value))
                {
                    this.RaiseDataMemberChanging("GroupID");
                    this.ValidateProperty("GroupID", value);
                    this._groupID = value;
                    this.RaiseDataMemberChanged("GroupID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool MultiCurrencySupport
        {
            get
            {
                return this._multiCurrencySupport;
            }
            set
            {
                if ((this._multiCurrencySupport != value))
                {
                    this.RaiseDataMemberChanging("MultiCurrencySupport");
                    this.ValidateProperty("MultiCurrencySupport", value);
                    this._multiCurrencySupport = value;
                    this.RaiseDataMemberChanged("MultiCurrencySupport");
                }
            }
        }

        [Key]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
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
                    this.RaiseDataMemberChanging("PageURI");
                    this.ValidateProperty("PageURI", value);
                    this._pageURI = value;
                    this.RaiseDataMemberChanged("PageURI");
                }
            }
        }

        [Key]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                if ((this._repId != value))
                {
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                }
            }
        }

        [Association("ReportMenuGroup_ReportMenuItem", "GroupID,PageURI", "GroupID,PageURI", IsForeignKey=true)]
        public ReportMenuGroup ReportMenuGroup
        {
            get
            {
                if ((this._reportMenuGroup == null))
                {
                    this._reportMenuGroup = new EntityRef<ReportMenuGroup>(this, "ReportMenuGroup", this.FilterReportMenuGroup);
                }
                return this._reportMenuGroup.Entity;
            }
            set
            {
                // Reading through the getter makes sure the EntityRef exists before the steps
                // below write to it.
                ReportMenuGroup previous = this.ReportMenuGroup;
                if ((previous != value))
                {
                    this.ValidateProperty("ReportMenuGroup", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before Remove. When the old group's detach
                        // callback sets this property to null, the item therefore already reads as
                        // unlinked, and the nested call stops at the equality check.
                        this._reportMenuGroup.Entity = null;
                        previous.ReportMenuItems.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Keys are copied before the reference is stored, so FilterReportMenuGroup
                        // matches the new group. With null the pair becomes 0 and null, after
                        // which GetIdentity returns null.
                        this.GroupID = value.GroupID;
                        this.PageURI = value.PageURI;
                    }
                    else
                    {
                        this.GroupID = default(int);
                        this.PageURI = default(string);
                    }
                    this._reportMenuGroup.Entity = value;
                    if ((value != null))
                    {
                        // Add triggers the group's attach callback, which sets this property to
                        // the same group again. Because the reference already holds that group,
                        // previous equals value and the nested call does nothing.
                        value.ReportMenuItems.Add(this);
                    }
                    this.RaisePropertyChanged("ReportMenuGroup");
                }
            }
        }

        private bool FilterReportMenuGroup(ReportMenuGroup entity)
        {
            // Uses the same two fields as the group's own filter, so the reference and the
            // collection agree on membership.
            return (((this.GroupID == entity.GroupID) 
                        && (this.PageURI == entity.PageURI)));
        }

        public override object GetIdentity()
        {
            // Identity is (PageURI, RepId) in that order, not the association pair (GroupID,
            // PageURI). For example, PageURI "Sales" and RepId 7 give EntityKey ("Sales", 7);
            // without a PageURI the identity is null.
            if ((this._pageURI == null))
            {
                return null;
            }
            return EntityKey.Create(this._pageURI, this._repId);
        }
    }
}
