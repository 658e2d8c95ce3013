/*
 * Client-side RIA Services entity for an extended supplier list, keyed by ResourceId, which
 * GetIdentity also returns. Setters skip equal values and run ValidateProperty. Non-key setters
 * wrap the store in RaiseDataMemberChanging and RaiseDataMemberChanged, while the ResourceId key
 * raises only PropertyChanged. Only ResourceId carries RoundtripOriginal, and no member carries
 * ConcurrencyCheck, Required or StringLength, so the other properties accept null and strings of
 * any length.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.JobBook.JobPurchaseOrder;


    /// <summary>
    /// SupplierListExtended
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class SupplierListExtended : Entity
    {
        /// <summary>
        /// ActivityId
        /// </summary>
        private System.Nullable<int> _activityId;
        
        /// <summary>
        /// ProfitFactor
        /// </summary>
        private System.Nullable<decimal> _profitFactor;
        
        /// <summary>
        /// ResLabel
        /// </summary>
        private string _resLabel;
        
        /// <summary>
        /// ResourceId
        /// </summary>
        private int _resourceId;
        
        /// <summary>
        /// ResourceName
        /// </summary>
        private string _resourceName;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // Returns an empty string when ResourceName is null, which it can be, as nothing marks
		    // that property as Required.
		    return this.ResourceName ?? string.Empty;
		}
        
        /// <summary>
        /// ActivityId
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ActivityId
        {
            get
            {
                return this._activityId;
            }
            set
            {
                // Lifted comparison: a null ActivityId set to null again raises nothing, while
                // null to 4 counts as a change.
                if ((this._activityId != value))
                {
                    this.RaiseDataMemberChanging("ActivityId");
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                }
            }
        }
        
        /// <summary>
        /// ProfitFactor
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> ProfitFactor
        {
            get
            {
                return this._profitFactor;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.25 with 1.250 counts as
                // no change and raises nothing; null against null is also equal.
                if ((this._profitFactor != value))
                {
                    this.RaiseDataMemberChanging("ProfitFactor");
                    this.ValidateProperty("ProfitFactor", value);
                    this._profitFactor = value;
                    this.RaiseDataMemberChanged("ProfitFactor");
                }
            }
        }
        
        /// <summary>
        /// ResLabel
        /// </summary>
        [DataMember()]
        public string ResLabel
        {
            get
            {
                return this._resLabel;
            }
            set
            {
                if ((this._resLabel != value))
                {
                    this.RaiseDataMemberChanging("ResLabel");
                    // ResLabel has no validation attributes, so any string, null included, passes
                    // the attribute checks.
                    this.ValidateProperty("ResLabel", value);
                    this._resLabel = value;
                    this.RaiseDataMemberChanged("ResLabel");
                }
            }
        }
        
        /// <summary>
        /// ResourceId
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
		[RoundtripOriginal]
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
                    // ResourceId is the key. Editable(false, AllowInitialValue=true) allows only
                    // its first assignment as an edit, and the setter raises only PropertyChanged.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// ResourceName
        /// </summary>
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
                    // ResourceName is the text ToString shows.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }

#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Two SupplierListExtended instances with the same ResourceId count as the same
            // entity.
            return this._resourceId;
        }

#endregion
    }
}
