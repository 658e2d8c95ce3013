/*
 * Holds one row of column metadata on the client: a description, a name, a nullable number that
 * acts as the key, and a second nullable number. Each setter ignores unchanged values, validates
 * the new value, then writes the field between change notifications. GetIdentity exposes the key
 * and ToString shows the description.
 */
namespace WorkBook.Server.Services.DataImport {
    /// <summary>
    /// Represents a row of the 'FinJournalFileImportCols' query.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DataImpor" +
        "t")]
    public sealed class FinJournalFileImportColsResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _fieldDescr;
        
        private string _fieldName;
        
        private int? _num;
        
        private int? _valNum;
        
        public FinJournalFileImportColsResult() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FieldDescr {
            get {
                return this._fieldDescr;
            }
            set {
                // Nullable-aware inequality, so reassigning an equal value, including null to
                // null, raises no events and skips validation.
                if ((this._fieldDescr != value)) {
                    this.RaiseDataMemberChanging("FieldDescr");
                    // Validation sees the incoming value before the field is overwritten.
                    this.ValidateProperty("FieldDescr", value);
                    this._fieldDescr = value;
                    this.RaiseDataMemberChanged("FieldDescr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FieldName {
            get {
                return this._fieldName;
            }
            set {
                if ((this._fieldName != value)) {
                    this.RaiseDataMemberChanging("FieldName");
                    this.ValidateProperty("FieldName", value);
                    this._fieldName = value;
                    this.RaiseDataMemberChanged("FieldName");
                }
            }
        }
        
        /// <summary>
        /// The key may only be given its initial value, and its original value is sent back on
        /// round trips.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Num {
            get {
                return this._num;
            }
            set {
                // Comparing two nulls counts as equal, while null to 5 or 5 to null counts as a
                // change.
                if ((this._num != value)) {
                    this.ValidateProperty("Num", value);
                    this._num = value;
                    // Unlike the other setters, the key raises only a plain property-changed
                    // event, with no data-member changing or changed pair.
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ValNum {
            get {
                return this._valNum;
            }
            set {
                if ((this._valNum != value)) {
                    this.RaiseDataMemberChanging("ValNum");
                    this.ValidateProperty("ValNum", value);
                    this._valNum = value;
                    this.RaiseDataMemberChanged("ValNum");
                }
            }
        }
        
        public override object GetIdentity() {
            // Returns the key field directly, so a row whose Num is unset has a null identity.
            return this._num;
        }
        
        public override string ToString()
        {
            // A null description yields an empty string rather than null.
            return FieldDescr ?? string.Empty;
        }
    }

}
