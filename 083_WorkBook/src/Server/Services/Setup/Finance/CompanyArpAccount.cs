/*
 * Client-side RIA Services entity for an account tied to a company by CompId. The account is
 * identified by ArpAccId alone, which is marked as generated by the database on insert. Name and
 * number are required, length-limited strings, ArpAccType is an unconstrained int and IsBlocked is
 * a flag. CompId sits outside the key, so changing it goes through the normal tracked data-member
 * path. ToString joins the number and the name into one string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Setup.Finance
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class CompanyArpAccount : Entity
    {
        
        /// <summary>
        /// GetIdentity reads this field; on a new instance it holds 0 until a value is supplied.
        /// </summary>
        private int _arpAccId;

        private string _arpAccName;

        private string _arpAccNo;

        /// <summary>
        /// An int with no validation attribute, so any value, including 0 or a negative one,
        /// passes.
        /// </summary>
        private int _arpAccType;

        private int _compId;

        /// <summary>
        /// Defaults to false, so a new instance starts as not blocked.
        /// </summary>
        private bool _isBlocked;
        
        public CompanyArpAccount()
        {
        }
        
        /// <summary>
        /// Key marked DatabaseGenerated Identity, so the store supplies the value; Editable(false,
        /// AllowInitialValue=true) still allows an initial assignment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Equal IDs skip validation and notification altogether.
                if ((this._arpAccId != value))
                {
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // Like the other key setters, this one raises only property-changed, not the
                    // changing and changed data-member pair.
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): a 256-character name fails validation, and so do null
        /// or blank text.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// The number has a tighter 50-character limit than the name, and Required also rejects
        /// blank input.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Takes the tracked setter path despite having no validation attribute, so
        /// ValidateProperty only applies the entity's general checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccType
        {
            get
            {
                return this._arpAccType;
            }
            set
            {
                if ((this._arpAccType != value))
                {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }
        
        /// <summary>
        /// Unlike in Company and CompanyCustomerType, CompId here is not a key member, so it is
        /// freely editable and change-tracked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                // Only a real flip between true and false raises notifications.
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }

        /// <summary>
        /// The boxed ArpAccId is the identity; CompId plays no part, so equal account IDs count as
        /// the same account whatever their company.
        /// </summary>
        public override object GetIdentity()
        {
            return this._arpAccId;
        }

        public override string ToString()
        {
            // Example: ArpAccNo "1000" and ArpAccName "Bank" give "1000 - Bank"; string.Format
            // writes null arguments as empty, so an unset account prints " - ".
            return string.Format("{0} - {1}", this.ArpAccNo, this.ArpAccName);
        }
    }
}
