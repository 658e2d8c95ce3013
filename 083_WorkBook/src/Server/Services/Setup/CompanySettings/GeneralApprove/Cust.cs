/*
 * Holds a record keyed by CustId with a name and an active flag, as a change-tracked entity. The
 * name and flag setters notify change tracking around each write, while the key setter only raises
 * PropertyChanged. ToString combines the two fields, so that inactive records stand out when
 * listed.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
 
namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove")]
    public sealed class Cust : Entity
    {
        private int _custId;
        private string _custName;
        private bool _isActive;

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        public int CustId
        {
            get { return _custId; }
            set
            {
                // Only PropertyChanged is raised here, so assigning the key is not recorded as a
                // data-member edit. Editable(false, AllowInitialValue = true) limits the key to an
                // initial value.
                if (_custId != value)
                {
                    ValidateProperty("CustId", value);
                    _custId = value;
                    RaisePropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// CustName is required and limited to 250 characters, so a null name, an empty name or a
        /// longer one fails validation.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(250)]
        [Required]
        [DataMember]
        public string CustName
        {
            get { return _custName; }
            set
            {
                if (_custName != value)
                {
                    RaiseDataMemberChanging("CustName");
                    ValidateProperty("CustName", value);
                    _custName = value;
                    RaiseDataMemberChanged("CustName");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // IsActive defaults to false, so a new instance counts as inactive until the flag
                // is set, and ToString shows it in parentheses.
                if (_isActive != value)
                {
                    RaiseDataMemberChanging("IsActive");
                    ValidateProperty("IsActive", value);
                    _isActive = value;
                    RaiseDataMemberChanged("IsActive");
                }
            }
        }

        public override object GetIdentity()
        {
            return _custId;
        }

        #region Supporting Code

        /// <summary>
        /// Inactive records are wrapped in parentheses: CustName "North" gives "(North)" when
        /// inactive and "North" when active. A null name gives "()" when inactive, because
        /// concatenation treats null as empty, but null when active.
        /// </summary>
        public override string ToString()
        {
            if (!IsActive)
            {
                return "(" + CustName + ")";
            }
            return CustName;
        }

        #endregion
    }
}
