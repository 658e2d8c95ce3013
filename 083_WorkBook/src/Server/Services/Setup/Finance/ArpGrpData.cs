/*
 * Holds one group record for a WCF RIA Services entity set, with a generated key, an optional
 * account-group id, a required number and description, a scope and a company id. Each setter skips
 * values equal to the stored field. Otherwise the data members run the changing notice,
 * validation, store and changed notice in that order, while the key raises only a property-changed
 * notice. ToString returns the description, so anything that displays the object as text shows
 * that description.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ArpGrpData : Entity
    {
        private int? _arpAccGrpId;
        private string _arpGrpDesc;
        private int _arpGrpId;
        private string _arpGrpNo;
        private int _arpScope;
        private int _compId;

        [ConcurrencyCheck, DataMember, RoundtripOriginal]
        public int? ArpAccGrpId
        {
            get
            {
                return this._arpAccGrpId;
            }
            set
            {
                int? arpAccGrpId = this._arpAccGrpId;
                int? num2 = value;
                // The values differ when either the contained values or the HasValue flags differ,
                // so null to 0 is treated as an edit even though both read as 0 by default.
                if ((arpAccGrpId.GetValueOrDefault() != num2.GetValueOrDefault()) || (arpAccGrpId.HasValue != num2.HasValue))
                {
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }

        /// <summary>
        /// Validation fails for null and, by default, for empty strings. The length cap is 255
        /// characters.
        /// </summary>
        [StringLength(0xff), ConcurrencyCheck, DataMember, Required, RoundtripOriginal]
        public string ArpGrpDesc
        {
            get
            {
                return this._arpGrpDesc;
            }
            set
            {
                // The string comparison is by content, so resetting the same text is a no-op.
                if (this._arpGrpDesc != value)
                {
                    this.RaiseDataMemberChanging("ArpGrpDesc");
                    this.ValidateProperty("ArpGrpDesc", value);
                    this._arpGrpDesc = value;
                    this.RaiseDataMemberChanged("ArpGrpDesc");
                }
            }
        }

        /// <summary>
        /// The key may be set once initially and is otherwise generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Editable(false, AllowInitialValue=true), ConcurrencyCheck, DataMember, Key, RoundtripOriginal]
        public int ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                // Only a plain property-changed notice is raised here, not the data-member
                // changing/changed pair the other members use.
                if (this._arpGrpId != value)
                {
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaisePropertyChanged("ArpGrpId");
                }
            }
        }

        [ConcurrencyCheck, StringLength(50), DataMember, Required, RoundtripOriginal]
        public string ArpGrpNo
        {
            get
            {
                return this._arpGrpNo;
            }
            set
            {
                // The number is required and limited to 50 characters, and it is checked before it
                // is stored.
                if (this._arpGrpNo != value)
                {
                    this.RaiseDataMemberChanging("ArpGrpNo");
                    this.ValidateProperty("ArpGrpNo", value);
                    this._arpGrpNo = value;
                    this.RaiseDataMemberChanged("ArpGrpNo");
                }
            }
        }

        [ConcurrencyCheck, DataMember, RoundtripOriginal]
        public int ArpScope
        {
            get
            {
                return this._arpScope;
            }
            set
            {
                if (this._arpScope != value)
                {
                    this.RaiseDataMemberChanging("ArpScope");
                    this.ValidateProperty("ArpScope", value);
                    this._arpScope = value;
                    this.RaiseDataMemberChanged("ArpScope");
                }
            }
        }

        [ConcurrencyCheck, DataMember, RoundtripOriginal]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if (this._compId != value)
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Returns the boxed ArpGrpId as this entity's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._arpGrpId;
        }

        /// <summary>
        /// Returns null while ArpGrpDesc has not been set.
        /// </summary>
        public override string ToString()
        {
            return this.ArpGrpDesc;
        }
    }
}
