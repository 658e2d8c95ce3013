/*
 * Represents one row of a portal address list on the client side of a WCF RIA Services domain
 * context: company and resource contact details, keyed by ResourceId. Each data-member setter
 * first compares the old and new values. It then wraps the field write in change notification and
 * attribute validation, so the entity's change tracking and any bound UI stay in step. GetIdentity
 * hands the key back to the context, which uses it to tell loaded instances apart.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Portal.PortalResource
{
    /// <summary>
    /// The 'GetPortalAddressListResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.PortalResource")]
    public sealed class GetPortalAddressListResult : Entity
    {
        #region Primitive Properties

        [DataMember()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                // Only a real change goes through the notification path. Strings compare by value
                // with !=, so assigning an equal string, or null over null, raises no events and
                // leaves the entity's state untouched.
                if ((this._companyName != value))
                {
                    // Changing is raised before validation and the write so the entity can record
                    // its prior state for change tracking. ValidateProperty throws on an invalid
                    // value, and because it runs before the assignment, the field keeps its old
                    // value in that case.
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }
        private string _companyName;

        [DataMember()]
        public string CompanyTelephone
        {
            get
            {
                return this._companyTelephone;
            }
            set
            {
                if ((this._companyTelephone != value))
                {
                    this.RaiseDataMemberChanging("CompanyTelephone");
                    this.ValidateProperty("CompanyTelephone", value);
                    this._companyTelephone = value;
                    this.RaiseDataMemberChanged("CompanyTelephone");
                }
            }
        }
        private string _companyTelephone;

        [DataMember()]
        public string ResourceEmail
        {
            get
            {
                return this._resourceEmail;
            }
            set
            {
                if ((this._resourceEmail != value))
                {
                    this.RaiseDataMemberChanging("ResourceEmail");
                    this.ValidateProperty("ResourceEmail", value);
                    this._resourceEmail = value;
                    this.RaiseDataMemberChanged("ResourceEmail");
                }
            }
        }
        private string _resourceEmail;

        /// <summary>
        /// ResourceId is the entity key. Editable with AllowInitialValue lets the value be set when
        /// the entity is first populated. RoundtripOriginal keeps its original value so it is sent
        /// back with any submitted change.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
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
                    // Unlike the other setters, the key's setter skips the DataMemberChanging and
                    // DataMemberChanged pair and raises only PropertyChanged, so a key write
                    // notifies bindings without going through the data-member change path.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        private int _resourceId;

        [DataMember()]
        public string ResourceMobileTelephone
        {
            get
            {
                return this._resourceMobileTelephone;
            }
            set
            {
                if ((this._resourceMobileTelephone != value))
                {
                    this.RaiseDataMemberChanging("ResourceMobileTelephone");
                    this.ValidateProperty("ResourceMobileTelephone", value);
                    this._resourceMobileTelephone = value;
                    this.RaiseDataMemberChanged("ResourceMobileTelephone");
                }
            }
        }
        private string _resourceMobileTelephone;

        [DataMember()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        private string _resourceName;

        [DataMember()]
        public string ResourceTelephone
        {
            get
            {
                return this._resourceTelephone;
            }
            set
            {
                if ((this._resourceTelephone != value))
                {
                    this.RaiseDataMemberChanging("ResourceTelephone");
                    this.ValidateProperty("ResourceTelephone", value);
                    this._resourceTelephone = value;
                    this.RaiseDataMemberChanged("ResourceTelephone");
                }
            }
        }
        private string _resourceTelephone;

        [DataMember()]
        public Nullable<int> ResourceTypeId
        {
            get
            {
                return this._resourceTypeId;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal, and null versus any
                // number, 0 included, as different. So clearing a type id of 3 to null counts as a
                // change, but null to null does not.
                if ((this._resourceTypeId != value))
                {
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }
        private Nullable<int> _resourceTypeId;

        #endregion

        /// <summary>
        /// This method returns the value of key property of the entity.
        /// It is used by Context to populate the Identity of the entity.
        /// </summary>
        /// <returns> Key Property value</returns>
        public override object GetIdentity()
        {
            // The int key is boxed into an object, so two instances with ResourceId 42 yield equal
            // identities, and the context treats them as the same entity.
            return this._resourceId;
        }

    }
}
