/*
 * Holds on the client a row keyed by the combination of DimNum, RefId and RefType, plus a nullable
 * detail id, a required name and a comment, as a WCF RIA Services entity. Every property carries
 * ConcurrencyCheck and RoundtripOriginal, so all six keep their original values to send back with
 * changes. Non-key setters run a data-member changing notification, a partial hook, validation,
 * the store, a changed notification and a second hook. Key setters skip the data-member
 * notifications but still call their hooks and validation. GetIdentity combines the three key
 * values into one EntityKey.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;
    
    
    /// <summary>
    /// The 'DimensionTempJob' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this Entity please refer to: http://go.microsoft.com/fwlink/?LinkID=280823
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettin" +
        "gs")]
    public sealed partial class DimensionTempJob : Entity {
        
        private string _comment;
        
        /// <summary>
        /// Nullable, so an unset detail id (null) is distinct from 0. The setter's lifted != treats
        /// null versus null as no change.
        /// </summary>
        private System.Nullable<int> _dimDtlId;
        
        private string _dimName;
        
        /// <summary>
        /// _dimNum, _refId and _refType together form the key. No single one of them identifies an
        /// instance.
        /// </summary>
        private int _dimNum;
        
        private int _refId;
        
        private int _refType;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Every property here has a Changing/Changed hook pair, including the three key parts.
        /// ScheduleWeekListResourceTaskListResult's TaskId has no such pair.
        /// </summary>
        partial void OnCommentChanged();
        partial void OnCommentChanging(string value);
        partial void OnDimDtlIdChanged();
        partial void OnDimDtlIdChanging(System.Nullable<int> value);
        partial void OnDimNameChanged();
        partial void OnDimNameChanging(string value);
        partial void OnDimNumChanged();
        partial void OnDimNumChanging(int value);
        partial void OnRefIdChanged();
        partial void OnRefIdChanging(int value);
        partial void OnRefTypeChanged();
        partial void OnRefTypeChanging(int value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionTempJob"/> class.
        /// </summary>
        public DimensionTempJob() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Comment is marked for concurrency checking like every other member here. Its original
        /// value is kept through RoundtripOriginal even though it is free text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.OnCommentChanging(value);
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.OnDimDtlIdChanging(value);
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required makes validation fail for a null or empty DimName. On a new instance the field
        /// is null until it is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.OnDimNameChanging(value);
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                    this.OnDimNameChanged();
                }
            }
        }
        
        /// <summary>
        /// DimNum is a key part. Editable(false, AllowInitialValue=true) lets it be given a value
        /// initially and marks it as not editable afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    // There is no RaiseDataMemberChanging call here, unlike the non-key setters,
                    // but OnDimNumChanging still sees the incoming value before validation.
                    this.OnDimNumChanging(value);
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    // Only a plain property-changed notification is raised for a key part. The
                    // same holds for RefId and RefType below.
                    this.RaisePropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    // RefId's setter follows the same reduced key sequence as DimNum: hook,
                    // validation, store, property-changed, hook.
                    this.OnRefIdChanging(value);
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.OnRefTypeChanging(value);
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaisePropertyChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is called by the framework to get the Identity value to uniquely identify instances of the DimensionTempJob type.
        /// </summary>
        public override object GetIdentity() {
            // EntityKey.Create builds one composite identity from the three values in this order,
            // and instances match only when all three are equal. For example, (3, 100, 1) and (3,
            // 100, 2) are distinct, while two instances both holding (3, 100, 1) share one
            // identity.
            return EntityKey.Create(this._dimNum, this._refId, this._refType);
        }
    }
}
