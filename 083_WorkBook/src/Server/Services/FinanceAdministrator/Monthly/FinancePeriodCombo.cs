/*
 * Client-side entity for one finance period entry keyed by FinancePeriodId, with a date and a
 * required display text. Each setter ignores unchanged values, calls its OnXChanging hook, then
 * validates, stores and notifies. The key raises only PropertyChanged, while Date and Text go
 * through the data-member change events used for change tracking. ToString returns Text, so the
 * entity shows as its text wherever it is turned into a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed partial class FinancePeriodCombo : Entity
    {
        
        private System.DateTime _date;
        
        private int _financePeriodId;
        
        private string _text;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// These hooks run before validation and before the field is set, so an implementation
        /// still sees the old value in the field.
        /// </summary>
        partial void OnDateChanging(System.DateTime value);
        partial void OnFinancePeriodIdChanging(int value);
        partial void OnTextChanging(string value);
        #endregion
        
        public FinancePeriodCombo()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged.
                if ((this._date != value))
                {
                    this.OnDateChanging(value);
                    this.RaiseDataMemberChanging("Date");
                    this.ValidateProperty("Date", value);
                    this._date = value;
                    this.RaiseDataMemberChanged("Date");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FinancePeriodId
        {
            get
            {
                return this._financePeriodId;
            }
            set
            {
                if ((this._financePeriodId != value))
                {
                    this.OnFinancePeriodIdChanging(value);
                    this.ValidateProperty("FinancePeriodId", value);
                    this._financePeriodId = value;
                    this.RaisePropertyChanged("FinancePeriodId");
                }
            }
        }
        
        /// <summary>
        /// Required makes validation reject null, empty or white-space text.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                if ((this._text != value))
                {
                    this.OnTextChanging(value);
                    this.RaiseDataMemberChanging("Text");
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                }
            }
        }
        
		/// <summary>
		/// Gets the identity of this entity.
		/// </summary>
		public override object GetIdentity() 
		{
			// Identity is the boxed FinancePeriodId, e.g. 5 for period 5.
			return this._financePeriodId;
		}
		public override string ToString()
		{
			// Returns null if Text was never set.
			return this.Text ;
		}
    }
}
