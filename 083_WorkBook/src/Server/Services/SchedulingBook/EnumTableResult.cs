/*
 * Client-side RIA Services entity holding one description-and-value row, keyed by the value. Each
 * setter skips unchanged values, validates against the attributes, then stores and notifies.
 * GetIdentity hands the key to the base Entity.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.SchedulingBook
{
    #region Client Data Model

    /// <summary>
    /// Client entity that partially mirrors entity 'EnumTableResult'.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class EnumTableResult : Entity
    {
        
        private string _enumDescr;
        
        private System.Nullable<int> _enumVal;
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(1000)]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no events.
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [Key()]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and raises
                // nothing, while null against 3 counts as a change.
                if ((this._enumVal != value))
                {
                    // The key setter raises only RaisePropertyChanged, not the
                    // RaiseDataMemberChanging/Changed pair that EnumDescr uses.
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        public EnumTableResult()
        {
        }
        
        public override object GetIdentity()
        {
            // Boxing the nullable yields null when EnumVal has no value, otherwise the boxed int,
            // e.g. 5.
            return this._enumVal;
        }
    }
    #endregion
}
