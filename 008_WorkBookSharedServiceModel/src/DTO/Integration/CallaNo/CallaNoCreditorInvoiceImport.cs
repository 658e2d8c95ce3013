/*
 * Records one creditor invoice file import for a company: the file name, when and by whom it was
 * imported, a numeric import status, any error text, and the confirming employee and date, both
 * nullable because a new import has no confirmation yet.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    public class CallaNoCreditorInvoiceImport
	{
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        public string ImportFileName { get; set; }
        public DateTime ImportDate { get; set; }
        public DateTime? ConfirmationDate { get; set; }
        public int ImportStatus { get; set; }

        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int ImportedById { get; set; }

        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int? ConfirmedById { get; set; }

        public string ErrorMessage { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
    }
}
