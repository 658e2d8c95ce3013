/*
 * Maps payment terms from PayTerm with code, description, invoice text and a due-date offset in
 * days and months. The CurrentMonth flag changes the date the offset counts from. It is exported
 * through OpenApiExport and documents each field for the API.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm
{
    [OpenApiExport]
    [Alias("PayTerm")]
    public class PaymentTerms
    {
        /// <summary>
        /// Generated by the database on insert.
        /// </summary>
        [Alias("PayTermId")]
        [PrimaryKey]
        [AutoIncrement]
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The identifier of the payment term."
        )]
        public int Id { get; set; }

        [ApiMember(
            Name = "InvoiceText",
            DataType = "string",
            IsRequired = false,
            Description = "The associated invoice text."
        )]
        public string InvoiceText { get; set; }

        /// <summary>
        /// Stored in PayTermCd.
        /// </summary>
        [Alias("PayTermCd")]
        [ApiMember(
            Name = "Code",
            DataType = "string",
            IsRequired = true,
            Description = "The associated code."
        )]
        public string Code { get; set; }

        /// <summary>
        /// Stored in Descr.
        /// </summary>
        [Alias("Descr")]
        [ApiMember(
            Name = "Description",
            DataType = "string",
            IsRequired = true,
            Description = "The associated description."
        )]
        public string Description { get; set; }

        /// <summary>
        /// Copied into each language's PaymentTermTranslation when a language is activated.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Days and Months are plain ints, so a term with neither set reads as 0 of each.
        /// </summary>
        [ApiMember(
            Name = "Days",
            DataType = "integer",
            Format = "int32",
            IsRequired = true, Description = "The associated number of days."
        )]
        public int Days { get; set; }

        [ApiMember(
            Name = "Months",
            DataType = "integer",
            Format = "int32",
            IsRequired = true, Description = "The associated number of months."
        )]
        public int Months { get; set; }

        /// <summary>
        /// Only stores the flag. This class does not calculate a due date.
        /// </summary>
        [ApiMember(
            Name = "CurrentMonth",
            DataType = "boolean",
            IsRequired = true,
            Description = "The flag indicates whether or not due date would be calculated from the first day of the following month or not. If true, the due date will be calculated based on the first day of the following month of the invoice date. Otherwise, it will be calculated from the invoice date."
        )]
        public bool CurrentMonth { get; set; }

        /// <summary>
        /// Has no Alias, so it maps to an ExternalReference column.
        /// </summary>
        [ApiMember(
            Name = "ExternalReference",
            DataType = "string",
            IsRequired = false,
            Description = "The associated external reference."
        )]
        public string ExternalReference { get; set; }
    }
}
