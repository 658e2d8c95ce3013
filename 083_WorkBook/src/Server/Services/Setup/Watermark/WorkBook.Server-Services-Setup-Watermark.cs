namespace WorkBook.Server.Services.Setup.Watermark {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;
    
    
    /// <summary>
    /// The 'RepWatermarkCustom' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this Entity please refer to: http://go.microsoft.com/fwlink/?LinkID=280823
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Watermark")]
    public sealed partial class RepWatermarkCustom : Entity {
        
        /// <summary>
        /// RecId is the key but, unlike TimeRegRate, has no database-generated or concurrency
        /// marker, so the client must supply a unique value.
        /// </summary>
        private int _recId;
        
        private string _watermarkName;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnRecIdChanged();
        partial void OnRecIdChanging(int value);
        partial void OnWatermarkNameChanged();
        partial void OnWatermarkNameChanging(string value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RepWatermarkCustom"/> class.
        /// </summary>
        public RepWatermarkCustom() {
            this.OnCreated();
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// WatermarkName carries no Required or length rule, so null and empty names pass client
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WatermarkName {
            get {
                return this._watermarkName;
            }
            set {
                if ((this._watermarkName != value)) {
                    this.RaiseDataMemberChanging("WatermarkName");
                    this.OnWatermarkNameChanging(value);
                    this.ValidateProperty("WatermarkName", value);
                    this._watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                    this.OnWatermarkNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is called by the framework to get the Identity value to uniquely identify instances of the RepWatermarkCustom type.
        /// </summary>
        public override object GetIdentity() {
            // The identity is RecId alone, so two new watermarks left at RecId 0 clash in the
            // client cache.
            return this._recId;
        }
    }
}
