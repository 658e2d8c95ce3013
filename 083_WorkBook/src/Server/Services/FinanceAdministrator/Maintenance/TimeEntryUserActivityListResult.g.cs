namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// Represents the TimeEntryUserActivityListResult entity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Maintenance")]
    public sealed partial class TimeEntryUserActivityListResult : Entity {
        
        private string _actText;
        
        private int _aid;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnActTextChanging(string value);
        partial void OnActTextChanged();
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryUserActivityListResult"/> class.
        /// </summary>
        public TimeEntryUserActivityListResult() {
            this.OnCreated();
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [DataMember()]
        public string ActText {
            get {
                return this._actText;
            }
            set {
                if ((this._actText != value)) {
                    this.OnActTextChanging(value);
                    this.RaiseDataMemberChanging("ActText");
                    this.ValidateProperty("ActText", value);
                    this._actText = value;
                    this.RaiseDataMemberChanged("ActText");
                    this.OnActTextChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.OnAIDChanging(value);
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }

        /// <summary>
        /// Returns the primary key value for this TimeEntryUserActivityListResult.
        /// </summary>
        public override object GetIdentity() {
            return this._aid;
        }
        
        /// <summary>
        /// Returns a string representation for this TimeEntryUserActivityListResult.
        /// </summary>
        public override string ToString() {
            return (this.ActText ?? "");
        }
    }
}
