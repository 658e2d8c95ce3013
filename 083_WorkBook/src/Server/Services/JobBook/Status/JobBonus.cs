/*
 * Holds one bonus record as a client-side RIA Services entity keyed by a database-generated ID.
 * The record carries a nullable Amount, an int? BonusInfo, a BonusText capped at 200 characters,
 * and nullable JobId and RessId. Data setters use the guarded sequence of compare, Changing hook,
 * changing notification, validation, store, changed notification and Changed hook, while the ID
 * setter validates first and raises only a plain property change. Every property carries
 * ConcurrencyCheck and RoundtripOriginal, so original values travel back with updates.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// The 'JobBonus' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed partial class JobBonus : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        public JobBonus()
        {
            this.OnCreated();
        }

        /// <summary>
        /// With ConcurrencyCheck and RoundtripOriginal, the value loaded from the server is kept
        /// and sent back on update. A change made elsewhere between load and save can then be
        /// detected by comparing against that original.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                if ((this._amount != value))
                {
                    this.OnAmountChanging(value);
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }

        private decimal? _amount;

        partial void OnAmountChanging(decimal? value);

        partial void OnAmountChanged();

        /// <summary>
        /// BonusInfo is an int? and takes null or any integer. Nothing here checks it against
        /// another value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? BonusInfo
        {
            get
            {
                return this._bonusInfo;
            }
            set
            {
                if ((this._bonusInfo != value))
                {
                    this.OnBonusInfoChanging(value);
                    this.RaiseDataMemberChanging("BonusInfo");
                    this.ValidateProperty("BonusInfo", value);
                    this._bonusInfo = value;
                    this.RaiseDataMemberChanged("BonusInfo");
                    this.OnBonusInfoChanged();
                }
            }
        }

        private int? _bonusInfo;

        partial void OnBonusInfoChanging(int? value);

        partial void OnBonusInfoChanged();

        /// <summary>
        /// ValidateProperty applies StringLength(200) before the value is stored. A 201-character
        /// text fails validation, exactly 200 passes, and null passes because StringLength does not
        /// reject null.
        /// </summary>
        [StringLength(200)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string BonusText
        {
            get
            {
                return this._bonusText;
            }
            set
            {
                if ((this._bonusText != value))
                {
                    this.OnBonusTextChanging(value);
                    this.RaiseDataMemberChanging("BonusText");
                    this.ValidateProperty("BonusText", value);
                    this._bonusText = value;
                    this.RaiseDataMemberChanged("BonusText");
                    this.OnBonusTextChanged();
                }
            }
        }

        private string _bonusText;

        partial void OnBonusTextChanging(string value);

        partial void OnBonusTextChanged();

        /// <summary>
        /// ID is a database identity, so an instance created on the client holds 0 until a value is
        /// assigned. Editable(false, AllowInitialValue = true) permits that first assignment and
        /// marks the key read-only after it.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // Validation runs before the Changing hook for the key, the reverse of the
                    // order in the data setters. Only a plain property-changed notification
                    // follows the store.
                    this.ValidateProperty("ID", value);
                    this.OnIDChanging(value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        private int _id;

        partial void OnIDChanging(int value);

        partial void OnIDChanged();

        /// <summary>
        /// JobId is nullable, so a bonus can exist with no job number, and null and 0 are distinct
        /// values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        private int? _jobId;

        partial void OnJobIdChanging(int? value);

        partial void OnJobIdChanged();

        /// <summary>
        /// RessId is likewise an int? and is covered by concurrency checking like every other
        /// member.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? RessId
        {
            get
            {
                return this._ressId;
            }
            set
            {
                if ((this._ressId != value))
                {
                    this.OnRessIdChanging(value);
                    this.RaiseDataMemberChanging("RessId");
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaiseDataMemberChanged("RessId");
                    this.OnRessIdChanged();
                }
            }
        }

        private int? _ressId;

        partial void OnRessIdChanging(int? value);

        partial void OnRessIdChanged();

        /// <summary>
        /// GetIdentity returns ID boxed as object, so identity follows the key. An instance with ID
        /// 12 reports 12.
        /// </summary>
        public override object GetIdentity()
        {
            return this.ID;
        }
    }
}
