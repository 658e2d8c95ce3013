/*
 * Client-side entity pairing a finance period id, which is its key, with a required month label of
 * at most 200 characters. The key setter runs the OnFinPeriodIdChanging hook, validates, stores
 * and raises only PropertyChanged, while MonthText goes through the data-member change events used
 * for change tracking. GetIdentity returns the id and ToString the label.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed partial class FinancialPeriodMonth : Entity
    {
        
        private int _finPeriodId;
        
        private string _monthText;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnFinPeriodIdChanging(int value);
        #endregion
        
        public FinancialPeriodMonth()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FinPeriodId
        {
            get
            {
                return this._finPeriodId;
            }
            set
            {
                if ((this._finPeriodId != value))
                {
                    this.OnFinPeriodIdChanging(value);
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaisePropertyChanged("FinPeriodId");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects null, empty or white-space text and any label longer than 200
        /// characters, e.g. one of 201 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string MonthText
        {
            get
            {
                return this._monthText;
            }
            set
            {
                // String equality is ordinal, so a change in letter case alone counts as a change
                // and is validated and raised.
                if ((this._monthText != value))
                {
                    this.RaiseDataMemberChanging("MonthText");
                    this.ValidateProperty("MonthText", value);
                    this._monthText = value;
                    this.RaiseDataMemberChanged("MonthText");
                }
            }
        }
        
		/// <summary>
		/// Gets the identity of this entity.
		/// </summary>
		public override object GetIdentity() 
		{
			// Identity is the boxed FinPeriodId, so entities with equal ids share one identity.
			return this._finPeriodId;
		}
		public override string ToString()
		{
			// Lets the entity display as its month label; returns null until MonthText is set.
			return this.MonthText;
		}
    }
}
