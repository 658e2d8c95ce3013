#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The 'RessMedarb' rows of JobExpenditureHourDomainContext (this namespace's service), in no file of the client: written
    /// in the generated entity form with the columns of the server's RessMedarb of the same namespace (095 JobBook/JobExpenditure/JobExpenditure.designer.cs;
    /// the key is the server's primary key column).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class RessMedarb : global::System.ServiceModel.DomainServices.Client.Entity {
        private int _medarbRessID;
        private string _empName;

        public RessMedarb() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int MedarbRessID {
            get {
                return this._medarbRessID;
            }
            set {
                if ((this._medarbRessID != value)) {
                    this.ValidateProperty("MedarbRessID", value);
                    this._medarbRessID = value;
                    this.RaisePropertyChanged("MedarbRessID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        public override object GetIdentity() {
            return this._medarbRessID;
        }
    }
}
#pragma warning restore 1591
