/*
 * Holds one client-side entity row keyed by CompID, with two navigable links. Currency is looked
 * up by matching CurrencyID values, and Job is looked up by matching Job.SelID against CompID.
 * Each link lives in a lazily created EntityRef whose filter method picks the related entity. Each
 * link setter detaches the previous partner, stores the new one and points the partner's Comp
 * property back at this instance, keeping both sides in step. Assigning Job also rewrites CompID,
 * the key that GetIdentity returns.
 */
#pragma warning disable 1591

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// 'Comp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed partial class Comp : Entity
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// The constructor only calls OnCreated, which is removed with this call when no other part
        /// of the partial class implements it.
        /// </summary>
        public Comp()
        {
            this.OnCreated();
        }

        #region Model-defined Properties

        /// <summary>
        /// Key field. Unlike the key setters in the other entities, its setter raises the
        /// data-member changing and changed pair. The Job setter writes it through that setter.
        /// </summary>
        private int _compID;

        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }

        private string _compInitial;

        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        private string _compName;

        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// Stays null until the Currency getter first runs, which then creates it.
        /// </summary>
        private EntityRef<Currency> _currency;

        /// <summary>
        /// Gets or sets the 'Currency' value.
        /// </summary>
        [Association("Comp_Currency", "CurrencyID", "CurrencyID")]
        public Currency Currency
        {
            get
            {
                if ((this._currency == null))
                {
                    // The EntityRef is created on first read and given FilterCurrency, which it
                    // uses to choose the matching Currency.
                    this._currency = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set
            {
                // Reading the property here also runs the lazy creation above, so _currency is
                // never null in the lines below.
                Currency previous = this.Currency;
                if ((previous != value))
                {
                    this.ValidateProperty("Currency", value);
                    if ((previous != null))
                    {
                        // The own reference is cleared before previous.Comp is reset. When the
                        // partner's setter then assigns null back to this Currency, it finds null
                        // already stored and returns, which ends the mutual calls.
                        this._currency.Entity = null;
                        previous.Comp = null;
                    }
                    this._currency.Entity = value;
                    if ((value != null))
                    {
                        // Setting the back-reference runs Currency.Comp on the new partner. That
                        // setter copies this instance's CurrencyID into the partner's CurrencyID.
                        value.Comp = this;
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }

        private bool FilterCurrency(Currency entity)
        {
            // Matches on equal CurrencyID values. A Comp with CurrencyID 3 matches the Currency
            // whose CurrencyID is 3.
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// The Currency setter above never writes this value, so assigning a Currency with a
        /// different CurrencyID leaves it, and the value FilterCurrency compares, unchanged.
        /// </summary>
        private int _currencyID;

        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        private EntityRef<Job> _job;

        /// <summary>
        /// Gets or sets the 'Job' value.
        /// </summary>
        [Association("Job_Comp", "CompID", "SelID", IsForeignKey=true)]
        public Job Job
        {
            // Same lazy creation as the Currency getter, using FilterJob to select the Job.
            get
            {
                if ((this._job == null))
                {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set
            {
                Job previous = this.Job;
                if ((previous != value))
                {
                    this.ValidateProperty("Job", value);
                    if ((previous != null))
                    {
                        this._job.Entity = null;
                        // Resetting previous.Comp after clearing _job means the Job side finds
                        // this link already gone if its setter calls back here.
                        previous.Comp = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the Job before the reference is stored,
                        // so CompID equals value.SelID and FilterJob matches. For example, a Job
                        // with SelID 7 sets CompID to 7.
                        this.CompID = value.SelID;
                    }
                    else
                    {
                        // Clearing the Job sets CompID to 0. Because CompID is the key, this also
                        // changes what GetIdentity returns.
                        this.CompID = default(int);
                    }
                    this._job.Entity = value;
                    if ((value != null))
                    {
                        value.Comp = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }

        private bool FilterJob(Job entity)
        {
            // Matches a Job whose SelID equals this CompID.
            return (entity.SelID == this.CompID);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed CompID field, which the Job setter can change.
            return this._compID;
        }
        #endregion
    }
}
