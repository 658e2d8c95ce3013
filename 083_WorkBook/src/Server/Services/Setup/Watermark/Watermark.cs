/*
 * Client-side WCF RIA Services types for the watermark setup service. DownloadWatermarkResult
 * carries a file as raw bytes plus its name, and RepWatermarkSimple pairs a database key with a
 * watermark name. Setters in both classes skip unchanged values and otherwise notify, validate,
 * store the value and notify again, so the base classes see each change.
 */
namespace WorkBook.Server.Services.Setup.Watermark
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'DownloadWatermarkResult' complex object class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Watermark")]
    public sealed class DownloadWatermarkResult : ComplexObject
    {

        private byte[] _data;

        private string _fileName;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DownloadWatermarkResult()
        {
        }

        /// <summary>
        /// The result is a ComplexObject rather than an Entity, so it declares no key or identity
        /// and only carries values.
        /// </summary>
        [DataMemberAttribute()]
        public byte[] Data
        {
            get
            {
                return _data;
            }
            set
            {
                // The != test compares array references, so changing bytes inside the same array
                // raises no notification; only assigning a different array does.
                if ((_data != value))
                {
                    this.RaiseDataMemberChanging("Data");
                    this.ValidateProperty("Data", value);
                    _data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }

        [DataMemberAttribute()]
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                if ((_fileName != value))
                {
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    _fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }
    }

    /// <summary>
    /// The 'RepWatermarkSimple' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Watermark")]
    public sealed class RepWatermarkSimple : Entity
    {

        private int _recId;

        private string _watermarkName;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RepWatermarkSimple()
        {
        }

        /// <summary>
        /// The key is database-generated, and Editable(false, AllowInitialValue=true) allows an
        /// initial value but no later edits. Its setter raises only PropertyChanged, skipping the
        /// data-member-changing step that the other setters use.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int RecId
        {
            get
            {
                return _recId;
            }
            set
            {
                if ((_recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    _recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(128) are checked by the ValidateProperty call in the setter,
        /// so a null name, an empty name or one longer than 128 characters fails validation when it
        /// is assigned.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(128)]
        public string WatermarkName
        {
            get
            {
                return _watermarkName;
            }
            set
            {
                if ((_watermarkName != value))
                {
                    this.RaiseDataMemberChanging("WatermarkName");
                    this.ValidateProperty("WatermarkName", value);
                    _watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                }
            }
        }

        /// <summary>
        /// Returns RecId as the entity identity, so RecId alone distinguishes one watermark
        /// instance from another.
        /// </summary>
        public override object GetIdentity()
        {
            return _recId;
        }
    }
}
