/*
 * Maps PayModeCrType rows, the catalogue of creditor payment mode types, and documents each field
 * for the API. Company-specific setups in PaymentModeCreditorCompany and the code, purpose and
 * method rows refer back to these types through PayModeTypeId. The Default* file fields hold
 * per-type defaults, and company rows hold their own file path and names.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    [Alias("PayModeCrType")]
    public class PaymentModeCreditorType
    {
        #region Properties

        /// <summary>
        /// This key is not auto-incremented, so the caller supplies the type id on insert.
        /// </summary>
        [PrimaryKey]
        [Alias("PayModeTypeId")]
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The identifier of the creditor type payment mode."
        )]
        public int Id { get; set; }

        [Alias("PayModeNo")]
        [ApiMember(
            Name = "Number",
            DataType = "string",
            IsRequired = true,
            Description = "The number of the creditor type payment mode."
        )]
        public string Number { get; set; }

        [Alias("PayModeName")]
        [ApiMember(
            Name = "PaymentModeName",
            DataType = "string",
            IsRequired = true,
            Description = "The name of the payment mode."
        )]
        public string PaymentModeName { get; set; }

        [Alias("PayFileProcedure")]
        [ApiMember(
            Name = "FileProcedure",
            DataType = "string",
            IsRequired = false,
            Description = "The associated file procedure."
        )]
        public string FileProcedure { get; set; }

        /// <summary>
        /// The description is joined from three string literals with no spaces between them, so API
        /// docs show the sentences run together.
        /// </summary>
        [Alias("DefinitionFileCreate")]
        [ApiMember(
            Name = "CreateDefinitionFile",
            DataType = "boolean",
            IsRequired = true,
            Description = "The flag that indicates whether or not to create a definition file." +
            "If true, it creates a definition file." +
            "Otherwise, it does not."
        )]
        public bool CreateDefinitionFile { get; set; }

        /// <summary>
        /// A nullable int with no meaning defined here.
        /// </summary>
        [ApiMember(
            Name = "CheckType",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The associated type of check."
        )]
        public int? CheckType { get; set; }

        /// <summary>
        /// DefaultFilePath, DefaultEntryFileName and DefaultDefinitionFileName have no Alias, so
        /// each maps to a column of the same name.
        /// </summary>
        [ApiMember(
            Name = "DefaultFilePath",
            DataType = "string",
            IsRequired = false,
            Description = "The associated file path by default."
        )]
        public string DefaultFilePath { get; set; }

        [ApiMember(
            Name = "DefaultEntryFileName",
            DataType = "string",
            IsRequired = false,
            Description = "The associated entry file name by default."
        )]
        public string DefaultEntryFileName { get; set; }

        [ApiMember(
            Name = "DefaultDefinitionFileName",
            DataType = "string",
            IsRequired = false,
            Description = "The associated definition file name by default."
        )]
        public string DefaultDefinitionFileName { get; set; }

        /// <summary>
        /// The property is named BuildNo with no Alias. PayModeCreditorVisualization reads the same
        /// column as BuildNumber.
        /// </summary>
        [ApiMember(
            Name = "BuildNo",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The associated build number."
        )]
        public int? BuildNo { get; set; }
        #endregion Properties
    }
}
