/*
 * Client-side RIA Services entity pairing a task key with display text. ToString returns that
 * text, so a control that shows items by their string form displays the text rather than the type
 * name.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'tasksDDN' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Job" +
        "Scheduling")]
    public sealed class tasksDDN : Entity {
        
        private string _shownText;
        
        private int _taskId;
        
        public tasksDDN() {
        }
        
        [DataMember()]
        public string shownText {
            get {
                return this._shownText;
            }
            set {
                if ((this._shownText != value)) {
                    this.RaiseDataMemberChanging("shownText");
                    this.ValidateProperty("shownText", value);
                    this._shownText = value;
                    this.RaiseDataMemberChanged("shownText");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        public override object GetIdentity() {
            return _taskId;
        }
        
        /// <summary>
        /// A null shownText gives an empty string instead of throwing. For example, "Design"
        /// returns "Design", while null returns string.Empty.
        /// </summary>
        public override string ToString() {
            if ((this.shownText != null)) {
                return this.shownText.ToString();
            }
            return string.Empty;
        }
    }
}
