#pragma warning disable 1591

namespace WorkBook.Server.Services.DataImport {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the Server.DataImport.ImportDataRoutine entity type in the Server domain service.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DataImport")]
    public sealed class ImportDataRoutine : Entity {
        
        private System.Nullable<bool> _isAfterField;
        
        private System.Nullable<bool> _isAfterImport;
        
        private System.Nullable<bool> _isBeforeDefault;
        
        private System.Nullable<bool> _isBeforeEachLine;
        
        private System.Nullable<bool> _isBeforeField;
        
        private System.Nullable<bool> _isBeforeImport;
        
        private System.Nullable<bool> _isBeforeJournal;
        
        private System.Nullable<bool> _isConvertField;
        
        private int _recId;
        
        private string _scriptDescription;
        
        private string _scriptName;
        
        private string _scriptProcedureName;
        
        /// <summary>
        /// Initializes a new instance of the ImportDataRoutine class.
        /// </summary>
        public ImportDataRoutine() {
        }
        
        /// <summary>
        /// Gets or sets the 'IsAfterField' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsAfterField {
            get {
                return this._isAfterField;
            }
            set {
                System.Nullable<bool> a = this._isAfterField;
                System.Nullable<bool> b = value;
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsAfterField");
                    this.ValidateProperty("IsAfterField", value);
                    this._isAfterField = value;
                    this.RaiseDataMemberChanged("IsAfterField");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsAfterImport' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsAfterImport {
            get {
                return this._isAfterImport;
            }
            set {
                System.Nullable<bool> a = this._isAfterImport;
                System.Nullable<bool> b = value;
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsAfterImport");
                    this.ValidateProperty("IsAfterImport", value);
                    this._isAfterImport = value;
                    this.RaiseDataMemberChanged("IsAfterImport");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBeforeDefault' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBeforeDefault {
            get {
                return this._isBeforeDefault;
            }
            set {
                System.Nullable<bool> a = this._isBeforeDefault;
                System.Nullable<bool> b = value;
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsBeforeDefault");
                    this.ValidateProperty("IsBeforeDefault", value);
                    this._isBeforeDefault = value;
                    this.RaiseDataMemberChanged("IsBeforeDefault");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBeforeEachLine' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBeforeEachLine {
            get {
                return this._isBeforeEachLine;
            }
            set {
                System.Nullable<bool> a = this._isBeforeEachLine;
                System.Nullable<bool> b = value;
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsBeforeEachLine");
                    this.ValidateProperty("IsBeforeEachLine", value);
                    this._isBeforeEachLine = value;
                    this.RaiseDataMemberChanged("IsBeforeEachLine");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBeforeField' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBeforeField {
            get {
                return this._isBeforeField;
            }
            set {
                System.Nullable<bool> a = this._isBeforeField;
                System.Nullable<bool> b = value;
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsBeforeField");
                    this.ValidateProperty("IsBeforeField", value);
                    this._isBeforeField = value;
                    this.RaiseDataMemberChanged("IsBeforeField");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBeforeImport' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBeforeImport {
            get {
                return this._isBeforeImport;
            }
            set {
                System.Nullable<bool> a = this._isBeforeImport;
                System.Nullable<bool> b = value;
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsBeforeImport");
                    this.ValidateProperty("IsBeforeImport", value);
                    this._isBeforeImport = value;
                    this.RaiseDataMemberChanged("IsBeforeImport");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBeforeJournal' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBeforeJournal {
            get {
                return this._isBeforeJournal;
            }
            set {
                System.Nullable<bool> a = this._isBeforeJournal;
                System.Nullable<bool> b = value;
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsBeforeJournal");
                    this.ValidateProperty("IsBeforeJournal", value);
                    this._isBeforeJournal = value;
                    this.RaiseDataMemberChanged("IsBeforeJournal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsConvertField' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsConvertField {
            get {
                return this._isConvertField;
            }
            set {
                System.Nullable<bool> a = this._isConvertField;
                System.Nullable<bool> b = value;
                if ((((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue)) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsConvertField");
                    this.ValidateProperty("IsConvertField", value);
                    this._isConvertField = value;
                    this.RaiseDataMemberChanged("IsConvertField");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ScriptDescription' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ScriptDescription {
            get {
                return this._scriptDescription;
            }
            set {
                if ((this._scriptDescription != value)) {
                    this.RaiseDataMemberChanging("ScriptDescription");
                    this.ValidateProperty("ScriptDescription", value);
                    this._scriptDescription = value;
                    this.RaiseDataMemberChanged("ScriptDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ScriptName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ScriptName {
            get {
                return this._scriptName;
            }
            set {
                if ((this._scriptName != value)) {
                    this.RaiseDataMemberChanging("ScriptName");
                    this.ValidateProperty("ScriptName", value);
                    this._scriptName = value;
                    this.RaiseDataMemberChanged("ScriptName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ScriptProcedureName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ScriptProcedureName {
            get {
                return this._scriptProcedureName;
            }
            set {
                if ((this._scriptProcedureName != value)) {
                    this.RaiseDataMemberChanging("ScriptProcedureName");
                    this.ValidateProperty("ScriptProcedureName", value);
                    this._scriptProcedureName = value;
                    this.RaiseDataMemberChanged("ScriptProcedureName");
                }
            }
        }
        
        public override object GetIdentity() {
            return _recId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString() {
            return this.ScriptName ?? string.Empty;
        }
    }
}

#pragma warning restore 1591
