/*
 * Carries one VAT return, with its user, company SE number, period and whole-number amounts, which
 * SubmitVatReturnsLogic maps into the request sent to Skat.
 */
namespace WorkBook.Integration.Skat.Logic.SubmitVatReturns
{
    using System;

    public class SkatVatReturnDTO
    {
        public int UserId { get; set; }

        public string CompanySENumber { get; set; }
        
        /// <summary>
        /// When mapped, the Kind of PeriodFrom and PeriodTo is relabelled as UTC without converting
        /// the clock value.
        /// </summary>
        public DateTime PeriodFrom { get; set; }
        
        public DateTime PeriodTo { get; set; }

        /// <summary>
        /// OutputVat, InputVat and Total are always sent, so a value of 0 is sent as "0".
        /// </summary>
        public long OutputVat { get; set; }

        public long InputVat { get; set; }

        /// <summary>
        /// For every nullable amount, null leaves the matching request field null, while 0 is still
        /// sent as "0".
        /// </summary>
        public long? VatOnGoodsPurchase { get; set; }
        
        public long? VatOnServicesPurchase { get; set; }

        public long? BoxAGoods { get; set; }
        
        public long? BoxAServices { get; set; }
        
        public long? BoxBGoodsEUReportedToEuExVat { get; set; }
        
        public long? BoxBGoodsEUNotReportedToEuExVat { get; set; }
        
        public long? BoxBServices { get; set; }
        
        public long? BoxC { get; set; }

        public long? OilAndBottledGasTax { get; set; }

        public long? ElectricityTax { get; set; }

        public long? NaturalAndTownGasTax { get; set; }

        public long? CoalTax { get; set; }

        public long? CO2Tax { get; set; }

        public long? WaterTax { get; set; }

        public long Total { get; set; }
    }
}
