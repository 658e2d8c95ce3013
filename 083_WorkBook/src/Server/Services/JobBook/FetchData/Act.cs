/*
 * Client-side RIA Services entity for one act record, with an integer key, a text of at most 2000
 * characters and an active flag. When a new value equals the stored one, each setter returns
 * early. Otherwise it validates the value against the property's annotations, stores it and raises
 * a notification. GetIdentity hands the key to the entity container, so a record loaded twice maps
 * to one cached instance.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook.FetchData
{
    /// <summary>
    /// The 'Act' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class Act : Entity
    {
        private string _actTxt;

        private int _aid;

        private bool _isActive;

        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {

                    // Key changes raise only a plain PropertyChanged event, not the data-member
                    // changing/changed pair, so they are not recorded as a data edit.
                    // Editable(false, AllowInitialValue = true) lets the key be set on a new
                    // entity but not edited later.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        [DataMember()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._aid;
        }
    }
}
