/*
 * Client-side RIA Services entity for an invoice with a database-generated InvoiceID key, a
 * headline and a JobID. Non-key setters validate, then store between RaiseDataMemberChanging and
 * RaiseDataMemberChanged. The key setter only raises PropertyChanged. All members carry
 * ConcurrencyCheck with RoundtripOriginal for optimistic concurrency on update.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'Invoice' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class Invoice : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Runs the partial OnCreated hook. InvoiceID and JobID start at 0 and Headline starts
        /// null.
        /// </summary>
        public Invoice()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Headline allows up to 250 characters, and null too, since it is not Required.
        /// </summary>
        private string _headline;

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string Headline
        {
            get
            {
                return this._headline;
            }
            set
            {
                if ((this._headline != value))
                {
                    this.RaiseDataMemberChanging("Headline");
                    this.ValidateProperty("Headline", value);
                    this._headline = value;
                    this.RaiseDataMemberChanged("Headline");
                }
            }
        }

        /// <summary>
        /// Marked DatabaseGeneratedOption.Identity, so the database assigns it on insert. A new
        /// Invoice holds 0 until a value is set or loaded.
        /// </summary>
        private int _invoiceID;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int InvoiceID
        {
            get
            {
                return this._invoiceID;
            }
            set
            {
                if ((this._invoiceID != value))
                {
                    this.ValidateProperty("InvoiceID", value);
                    this._invoiceID = value;
                    this.RaisePropertyChanged("InvoiceID");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so it cannot be cleared to null; when unset it reads 0.
        /// </summary>
        private int _jobID;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Returns the boxed InvoiceID; before a value is set it is 0.
            return this._invoiceID;
        }
    }
}
