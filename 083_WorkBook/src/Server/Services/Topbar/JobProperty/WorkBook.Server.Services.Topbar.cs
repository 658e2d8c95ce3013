/*
 * Client-side RIA Services entity for one row of a job's price-list access: the price list id and
 * name, a blocked flag and a row number. PriceListId is both the key and the value GetIdentity
 * returns, and ToString shows the name for display. Only the key carries RoundtripOriginal, and no
 * member is concurrency-checked, so updates send back no original values for the other members.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Entity class, which represents a price list's access state for a job.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobPrope" +
        "rty")]
    public sealed class GetPricelistJobAccessResult : Entity
    {
        
        /// <summary>
        /// Nullable, so a row can be blocked, unblocked, or have no value at all.
        /// </summary>
        private System.Nullable<bool> _isBloced;
        
        private int _priceListId;
        
        private string _pricelistName;
        
        /// <summary>
        /// RowId is not the key; two rows with the same PriceListId but different RowId values
        /// share one identity.
        /// </summary>
        private int _rowId;

        public GetPricelistJobAccessResult()
        {
        }
        
        /// <summary>
        /// Only DataMember is applied here, so the blocked flag is serialised but neither
        /// round-tripped nor concurrency-checked.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> IsBloced
        {
            get
            {
                return this._isBloced;
            }
            set
            {
                if ((this._isBloced != value))
                {
                    this.RaiseDataMemberChanging("IsBloced");
                    this.ValidateProperty("IsBloced", value);
                    this._isBloced = value;
                    this.RaiseDataMemberChanged("IsBloced");
                }
            }
        }
        
        /// <summary>
        /// The key is the price list id, and it is the only member whose original value is
        /// round-tripped.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int PriceListId
        {
            get
            {
                return this._priceListId;
            }
            set
            {
                // Key setter raises only a plain property-changed event after validation and
                // store.
                if ((this._priceListId != value))
                {
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PricelistName
        {
            get
            {
                return this._pricelistName;
            }
            set
            {
                if ((this._pricelistName != value))
                {
                    this.RaiseDataMemberChanging("PricelistName");
                    this.ValidateProperty("PricelistName", value);
                    this._pricelistName = value;
                    this.RaiseDataMemberChanged("PricelistName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the price list id, so the entity set holds at most one instance per
        /// PriceListId.
        /// </summary>
        public override object GetIdentity()
        {
            return _priceListId;
        }
        
        /// <summary>
        /// Returns an empty string when PricelistName is null, so text built from it never shows
        /// null: a row with a null name yields "".
        /// </summary>
        public override string ToString()
        {
            return this.PricelistName ?? string.Empty;
        }
    }
}
