/*
 * Client-side entity for a material result row, with integer key MatID, required description
 * MatDesc and an optional index number and currency ID. Setters skip unchanged values. Data
 * members validate, store and raise the data-member changing/changed pair so the entity records
 * the edit, while the key raises only PropertyChanged. GetIdentity returns MatID, and ToString
 * shows the description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// The 'wbMatResult' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class wbMatResult : Entity
    {
        private Nullable<int> _currencyId;

        private Nullable<int> _indexNo;

        private string _matDesc;

        private int _matID;

        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    // Validation runs on the incoming value before the field is written, so
                    // Editable(false, AllowInitialValue = true) can reject a key change once the
                    // initial value is set.
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MatDesc
        {
            get
            {
                return this._matDesc;
            }
            set
            {
                if ((this._matDesc != value))
                {
                    this.RaiseDataMemberChanging("MatDesc");
                    // Required with no length limit, so null or an empty string fails validation,
                    // though ToString still tolerates null.
                    this.ValidateProperty("MatDesc", value);
                    this._matDesc = value;
                    this.RaiseDataMemberChanged("MatDesc");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                // For nullable values the comparison treats two nulls as equal, so clearing an
                // IndexNo that is already null raises no events.
                if ((this._indexNo != value))
                {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        public override object GetIdentity()
        {
            // The key is boxed and returned alone, so a second row loaded with the same MatID maps
            // to the instance already cached.
            return this._matID;
        }
        
        /// <summary>
        /// Returns an empty string if MatDesc is null, for example on a new record not yet filled in.
        /// </summary>
        public override string ToString()
        {
            return this.MatDesc ?? string.Empty;
        }
    }
}
