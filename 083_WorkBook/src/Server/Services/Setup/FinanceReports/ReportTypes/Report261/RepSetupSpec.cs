/*
 * Describes one report specification as a client-side RIA Services entity identified by the pair
 * RepId and SpecNum. It also holds a name, a description, optional build and index numbers, and a
 * RecId marked as database-computed. The two key members change through a setter that validates
 * and raises only a property notification. The other five members use the tracked sequence of
 * Changing hook, RaiseDataMemberChanging, validation, store, RaiseDataMemberChanged and Changed
 * hook. Every member round-trips its original value and takes part in concurrency checks, and
 * GetIdentity combines both key fields into one EntityKey.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'RepSetupSpec' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261")]
    public sealed partial class RepSetupSpec : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks receive the incoming value; Changed hooks take no argument and run after
        /// the notification.
        /// </summary>
        partial void OnBuildNoChanging(Nullable<int> value);
        partial void OnBuildNoChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnRepIdChanging(int value);
        partial void OnRepIdChanged();
        partial void OnRepSpecIndexChanging(Nullable<int> value);
        partial void OnRepSpecIndexChanged();
        partial void OnSpecDescrChanging(string value);
        partial void OnSpecDescrChanged();
        partial void OnSpecNameChanging(string value);
        partial void OnSpecNameChanged();
        partial void OnSpecNumChanging(int value);
        partial void OnSpecNumChanged();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RepSetupSpec"/> class.
        /// </summary>
        public RepSetupSpec()
        {
            // After OnCreated, RepId, SpecNum and RecId hold 0 and the two required strings are
            // null, so a new instance does not yet satisfy the Required rules on SpecName and
            // SpecDescr.
            this.OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'BuildNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // The comparison is lifted: assigning null over null is skipped, while null over a
                // number, or a number over null, is treated as a change.
                if ((this._buildNo != value))
                {
                    this.OnBuildNoChanging(value);
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }
        private Nullable<int> _buildNo;

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // RecId is marked Computed, meaning the database supplies its value, yet this
                // setter still tracks and validates any assignment made on the client.
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        private int _recId;

        /// <summary>
        /// Gets or sets the 'RepId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                // RepId is one half of the composite key, and Editable(false,
                // AllowInitialValue=true) limits it to its initial assignment.
                if ((this._repId != value))
                {
                    this.OnRepIdChanging(value);
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    // As with SpecNum, only a property notification is raised here, without the
                    // data-member changing/changed pair used for the non-key members.
                    this.RaisePropertyChanged("RepId");
                    this.OnRepIdChanged();
                }
            }
        }
        private int _repId;

        /// <summary>
        /// Gets or sets the 'RepSpecIndex' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RepSpecIndex
        {
            get
            {
                return this._repSpecIndex;
            }
            set
            {
                if ((this._repSpecIndex != value))
                {
                    this.OnRepSpecIndexChanging(value);
                    this.RaiseDataMemberChanging("RepSpecIndex");
                    this.ValidateProperty("RepSpecIndex", value);
                    this._repSpecIndex = value;
                    this.RaiseDataMemberChanged("RepSpecIndex");
                    this.OnRepSpecIndexChanged();
                }
            }
        }
        private Nullable<int> _repSpecIndex;

        /// <summary>
        /// Gets or sets the 'SpecDescr' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string SpecDescr
        {
            get
            {
                return this._specDescr;
            }
            set
            {
                if ((this._specDescr != value))
                {
                    this.OnSpecDescrChanging(value);
                    this.RaiseDataMemberChanging("SpecDescr");
                    // Required rejects null and, by its default, empty or whitespace-only text,
                    // and StringLength(1000) caps the description at 1000 characters.
                    this.ValidateProperty("SpecDescr", value);
                    this._specDescr = value;
                    this.RaiseDataMemberChanged("SpecDescr");
                    this.OnSpecDescrChanged();
                }
            }
        }
        private string _specDescr;

        /// <summary>
        /// Gets or sets the 'SpecName' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string SpecName
        {
            get
            {
                return this._specName;
            }
            set
            {
                if ((this._specName != value))
                {
                    this.OnSpecNameChanging(value);
                    this.RaiseDataMemberChanging("SpecName");
                    // SpecName is checked against Required and StringLength(255), so 255
                    // characters is the longest value accepted.
                    this.ValidateProperty("SpecName", value);
                    this._specName = value;
                    this.RaiseDataMemberChanged("SpecName");
                    this.OnSpecNameChanged();
                }
            }
        }
        private string _specName;

        /// <summary>
        /// Gets or sets the 'SpecNum' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SpecNum
        {
            get
            {
                return this._specNum;
            }
            set
            {
                // SpecNum is the second key part; reassigning the same value is skipped, so the
                // composite identity is left untouched.
                if ((this._specNum != value))
                {
                    this.OnSpecNumChanging(value);
                    this.ValidateProperty("SpecNum", value);
                    this._specNum = value;
                    this.RaisePropertyChanged("SpecNum");
                    this.OnSpecNumChanged();
                }
            }
        }
        private int _specNum;
        
        #endregion

        #region Methods
        /// <summary>
        /// Returns the key of the current instance
        /// </summary>
        public override object GetIdentity()
        {
            // EntityKey.Create pairs RepId and then SpecNum. An entity with RepId 3 and SpecNum 12
            // has a different identity from one with RepId 12 and SpecNum 3, and both fields must
            // match for two instances to share an identity.
            return EntityKey.Create(this._repId, this._specNum);
        }
        #endregion

    }
}
