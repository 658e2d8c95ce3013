/*
 * Reads rows of ArpCrPayCrSum keyed by ArpPayId, each giving an account id, number and name with
 * two nullable decimal amounts, AmtTotal and PayAmt, so either can come back null.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Alias("ArpCrPayCrSum")]
    public class FinancialPartnerPaymentCreditorSummationVisualization
    {
        [Alias("ArpPayId")]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("ArpAccId")]
        public int AccountId { get; set; }
        [Alias("ArpAccNo")]
        public String AccountNumber { get; set; }
        [Alias("ArpAccName")]
        public String AccountName { get; set; }
        [Alias("AmtTotal")]
        public decimal? AmountTotal { get; set; }
        [Alias("PayAmt")]
        public decimal? Amount { get; set; }
    }
}
