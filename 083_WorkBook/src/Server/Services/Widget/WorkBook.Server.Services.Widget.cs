/*
 * Client-side RIA Services entity for a dashboard profile with a title, a comment and a collection
 * of detail entities. The detail collection is created on first access and wired to three private
 * callbacks: a filter that selects details whose DashboardProfileId equals this profile's key, and
 * attach and detach handlers that set or clear each detail's back-reference. Title is required and
 * limited to 200 characters; DashboardProfileId is the key that links details and that GetIdentity
 * returns.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Widget
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Entity class, which represents a dashboard profile and its details.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class DashboardProfile : Entity
    {
        
        private string _comment;
        
        /// <summary>
        /// Stays null until DashboardProfileDetails is first read, then holds the single collection
        /// instance for the profile's lifetime.
        /// </summary>
        private EntityCollection<DashboardProfileDetail> _dashboardProfileDetails;
        
        private int _dashboardProfileId;
        
        private string _title;

        public DashboardProfile()
        {
        }
        
        /// <summary>
        /// Round-tripped and concurrency-checked like Title, but with no length or required rule.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// The association pairs DashboardProfileId on this profile with DashboardProfileId on each
        /// detail, which is the same match FilterDashboardProfileDetails applies.
        /// </summary>
        [AssociationAttribute("DashboardProfile_DashboardProfileDetail", "DashboardProfileId", "DashboardProfileId")]
        public EntityCollection<DashboardProfileDetail> DashboardProfileDetails
        {
            get
            {
                // Lazy creation: the collection is built once, on the first get, and later reads
                // return the same instance.
                if ((this._dashboardProfileDetails == null))
                {
                    // The filter decides which details in the context belong to this profile, and
                    // the attach and detach callbacks keep each detail's DashboardProfile
                    // reference in step when it is added or removed.
                    this._dashboardProfileDetails = new EntityCollection<DashboardProfileDetail>(this, "DashboardProfileDetails", this.FilterDashboardProfileDetails, this.AttachDashboardProfileDetails, this.DetachDashboardProfileDetails);
                }
                return this._dashboardProfileDetails;
            }
        }
        
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int DashboardProfileId
        {
            get
            {
                return this._dashboardProfileId;
            }
            set
            {
                // Changing the key changes which details the filter matches, since the filter
                // compares against the current DashboardProfileId.
                if ((this._dashboardProfileId != value))
                {
                    this.ValidateProperty("DashboardProfileId", value);
                    this._dashboardProfileId = value;
                    this.RaisePropertyChanged("DashboardProfileId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty strings, and StringLength(200) rejects 201
        /// or more characters; both are checked when ValidateProperty runs in the setter.
        /// </summary>
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Called when a detail is added to the collection: pointing the detail at this profile
        /// keeps both ends of the association consistent.
        /// </summary>
        private void AttachDashboardProfileDetails(DashboardProfileDetail entity)
        {
            entity.DashboardProfile = this;
        }
        
        /// <summary>
        /// Called when a detail is removed: clearing the reference detaches the detail from this
        /// profile.
        /// </summary>
        private void DetachDashboardProfileDetails(DashboardProfileDetail entity)
        {
            entity.DashboardProfile = null;
        }

        /// <summary>
        /// Example: with DashboardProfileId 5, a detail whose DashboardProfileId is 5 is included
        /// and one with 6 is not.
        /// </summary>
        private bool FilterDashboardProfileDetails(DashboardProfileDetail entity)
        {
            return (entity.DashboardProfileId == DashboardProfileId);
        }

        /// <summary>
        /// Returns the boxed key, so the entity set treats profiles with the same
        /// DashboardProfileId as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _dashboardProfileId;
        }
    }
}
