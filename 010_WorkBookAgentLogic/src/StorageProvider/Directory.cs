namespace WorkBook.Agent.Logic.StorageProvider
{
    using System.Runtime.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Directory", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.StorageProvider.Base")]
    [System.SerializableAttribute()]
    public class Directory : StorageItem
    {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FileInfo[] FilesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Directory[] SubDirectorisField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FileInfo[] Files
        {
            get
            {
                return this.FilesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.FilesField, value) != true))
                {
                    this.FilesField = value;
                    this.RaisePropertyChanged("Files");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Directory[] SubDirectoris
        {
            get
            {
                return this.SubDirectorisField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SubDirectorisField, value) != true))
                {
                    this.SubDirectorisField = value;
                    this.RaisePropertyChanged("SubDirectoris");
                }
            }
        }
    }
}
