namespace WorkBook.Server.Services.Topbar
{
    #region Entities

    /// <summary>
    /// 'FollowUpListUserGroup' Entity
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class FollowUpListUserGroup : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// The collection is created on first read of FollowUpListUserViews, so this field stays
        /// null until that property is used.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Topbar.FollowUpListUserView> _followUpListUserViews;
        private string _groupDescription;
        private int _groupId;
        private int _groupItemCount;
        private bool _isRequiredGroup;

        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpListUserGroup"/> class.
        /// </summary>
        public FollowUpListUserGroup()
        {
        }

        /// <summary>
        /// Gets the 'FollowUpListUserViews' association set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FollowUpListUserGroup_FollowUpListUserView", "GroupDescription", "GroupDescription")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Topbar.FollowUpListUserView> FollowUpListUserViews
        {
            get
            {
                // Lazy creation means a group that never has its views read never builds the
                // collection or its filter.
                if ((this._followUpListUserViews == null))
                {
                    // Members are found by the filter below, which matches on GroupDescription;
                    // attach and detach keep each view's back reference in step with the
                    // collection.
                    this._followUpListUserViews = new global::System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Topbar.FollowUpListUserView>(this, "FollowUpListUserViews", this.FilterFollowUpListUserViews, this.AttachFollowUpListUserViews, this.DetachFollowUpListUserViews);
                }
                return this._followUpListUserViews;
            }
        }

        /// <summary>
        /// Gets or sets the 'GroupDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string GroupDescription
        {
            get
            {
                return this._groupDescription;
            }
            set
            {
                // Assigning the same value again raises no change events and does not validate.
                if ((this._groupDescription != value))
                {
                    // Changing this value changes which views the association filter matches,
                    // since the association joins on GroupDescription rather than GroupId.
                    this.RaiseDataMemberChanging("GroupDescription");
                    this.ValidateProperty("GroupDescription", value);
                    this._groupDescription = value;
                    this.RaiseDataMemberChanged("GroupDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'GroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int GroupId
        {
            get
            {
                return this._groupId;
            }
            set
            {
                if ((this._groupId != value))
                {
                    // GroupId is the key and is marked editable only for its initial value, so
                    // unlike the other members it raises a plain property change and no data
                    // member changing or changed pair.
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaisePropertyChanged("GroupId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'GroupItemCount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int GroupItemCount
        {
            get
            {
                return this._groupItemCount;
            }
            set
            {
                if ((this._groupItemCount != value))
                {
                    this.RaiseDataMemberChanging("GroupItemCount");
                    this.ValidateProperty("GroupItemCount", value);
                    this._groupItemCount = value;
                    this.RaiseDataMemberChanged("GroupItemCount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsRequiredGroup' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsRequiredGroup
        {
            get
            {
                return this._isRequiredGroup;
            }
            set
            {
                if ((this._isRequiredGroup != value))
                {
                    this.RaiseDataMemberChanging("IsRequiredGroup");
                    this.ValidateProperty("IsRequiredGroup", value);
                    this._isRequiredGroup = value;
                    this.RaiseDataMemberChanged("IsRequiredGroup");
                }
            }
        }

        /// <summary>
        /// Handles attaching an instance of 'FollowUpListUserView' to this 'FollowUpListUserGroup' instance.
        /// </summary>
        /// <param name="entity"> The entity being attached to this entity.</param>
        private void AttachFollowUpListUserViews(FollowUpListUserView entity)
        {
            // Setting the back reference runs the view's FollowUpListUserGroup setter, which also
            // copies this group's GroupDescription onto the view.
            entity.FollowUpListUserGroup = this;
        }

        /// <summary>
        /// Handles detaching an instance of 'FollowUpListUserView' from this 'FollowUpListUserGroup' instance.
        /// </summary>
        /// <param name="entity"> The entity being detached from this entity.</param>
        private void DetachFollowUpListUserViews(FollowUpListUserView entity)
        {
            // Clearing the back reference also sets the view's GroupDescription to null, which the
            // Required attribute on that property does not accept.
            entity.FollowUpListUserGroup = null;
        }

        /// <summary>
        /// Returns 'FollowUpListUserView' instances that match specified criteria.
        /// </summary>
        /// <param name="entity"> The entity to match.</param>
        private bool FilterFollowUpListUserViews(FollowUpListUserView entity)
        {
            // Both sides compare by string equality, so two null descriptions match and the
            // comparison is case sensitive.
            return (entity.GroupDescription == this.GroupDescription);
        }

        #region Default Entity Key

        /// <summary>
        /// Returns this instance's unique identity value for use with the client services framework.
        /// </summary>
        /// <returns> The value of the 'GroupId' property for the client services framework</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed GroupId alone; two groups with the same GroupId count as
            // the same entity even if their descriptions differ.
            return this._groupId;
        }

        #endregion
    }

    #endregion
}
