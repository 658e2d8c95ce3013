namespace WorkBook.Agent.Logic.AuthenticationService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.DomainOperation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.User[]))]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfUser", Namespace="DomainServices")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.QueryResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.DomainServiceFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.ValidationResultInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.ValidationResultInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.ChangeSetEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.ChangeSetEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(int[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, int[]>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, object[]>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.Agent.Logic.AuthenticationService.User))]
    public class QueryResultOfUser : WorkBook.Agent.Logic.AuthenticationService.QueryResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WorkBook.Agent.Logic.AuthenticationService.User[] RootResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                return this.IncludedResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public WorkBook.Agent.Logic.AuthenticationService.User[] RootResults {
            get {
                return this.RootResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
}
