namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ReportFileName' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderRe" +
        "portDocument")]
    public sealed partial class ReportFileName : Entity
    {

        /// <summary>
        /// No length limit and no Required check, so null or a string of any length passes
        /// client-side validation.
        /// </summary>
        private string _fileName;

        private int _reportId;

        private string _reportName;

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnFileNameChanging(string value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnFileNameChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnReportIdChanging(int value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnReportIdChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnReportNameChanging(string value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnReportNameChanged();
        #endregion
        
        public ReportFileName()
        {
            this.OnCreated();
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                if ((this._fileName != value))
                {
                    this.OnFileNameChanging(value);
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                    this.OnFileNameChanged();
                }
            }
        }

        /// <summary>
        /// Sole key, so there is one file-name row per report id, and the id can only be set before
        /// the entity is attached.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public int ReportId
        {
            get
            {
                return this._reportId;
            }
            set
            {
                if ((this._reportId != value))
                {
                    this.OnReportIdChanging(value);
                    // Key setter with no data-member events: the change is validated and announced
                    // but not tracked as an edit.
                    this.ValidateProperty("ReportId", value);
                    this._reportId = value;
                    this.OnReportIdChanged();
                    this.RaisePropertyChanged("ReportId");
                }
            }
        }

        /// <summary>
        /// Required with no length limit here, unlike ReportName on the setup entities, which is
        /// capped at 255.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ReportName
        {
            get
            {
                return this._reportName;
            }
            set
            {
                if ((this._reportName != value))
                {
                    this.OnReportNameChanging(value);
                    this.RaiseDataMemberChanging("ReportName");
                    this.ValidateProperty("ReportName", value);
                    this._reportName = value;
                    this.RaiseDataMemberChanged("ReportName");
                    this.OnReportNameChanged();
                }
            }
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the bare report id as the identity, matching the single key member.
            return this._reportId;
        }
    }
}
