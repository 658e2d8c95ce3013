/*
 * Maps the VatRate table for OrmLite. Each row gives a rate and a deductable share from a
 * StartDate, under one VAT header.
 */
using ServiceStack.DataAnnotations;
using System;
// using WorkBook.FinanceAdministration.BusinessModel.VAT; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VatRate")]
    public class VATRateModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("VatHdrId")]
        [ForeignKeyInformation(typeof(VATHeaderModel), nameof(VATHeaderModel.Id))]
        public int VATHeaderId { get; set; }

        /// <summary>
        /// No unique index is declared here, so several rows may share a VATHeaderId; StartDate
        /// sets them apart, and Rate and DeductableShare may be null.
        /// </summary>
        public DateTime StartDate { get; set; }

        public decimal? Rate { get; set; }

        public decimal? DeductableShare { get; set; }
    }
}
