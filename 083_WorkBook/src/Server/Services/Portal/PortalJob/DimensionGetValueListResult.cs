/*
 * Carries one entry of a dimension value list on the client as a complex object: a reference id
 * and name plus an optional company id, dimension number and active flag. It declares no key and
 * overrides no GetIdentity, unlike the entity types alongside it. Every setter follows the same
 * sequence: return early if the value is unchanged, raise the changing notification, validate,
 * store, then raise the changed notification. RefName doubles as the display text.
 */
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Server.Services.Portal.PortalJob;

namespace WorkBook.Server.Services.Portal.PortalJob
{
    /// <remarks>
    ///  This is the client-side representation of the server-side complex type, DimensionGetValueListResult.
    /// </remarks>   
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.PortalJob")]
    public sealed class DimensionGetValueListResult : ComplexObject
    {
        /// <summary>
        /// These fields are nullable, so an entry may carry no company id, no dimension number or
        /// no active flag.
        /// </summary>
        private int? _compId;
        private int? _dimNum;
        private bool? _isActive;
        private int _refId;
        private string _refName;

        [DataMember]
        public int? CompId
        {
            get { return _compId; }
            set
            {
                if (_compId != value)
                {
                    RaiseDataMemberChanging("CompId");
                    ValidateProperty("CompId", value);
                    _compId = value;
                    RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember]
        public int? DimNum
        {
            get { return _dimNum; }
            set
            {
                if (_dimNum != value)
                {
                    RaiseDataMemberChanging("DimNum");
                    ValidateProperty("DimNum", value);
                    _dimNum = value;
                    RaiseDataMemberChanged("DimNum");
                }
            }
        }

        [DataMember]
        public bool? IsActive
        {
            get { return _isActive; }
            set
            {
                // IsActive has three states, so null, true and false are all distinct. Setting
                // false over null counts as a change and raises both notifications, while setting
                // null over null raises nothing.
                if (_isActive != value)
                {
                    RaiseDataMemberChanging("IsActive");
                    ValidateProperty("IsActive", value);
                    _isActive = value;
                    RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// RefId is a plain int, so a new instance starts at 0 and assigning 0 to it raises no
        /// notifications.
        /// </summary>
        [DataMember]
        public int RefId
        {
            get { return _refId; }
            set
            {
                if (_refId != value)
                {
                    RaiseDataMemberChanging("RefId");
                    ValidateProperty("RefId", value);
                    _refId = value;
                    RaiseDataMemberChanged("RefId");
                }
            }
        }

        [DataMember]
        public string RefName
        {
            get { return _refName; }
            set
            {
                if (_refName != value)
                {
                    RaiseDataMemberChanging("RefName");
                    ValidateProperty("RefName", value);
                    _refName = value;
                    RaiseDataMemberChanged("RefName");
                }
            }
        }

        /// <summary>
        /// Returns the Name to display in UI
        /// </summary>
        public override string ToString()
        {
            // Returns RefName as stored, which may be null.
            return this.RefName;
        }
    }
}
