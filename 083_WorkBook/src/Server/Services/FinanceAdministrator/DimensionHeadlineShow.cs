/*
 * Client entity pairing a dimension number with a flag for whether that dimension's headline is
 * shown. DimNum is the key and may only be given an initial value, while Show is the one editable
 * value; it is tracked through the changing, validate, store and changed sequence and is
 * round-tripped for concurrency checks on update.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class DimensionHeadlineShow : Entity {
        
        private int _dimNum;
        private bool _show;
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public bool Show {
            get {
                return this._show;
            }
            set {
                // For a bool this guard records only a real flip, such as false to true.
                if ((this._show != value)) {
                    this.RaiseDataMemberChanging("Show");
                    this.ValidateProperty("Show", value);
                    this._show = value;
                    this.RaiseDataMemberChanged("Show");
                }
            }
        }
        /// <summary>
        /// The boxed DimNum is the identity, so one entity per dimension number in a set.
        /// </summary>
        public override object GetIdentity() {
            return this._dimNum;
        }
    }
}
