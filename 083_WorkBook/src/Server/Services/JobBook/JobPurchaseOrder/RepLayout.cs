/*
 * Defines a client-side entity for a layout row keyed by LayoutId, with an optional CompId, an
 * optional IsActive flag, a required LayoutName and a RepId. Each setter returns early when the
 * value is unchanged. Otherwise it validates the incoming value against the property's
 * annotations, stores it and raises notifications so the Entity base can track the edit. Every
 * member is marked RoundtripOriginal and ConcurrencyCheck, so the original values go along with an
 * update and are used for concurrency comparison.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class RepLayout : Entity
    {

        private int? _compId;

        private bool? _isActive;

        private int _layoutId;

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // This is a lifted comparison on int?, so null against null counts as equal and
                // clearing a CompId that is already null raises no events, while null against 5
                // counts as a change.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public bool? IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// LayoutId is the key, and Editable(false, AllowInitialValue = true) lets it take its
        /// initial value but marks it as not editable after that.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [DataMember()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int LayoutId
        {
            get
            {
                return this._layoutId;
            }
            set
            {
                // Unlike the other setters in this class, this one raises only PropertyChanged,
                // with no data-member changing/changed pair around the assignment.
                if ((this._layoutId != value))
                {
                    this.ValidateProperty("LayoutId", value);
                    this._layoutId = value;
                    this.RaisePropertyChanged("LayoutId");
                }
            }
        }

        private string _layoutName;

        [DataMember]
        [ConcurrencyCheck]
        [Required()]
        [RoundtripOriginal]
        [StringLength(255)]
        public string LayoutName
        {
            get
            {
                return this._layoutName;
            }
            set
            {
                if ((this._layoutName != value))
                {
                    this.RaiseDataMemberChanging("LayoutName");
                    this.ValidateProperty("LayoutName", value);
                    this._layoutName = value;
                    this.RaiseDataMemberChanged("LayoutName");
                }
            }
        }

        private int _repId;

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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

        /// <summary>
        /// Returns the boxed LayoutId, so identity depends on the key alone and not on the name,
        /// company or flags.
        /// </summary>
        public override object GetIdentity()
        {
            return this._layoutId;
        }

        /// <summary>
        /// Returns LayoutName, which is null on a fresh instance even though the property is
        /// Required.
        /// </summary>
        public override string ToString()
        {
            return this.LayoutName;
        }
    }
}
