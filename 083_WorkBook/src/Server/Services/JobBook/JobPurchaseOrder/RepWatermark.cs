/*
 * Defines a client-side entity for a watermark row. Its RecId key is generated by the database,
 * and its WatermarkName is required and at most 128 characters long. Setters validate, store and
 * raise change notifications only when the value actually changes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class RepWatermark : Entity
    {

        private int _recId;

        /// <summary>
        /// Because RecId is generated by the database, a new entity's RecId stays at the int
        /// default of 0 until a value is supplied.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string WatermarkName
        {
            get
            {
                return this._watermarkName;
            }
            set
            {
                // Strings are compared by value here, so assigning an equal string raises no
                // events and runs no validation.
                if ((this._watermarkName != value))
                {
                    this.RaiseDataMemberChanging("WatermarkName");
                    this.ValidateProperty("WatermarkName", value);
                    this._watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                }
            }
        }

        private string _watermarkName;

        public override object GetIdentity()
        {
            return this._recId;
        }

        /// <summary>
        /// Returns WatermarkName, which is null on a fresh instance.
        /// </summary>
        public override string ToString()
        {
            return this.WatermarkName;
        }
    }
}
