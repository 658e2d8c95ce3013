/*
 * Carries one result row, made of a record id, two description strings and an optional hour
 * amount, as a client-side RIA Services entity. Its setters follow the same order of equality
 * guard, Changing hook, notification, validation, store, notification and Changed hook.
 * GetIdentity returns the record id alone as the key.
 */
namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval.Pe" +
        "rsonalCalendar")]
    public sealed partial class GetTaskTimeEntryDateDataResult : Entity {
        
        /// <summary>
        /// The sole key. It defaults to 0, so instances whose id was never set share one identity.
        /// </summary>
        private int _recordId;
        
        private string _regDescr;
        
        private string _regDescrInternal;
        
        private decimal? _regHours;
        
        #region Extensibility Method Definitions
        
        partial void OnCreated();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnRegDescrChanging(string value);
        partial void OnRegDescrChanged();
        partial void OnRegDescrInternalChanging(string value);
        partial void OnRegDescrInternalChanged();
        partial void OnRegHoursChanging(decimal? value);
        partial void OnRegHoursChanged();
        
        #endregion
        
        public GetTaskTimeEntryDateDataResult() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Of the four properties, only the key carries RoundtripOriginal, and none carries
        /// ConcurrencyCheck.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    // The key setter skips RaiseDataMemberChanging and reports completion only
                    // through RaisePropertyChanged.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Only DataMember is applied, so RegDescr has no length limit and no round-tripped
        /// original value. RegDescrInternal is treated the same way.
        /// </summary>
        [DataMemberAttribute()]
        public string RegDescr {
            get {
                return this._regDescr;
            }
            set {
                if ((this._regDescr != value)) {
                    this.OnRegDescrChanging(value);
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                    this.OnRegDescrChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string RegDescrInternal {
            get {
                return this._regDescrInternal;
            }
            set {
                if ((this._regDescrInternal != value)) {
                    this.OnRegDescrInternalChanging(value);
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    this._regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                    this.OnRegDescrInternalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal? RegHours {
            get {
                return this._regHours;
            }
            set {
                // Decimal? comparison treats 2 and 2.0 as equal but null and 0 as different.
                if ((this._regHours != value)) {
                    this.OnRegHoursChanging(value);
                    this.RaiseDataMemberChanging("RegHours");
                    this.ValidateProperty("RegHours", value);
                    this._regHours = value;
                    this.RaiseDataMemberChanged("RegHours");
                    this.OnRegHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the int boxed as the identity, so the record id alone decides whether two
        /// instances count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
