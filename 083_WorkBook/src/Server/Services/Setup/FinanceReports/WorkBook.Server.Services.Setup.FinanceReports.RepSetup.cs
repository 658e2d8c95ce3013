/*
 * Defines client-side RIA entities for finance report setup: a pick-list entry keyed by Guid, a
 * setup data row keyed by RowId, and a setup spec keyed by the pair RepId and SpecNum. Each setter
 * skips an unchanged value, then runs its Changing hook, the data-member changing notice,
 * validation, the field write, the changed notice and its Changed hook. Key setters raise only
 * PropertyChanged and accept only a first value. Every member of RepSetupData and RepSetupSpec
 * carries RoundtripOriginal and ConcurrencyCheck, while the pick-list's Description and Value
 * carry neither.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PickListEx' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceR" +
        "eports")]
    public sealed partial class PickListEx : Entity {
        private string _description;
        
        private System.Guid _id;
        
        private System.Nullable<int> _value;
        
        public PickListEx() {
        }
        
        /// <summary>
        /// Description has no validation or concurrency attributes, so any string, null included,
        /// passes ValidateProperty's data-annotation checks and is not compared on update.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                // The string compare is by contents, so re-assigning the same text raises no
                // notices and leaves the entity unmodified.
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the Guid key. It can receive a first value, but the editability attributes mark
        /// it fixed afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIdChanging(value);
                    // The key is validated and written without the data-member changing notice, so
                    // it is not tracked as an edited member.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Value {
            get {
                return this._value;
            }
            set {
                // The int? compare means null over null and 4 over 4 are skipped, while 4 over
                // null runs every step.
                if ((this._value != value)) {
                    this.OnValueChanging(value);
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                    this.OnValueChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity is the Guid alone, so a Description or Value change never alters which entity
        /// this is.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
        
        partial void OnDescriptionChanged();
        
        partial void OnDescriptionChanging(string value);
        
        partial void OnIdChanged();
        
        partial void OnIdChanging(System.Guid value);
        
        partial void OnValueChanged();
        
        partial void OnValueChanging(System.Nullable<int> value);
    }
    
    /// <summary>
    /// The 'RepSetupData' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceR" +
        "eports")]
    public sealed partial class RepSetupData : Entity {
        /// <summary>
        /// Backs RepSetupId, which in this class is an ordinary tracked member, not part of the
        /// identity.
        /// </summary>
        private int _repSetupId;
        
        private int _rowId;
        
        private int _specNum;
        
        private string _valCd1;
        
        private string _valCd2;
        
        private System.Nullable<int> _valNum1;
        
        private System.Nullable<int> _valNum2;
        
        private System.Nullable<int> _valNum3;
        
        private System.Nullable<int> _valNum4;
        
        public RepSetupData() {
        }
        
        /// <summary>
        /// Changing RepSetupId raises the full changing and changed pair, and its original is
        /// compared on update, but GetIdentity ignores it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RepSetupId {
            get {
                return this._repSetupId;
            }
            set {
                // A plain int compare applies: 7 over 7 does nothing, while 7 over 8 runs every
                // step.
                if ((this._repSetupId != value)) {
                    this.OnRepSetupIdChanging(value);
                    this.RaiseDataMemberChanging("RepSetupId");
                    this.ValidateProperty("RepSetupId", value);
                    this._repSetupId = value;
                    this.RaiseDataMemberChanged("RepSetupId");
                    this.OnRepSetupIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RowId alone is the key. It may take a first value and is then not editable, and
        /// GetIdentity returns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.OnRowIdChanging(value);
                    // The key path skips RaiseDataMemberChanging, so setting RowId is not recorded
                    // as an edit of the row's data.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    // Only PropertyChanged is raised for the key, which updates bindings without
                    // the data-member changed notice.
                    this.RaisePropertyChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Here SpecNum is an ordinary editable member. In RepSetupSpec, a member of the same name
        /// is half of the key and is not editable after its first value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int SpecNum {
            get {
                return this._specNum;
            }
            set {
                // If validation rejects the new number, the field keeps its old value and no
                // changed notice fires, because the write comes after ValidateProperty.
                if ((this._specNum != value)) {
                    this.OnSpecNumChanging(value);
                    this.RaiseDataMemberChanging("SpecNum");
                    this.ValidateProperty("SpecNum", value);
                    this._specNum = value;
                    this.RaiseDataMemberChanged("SpecNum");
                    this.OnSpecNumChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) with no Required means null passes, 200 characters pass and 201
        /// characters fail validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ValCd1 {
            get {
                return this._valCd1;
            }
            set {
                // The string compare is by value, so only a different text, or a switch between
                // null and a string, counts as a change.
                if ((this._valCd1 != value)) {
                    this.OnValCd1Changing(value);
                    this.RaiseDataMemberChanging("ValCd1");
                    this.ValidateProperty("ValCd1", value);
                    this._valCd1 = value;
                    this.RaiseDataMemberChanged("ValCd1");
                    this.OnValCd1Changed();
                }
            }
        }
        
        /// <summary>
        /// This member has the same rules as ValCd1: at most 200 characters, null allowed, and the
        /// original is compared on update.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ValCd2 {
            get {
                return this._valCd2;
            }
            set {
                if ((this._valCd2 != value)) {
                    this.OnValCd2Changing(value);
                    this.RaiseDataMemberChanging("ValCd2");
                    this.ValidateProperty("ValCd2", value);
                    this._valCd2 = value;
                    this.RaiseDataMemberChanged("ValCd2");
                    this.OnValCd2Changed();
                }
            }
        }
        
        /// <summary>
        /// ValNum1 to ValNum4 are int? with no data-annotation rules, so any int or null passes
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ValNum1 {
            get {
                return this._valNum1;
            }
            set {
                // This uses the lifted compare: null to null is skipped, so clearing an
                // already-empty value raises nothing.
                if ((this._valNum1 != value)) {
                    this.OnValNum1Changing(value);
                    this.RaiseDataMemberChanging("ValNum1");
                    this.ValidateProperty("ValNum1", value);
                    this._valNum1 = value;
                    this.RaiseDataMemberChanged("ValNum1");
                    this.OnValNum1Changed();
                }
            }
        }
        
        /// <summary>
        /// This member is tracked and concurrency-checked like ValNum1, with null kept distinct
        /// from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ValNum2 {
            get {
                return this._valNum2;
            }
            set {
                if ((this._valNum2 != value)) {
                    this.OnValNum2Changing(value);
                    this.RaiseDataMemberChanging("ValNum2");
                    this.ValidateProperty("ValNum2", value);
                    this._valNum2 = value;
                    this.RaiseDataMemberChanged("ValNum2");
                    this.OnValNum2Changed();
                }
            }
        }
        
        /// <summary>
        /// This member follows the same pattern as ValNum1 and ValNum2 and carries no range rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ValNum3 {
            get {
                return this._valNum3;
            }
            set {
                if ((this._valNum3 != value)) {
                    this.OnValNum3Changing(value);
                    this.RaiseDataMemberChanging("ValNum3");
                    this.ValidateProperty("ValNum3", value);
                    this._valNum3 = value;
                    this.RaiseDataMemberChanged("ValNum3");
                    this.OnValNum3Changed();
                }
            }
        }
        
        /// <summary>
        /// This member follows the same pattern as the other ValNum members and is not part of the
        /// identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ValNum4 {
            get {
                return this._valNum4;
            }
            set {
                if ((this._valNum4 != value)) {
                    this.OnValNum4Changing(value);
                    this.RaiseDataMemberChanging("ValNum4");
                    this.ValidateProperty("ValNum4", value);
                    this._valNum4 = value;
                    this.RaiseDataMemberChanged("ValNum4");
                    this.OnValNum4Changed();
                }
            }
        }
        
        /// <summary>
        /// Only RowId identifies the row. Two rows with the same RowId but different RepSetupId or
        /// SpecNum count as the same entity in the set.
        /// </summary>
        public override object GetIdentity() {
            return this._rowId;
        }
        
        /// <summary>
        /// These hooks have no body here. Where none is supplied elsewhere in the class, the
        /// language drops the calls in the setters.
        /// </summary>
        partial void OnRepSetupIdChanged();
        
        partial void OnRepSetupIdChanging(int value);
        
        partial void OnRowIdChanged();
        
        partial void OnRowIdChanging(int value);
        
        partial void OnSpecNumChanged();
        
        partial void OnSpecNumChanging(int value);
        
        partial void OnValCd1Changed();
        
        partial void OnValCd1Changing(string value);
        
        partial void OnValCd2Changed();
        
        partial void OnValCd2Changing(string value);
        
        partial void OnValNum1Changed();
        
        partial void OnValNum1Changing(System.Nullable<int> value);
        
        partial void OnValNum2Changed();
        
        partial void OnValNum2Changing(System.Nullable<int> value);
        
        partial void OnValNum3Changed();
        
        partial void OnValNum3Changing(System.Nullable<int> value);
        
        partial void OnValNum4Changed();
        
        partial void OnValNum4Changing(System.Nullable<int> value);
    }
    
    /// <summary>
    /// The 'RepSetupSpec' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceR" +
        "eports")]
    public sealed partial class RepSetupSpec : Entity {
        /// <summary>
        /// Backs BuildNo, a nullable tracked member that is not part of the key.
        /// </summary>
        private System.Nullable<int> _buildNo;
        
        private int _recId;
        
        private int _repId;
        
        private System.Nullable<int> _repSpecIndex;
        
        private string _specDescr;
        
        private string _specName;
        
        private int _specNum;
        
        public RepSetupSpec() {
        }
        
        /// <summary>
        /// BuildNo has no validation rule, so any int or null passes. Its original value is sent
        /// back and compared on update.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> BuildNo {
            get {
                return this._buildNo;
            }
            set {
                if ((this._buildNo != value)) {
                    this.OnBuildNoChanging(value);
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is an editable tracked int and is not part of the identity, because GetIdentity
        /// uses RepId and SpecNum only.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    // The Changing hook receives the new RecId before validation, while the field
                    // still holds the old one.
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RepId is the first half of the composite key. It can take a first value, and the
        /// editability attributes then mark it fixed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RepId {
            get {
                return this._repId;
            }
            set {
                if ((this._repId != value)) {
                    this.OnRepIdChanging(value);
                    // The key path validates and writes with only PropertyChanged raised, so a key
                    // assignment is not tracked as a data edit.
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaisePropertyChanged("RepId");
                    this.OnRepIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RepSpecIndex is a nullable tracked member with no range rule, and it is not part of the
        /// identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> RepSpecIndex {
            get {
                return this._repSpecIndex;
            }
            set {
                if ((this._repSpecIndex != value)) {
                    this.OnRepSpecIndexChanging(value);
                    this.RaiseDataMemberChanging("RepSpecIndex");
                    this.ValidateProperty("RepSpecIndex", value);
                    this._repSpecIndex = value;
                    this.RaiseDataMemberChanged("RepSpecIndex");
                    this.OnRepSpecIndexChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(1000) means null or empty fails, and 1001 characters fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string SpecDescr {
            get {
                return this._specDescr;
            }
            set {
                // A value compare on strings means the same text held in another instance is not a
                // change.
                if ((this._specDescr != value)) {
                    this.OnSpecDescrChanging(value);
                    this.RaiseDataMemberChanging("SpecDescr");
                    this.ValidateProperty("SpecDescr", value);
                    this._specDescr = value;
                    this.RaiseDataMemberChanged("SpecDescr");
                    this.OnSpecDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255) means null or empty fails, and 256 characters fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string SpecName {
            get {
                return this._specName;
            }
            set {
                if ((this._specName != value)) {
                    this.OnSpecNameChanging(value);
                    this.RaiseDataMemberChanging("SpecName");
                    this.ValidateProperty("SpecName", value);
                    this._specName = value;
                    this.RaiseDataMemberChanged("SpecName");
                    this.OnSpecNameChanged();
                }
            }
        }
        
        /// <summary>
        /// SpecNum is the second half of the composite key, with the same first-value-only rule as
        /// RepId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int SpecNum {
            get {
                return this._specNum;
            }
            set {
                if ((this._specNum != value)) {
                    this.OnSpecNumChanging(value);
                    // As with the other keys, the data-member changing notice is skipped and only
                    // PropertyChanged follows the write.
                    this.ValidateProperty("SpecNum", value);
                    this._specNum = value;
                    this.RaisePropertyChanged("SpecNum");
                    this.OnSpecNumChanged();
                }
            }
        }
        
        /// <summary>
        /// EntityKey.Create takes RepId, then SpecNum, in that order. RepId 3 with SpecNum 1 and
        /// RepId 1 with SpecNum 3 are therefore different identities, while two specs agreeing on
        /// both values count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._repId, this._specNum);
        }
        
        /// <summary>
        /// These partial hooks have no body here. Their calls are removed where no implementation
        /// is declared.
        /// </summary>
        partial void OnBuildNoChanged();
        
        partial void OnBuildNoChanging(System.Nullable<int> value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
        
        partial void OnRepIdChanged();
        
        partial void OnRepIdChanging(int value);
        
        partial void OnRepSpecIndexChanged();
        
        partial void OnRepSpecIndexChanging(System.Nullable<int> value);
        
        partial void OnSpecDescrChanged();
        
        partial void OnSpecDescrChanging(string value);
        
        partial void OnSpecNameChanged();
        
        partial void OnSpecNameChanging(string value);
        
        partial void OnSpecNumChanged();
        
        partial void OnSpecNumChanging(int value);
    }
}
