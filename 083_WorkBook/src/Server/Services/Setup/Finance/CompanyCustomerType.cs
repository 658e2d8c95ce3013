/*
 * Client-side RIA Services entity that links a company to a customer type. It is keyed by the pair
 * CompId and CustTypeId and holds two integer settings for that pair, BillableSpecId and
 * NonBillableSpecId. Both key members use the notify-only setter, while the other three members go
 * through the tracked data-member path. GetIdentity builds a composite EntityKey from the two key
 * fields, so instances with the same pair count as one entity. RecId is marked as computed by the
 * database but is not part of the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Setup.Finance
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class CompanyCustomerType : Entity
    {
        
        /// <summary>
        /// Non-nullable, so an unset value reads as 0, not null.
        /// </summary>
        private int _billableSpecId;

        private int _compId;

        private int _custTypeId;

        private int _nonBillableSpecId;

        /// <summary>
        /// Holds 0 on a new instance until the store supplies a value.
        /// </summary>
        private int _recId;
        
        public CompanyCustomerType()
        {
        }
        
        /// <summary>
        /// Tracked setting with no validation attribute beyond the entity's general checks; any int
        /// passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int BillableSpecId
        {
            get
            {
                return this._billableSpecId;
            }
            set
            {
                if ((this._billableSpecId != value))
                {
                    this.RaiseDataMemberChanging("BillableSpecId");
                    this.ValidateProperty("BillableSpecId", value);
                    this._billableSpecId = value;
                    this.RaiseDataMemberChanged("BillableSpecId");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key; Editable(false, AllowInitialValue=true) allows only an
        /// initial assignment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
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
                    // Validation runs before the store, so an edit after the initial value is
                    // checked against the Editable rule.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key, under the same initial-only editing rule as CompId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    // A key change only notifies bindings and is not recorded through the
                    // data-member pair.
                    this.RaisePropertyChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Same tracked pattern as BillableSpecId; the two settings are independent and may hold
        /// equal values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int NonBillableSpecId
        {
            get
            {
                return this._nonBillableSpecId;
            }
            set
            {
                if ((this._nonBillableSpecId != value))
                {
                    this.RaiseDataMemberChanging("NonBillableSpecId");
                    this.ValidateProperty("NonBillableSpecId", value);
                    this._nonBillableSpecId = value;
                    this.RaiseDataMemberChanged("NonBillableSpecId");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated Computed marks RecId as computed by the database; despite its name it
        /// has no Key attribute and plays no part in identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        public override object GetIdentity()
        {
            // Example: CompId 4 and CustTypeId 9 give the key (4, 9). (4, 10) is a different
            // entity, and the component order matters, so (9, 4) is not the same key as (4, 9).
            return EntityKey.Create(this._compId, this._custTypeId);
        }
    }
}
