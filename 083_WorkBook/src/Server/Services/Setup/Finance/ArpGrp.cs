/*
 * Holds one group record on the client side of a WCF RIA Services entity set. The record has a
 * database-generated key, an optional account-group id, a required number of up to 50 characters,
 * a required description of up to 255 characters, a scope and a company id. Every setter first
 * compares with the stored field and does nothing when the value is unchanged. Otherwise the data
 * members raise the changing notice, validate, store and raise the changed notice, while the key
 * raises only a property-changed notice. Every member carries ConcurrencyCheck and
 * RoundtripOriginal, so its original value travels back with updates.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ArpGrp : Entity
    {
        private int? _arpAccGrpId;
        private string _arpGrpDesc;
        private int _arpGrpId;
        private string _arpGrpNo;
        private int _arpScope;
        private int _compId;

        [DataMember, RoundtripOriginal, ConcurrencyCheck]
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
                // A switch between null and 0 counts as a change: GetValueOrDefault gives 0 for
                // both, but HasValue differs.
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
        /// When ValidateProperty runs, Required rejects null and, by default, empty strings. The
        /// 0xff limit caps the length at 255 characters.
        /// </summary>
        [DataMember, RoundtripOriginal, ConcurrencyCheck, Required, StringLength(0xff)]
        public string ArpGrpDesc
        {
            get
            {
                return this._arpGrpDesc;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no notices at
                // all.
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
        /// Editable(false, AllowInitialValue=true) lets the key be set only once. DatabaseGenerated
        /// marks the key as filled in by the database on insert.
        /// </summary>
        [DataMember, ConcurrencyCheck, Key, Editable(false, AllowInitialValue=true), DatabaseGenerated(DatabaseGeneratedOption.Identity), RoundtripOriginal]
        public int ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                if (this._arpGrpId != value)
                {
                    // Validation runs before the field changes, so a rejected value never reaches
                    // _arpGrpId.
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaisePropertyChanged("ArpGrpId");
                }
            }
        }

        [DataMember, ConcurrencyCheck, Required, StringLength(50), RoundtripOriginal]
        public string ArpGrpNo
        {
            get
            {
                return this._arpGrpNo;
            }
            set
            {
                if (this._arpGrpNo != value)
                {
                    this.RaiseDataMemberChanging("ArpGrpNo");
                    this.ValidateProperty("ArpGrpNo", value);
                    this._arpGrpNo = value;
                    this.RaiseDataMemberChanged("ArpGrpNo");
                }
            }
        }

        [DataMember, ConcurrencyCheck, RoundtripOriginal]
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

        [DataMember, ConcurrencyCheck, RoundtripOriginal]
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
    }
}
