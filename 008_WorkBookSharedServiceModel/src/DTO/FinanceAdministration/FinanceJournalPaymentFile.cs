/*
 * Maps table FinJournalPayFile, recording a payment file for a journal number and payment mode,
 * with its path, name, XML content and an MD5 string. FinanceJournalPaymentFileLine rows point
 * back to its Id.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("FinJournalPayFile")]
    public class FinanceJournalPaymentFile
    {
        [Alias("PayFileId")]
        [PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }
        [Alias("JournNo")]
        public Int32 JournalNumber { get; set; }
        /// <summary>
        /// References PaymentModeCreditorCompany by its PaymentModeId property rather than by an
        /// Id.
        /// </summary>
        [ForeignKeyInformation(typeof(PaymentModeCreditorCompany), "PaymentModeId")]
        public Int32 PayModeId { get; set; }
        [Alias("FileNum")]
        public Int32 Number { get; set; }
        [Alias("FilePath")]
        public String Path { get; set; }
        [Alias("FileName")]
        public String Name { get; set; }
        /// <summary>
        /// Nullable, so a file may have no creating resource, while CreateDate is non-nullable.
        /// </summary>
        [Alias("CreateResId"), ForeignKeyInformation(typeof(Resource), "Id")]
        public Int32? CreateReseourceId { get; set; }
        public DateTime CreateDate { get; set; }
        [Alias("XmlFile")]
        public String Xml { get; set; }
        public String MD5 { get; set; }
        public Decimal? Amount { get; set; }
        public Int32? NoPayments { get; set; }
    }
}
