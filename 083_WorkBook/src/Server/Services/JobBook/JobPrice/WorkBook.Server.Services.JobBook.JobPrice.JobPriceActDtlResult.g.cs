namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;


	[DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
	public sealed class JobPriceActDtlResult : Entity
	{
		
		public JobPriceActDtlResult()
		{
		}

        private string _actGrpCd;

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(8)]
        public string ActGrpCd
        {
            get
            {
                return this._actGrpCd;
            }
            set
            {
                if ((this._actGrpCd != value))
                {
                    this.RaiseDataMemberChanging("ActGrpCd");
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }

        private int _aid;
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue = true)]
        [KeyAttribute()]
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
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        private Nullable<int> _custId;

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        private Nullable<decimal> _extProfit;

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                if ((this._extProfit != value))
                {
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                }
            }
        }
        
        private Nullable<int> _lno;

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> Lno
        {
            get
            {
                return this._lno;
            }
            set
            {
                if ((this._lno != value))
                {
                    this.RaiseDataMemberChanging("Lno");
                    this.ValidateProperty("Lno", value);
                    this._lno = value;
                    this.RaiseDataMemberChanged("Lno");
                }
            }
        }
        
        private Nullable<decimal> _matSale;

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                if ((this._matSale != value))
                {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        private Nullable<decimal> _tCost;

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> TCost
        {
            get
            {
                return this._tCost;
            }
            set
            {
                if ((this._tCost != value))
                {
                    this.RaiseDataMemberChanging("TCost");
                    this.ValidateProperty("TCost", value);
                    this._tCost = value;
                    this.RaiseDataMemberChanged("TCost");
                }
            }
        }
        
        private Nullable<decimal> _tSale;

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> TSale
        {
            get
            {
                return this._tSale;
            }
            set
            {
                if ((this._tSale != value))
                {
                    this.RaiseDataMemberChanging("TSale");
                    this.ValidateProperty("TSale", value);
                    this._tSale = value;
                    this.RaiseDataMemberChanged("TSale");
                }
            }
        }
        
        private bool _vat;

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                if ((this._vat != value))
                {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobPriceActDtlResult. May be null.</returns>
        public override object GetIdentity()
        {
            return this._aid;
        }
	}
}
