/*
 * Defines a WCF RIA Services client entity for summed sale, cost and gross-profit amounts with a
 * text margin, keyed by ID. Each editable setter skips unchanged values, then announces,
 * validates, stores and re-announces so the base Entity can track edits. The sums are stored as
 * given; nothing here adds them up or derives one from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows;

namespace WorkBook.Server.Services.JobBook
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class PriceSumValue : Entity
    {
        
        /// <summary>
        /// Non-nullable decimals, so each sum reads 0 until it is set or loaded and can never be
        /// null.
        /// </summary>
        private decimal _amtSaleSum;
        
        private decimal _costPriceSum;
        
        private decimal _grossProfitSum;
        
        private int _id;
        
        /// <summary>
        /// Kept as a string rather than a number, so no arithmetic or numeric range check applies
        /// to it here.
        /// </summary>
        private string _profitMargin;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal AmtSaleSum
        {
            get
            {
                return this._amtSaleSum;
            }
            set
            {
                // Decimal equality ignores scale, so changing 0m to 0.00m is no change and raises
                // nothing.
                if ((this._amtSaleSum != value))
                {
                    this.RaiseDataMemberChanging("AmtSaleSum");
                    this.ValidateProperty("AmtSaleSum", value);
                    this._amtSaleSum = value;
                    this.RaiseDataMemberChanged("AmtSaleSum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal CostPriceSum
        {
            get
            {
                return this._costPriceSum;
            }
            set
            {
                if ((this._costPriceSum != value))
                {
                    this.RaiseDataMemberChanging("CostPriceSum");
                    this.ValidateProperty("CostPriceSum", value);
                    this._costPriceSum = value;
                    this.RaiseDataMemberChanged("CostPriceSum");
                }
            }
        }
        
        /// <summary>
        /// Not kept equal to AmtSaleSum minus CostPriceSum; for example, 100 and 60 leave this at
        /// whatever value it was given, not 40.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal GrossProfitSum
        {
            get
            {
                return this._grossProfitSum;
            }
            set
            {
                if ((this._grossProfitSum != value))
                {
                    this.RaiseDataMemberChanging("GrossProfitSum");
                    this.ValidateProperty("GrossProfitSum", value);
                    this._grossProfitSum = value;
                    this.RaiseDataMemberChanged("GrossProfitSum");
                }
            }
        }
        
        /// <summary>
        /// Key property; only an initial value is allowed, and GetIdentity returns its backing
        /// field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key setter validates and raises only a property-changed notification,
                // without the data-member changing and changed pair.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Required, so validation in the setter treats null as invalid, and an empty string too
        /// under the attribute's defaults.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ProfitMargin
        {
            get
            {
                return this._profitMargin;
            }
            set
            {
                if ((this._profitMargin != value))
                {
                    this.RaiseDataMemberChanging("ProfitMargin");
                    this.ValidateProperty("ProfitMargin", value);
                    this._profitMargin = value;
                    this.RaiseDataMemberChanged("ProfitMargin");
                }
            }
        }
        /// <summary>
        /// Return the value of the key
        /// </summary>
        /// <returns>the key</returns>
        public override Object GetIdentity()
        {
            // The int key is boxed for identity; entities with equal IDs are treated as the same.
            return this._id;
        }
    }
}
