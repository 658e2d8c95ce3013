/*
 * Holds one client-side currency entity keyed by CurrencyID, with a name, a required ISO code of
 * up to 10 characters and two flags. Its Comp link is the foreign-key side of the Comp_Currency
 * association. Assigning a Comp copies that Comp's CurrencyID into this entity, and clearing it
 * sets CurrencyID to 0, so the key returned by GetIdentity follows the link. The setter detaches
 * the previous Comp and sets the new Comp's Currency back to this instance, mirroring
 * Comp.Currency.
 */
#pragma warning disable 1591

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// 'Currency' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed partial class Currency : Entity
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// The constructor only calls OnCreated, which the compiler drops along with this call when
        /// no other part of the partial class implements it.
        /// </summary>
        public Currency()
        {
            this.OnCreated();
        }

        #region Model-defined Properties

        /// <summary>
        /// Created on first read of Comp, together with FilterComp, which selects the Comp sharing
        /// this CurrencyID.
        /// </summary>
        private EntityRef<Comp> _comp;

        /// <summary>
        /// Gets or sets the 'Comp' value.
        /// </summary>
        [Association("Comp_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public Comp Comp
        {
            get
            {
                if ((this._comp == null))
                {
                    this._comp = new EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                return this._comp.Entity;
            }
            set
            {
                // Reading through the getter creates _comp if needed, so the later writes to
                // _comp.Entity cannot hit a null field.
                Comp previous = this.Comp;
                if ((previous != value))
                {
                    this.ValidateProperty("Comp", value);
                    if ((previous != null))
                    {
                        // Own link first, then the old partner's. When that partner's Currency
                        // setter calls back here with null, it finds null already stored and
                        // stops.
                        this._comp.Entity = null;
                        previous.Currency = null;
                    }
                    if ((value != null))
                    {
                        // Copies the Comp's CurrencyID into this entity's key. For example, a Comp
                        // holding CurrencyID 3 makes this Currency's CurrencyID 3, which
                        // FilterComp then matches.
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        // Removing the Comp resets the key to 0, and GetIdentity reports that
                        // value from then on.
                        this.CurrencyID = default(int);
                    }
                    this._comp.Entity = value;
                    if ((value != null))
                    {
                        // Setting the Comp's Currency runs Comp.Currency. That setter finds a
                        // different previous value, detaches it and stores this instance.
                        value.Currency = this;
                    }
                    this.RaisePropertyChanged("Comp");
                }
            }
        }

        private bool FilterComp(Comp entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// Key field marked DatabaseGenerated(Computed). It is also rewritten by the Comp setter,
        /// through the CurrencyID setter with its validation and notifications.
        /// </summary>
        private int _currencyID;

        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        private string _currencyName;

        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }

        /// <summary>
        /// IsBlocked and IsReportingCurrency are plain bools and read false until set.
        /// </summary>
        private bool _isBlocked;

        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }

        /// <summary>
        /// IsoCode is Required and limited to 10 characters. Both rules are checked by
        /// ValidateProperty when the setter runs.
        /// </summary>
        private string _isoCode;

        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }

        private bool _isReportingCurrency;

        /// <summary>
        /// Gets or sets the 'IsReportingCurrency' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsReportingCurrency
        {
            get
            {
                return this._isReportingCurrency;
            }
            set
            {
                if ((this._isReportingCurrency != value))
                {
                    this.RaiseDataMemberChanging("IsReportingCurrency");
                    this.ValidateProperty("IsReportingCurrency", value);
                    this._isReportingCurrency = value;
                    this.RaiseDataMemberChanged("IsReportingCurrency");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed CurrencyID field, which follows any Comp assignment or removal.
            return this._currencyID;
        }
        #endregion
    }
}
