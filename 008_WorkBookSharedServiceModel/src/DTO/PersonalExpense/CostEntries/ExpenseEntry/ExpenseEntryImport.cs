using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FileImportSpecification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Header for one bulk import file. Entries created from it point at ExpenseEntryImportDetail
    /// through ExpenseEntry.ImportId rather than at this class. With no table Alias, the table name
    /// is ExpenseEntryImport.
    /// </summary>
    public class ExpenseEntryImport
    {
        /// <summary>
        /// Unique identifier of the expense entry import record.
        /// </summary>
        [Alias("ExpenseEntryImportId")]
        [PrimaryKey, AutoIncrement]
        [ApiMember(Name = "Id", Description = "Unique identifier of the expense entry import record.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The file name of the expense entry import.
        /// </summary>
        [ApiMember(Name = "FileName", Description = "Name of the file of the expense entry import.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string FileName { get; set; }

        /// <summary>
        /// Employee Id of the expense entry import.
        /// </summary>
        [Alias("EmpId")]
        [ApiMember(Name = "EmployeeId", Description = "Id of the employee the expense entry import has been made for.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Status of the expense entry import.
        /// </summary>
        [ApiMember(Name = "ImportStatus", Description = "Represents the status of the expense entry import. The values must represent enum 810 (10 - Open, 40 - Closed, 60 - Completed).", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 810)]
        public int? ImportStatus { get; set; }

        /// <summary>
        /// Date of the expense entry import.
        /// </summary>
        [ApiMember(Name = "ImportDate", Description = "Date and time of the expense entry import.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? ImportDate { get; set; }

        /// <summary>
        /// Number of error occured during expense entry import.
        /// </summary>
        [ApiMember(Name = "ErrorCount", Description = "Numerical representation of the number of errors that might have occured during the expense entry import.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ErrorCount { get; set; }

        /// <summary>
        /// Number of records of the expense entry import.
        /// </summary>
        [ApiMember(Name = "RecordCount", Description = "Numerical representation of the number of records present on the expense entry import.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? RecordCount { get; set; }

        /// <summary>
        /// Update resource Id of the expense entry import.
        /// </summary>
        [ApiMember(Name = "UpdateResourceId", Description = "Id of the resource that last updated the expense entry import.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resources.Resource))]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Update type of the expense entry import.
        /// </summary>
        [ApiMember(Name = "UpdateType", Description = "The type of the update that has been made on the expense entry import. The values of the enum hold log information regarding what has happened to the entry.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Update date of the expense entry import.
        /// </summary>
        [ApiMember(Name = "UpdateDate", Description = "Date and time of when the last update on the expense entry import happened.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Created resource Id of the expense entry import.
        /// </summary>
        [ApiMember(Name = "CreatedResourceId", Description = "Id of the resource that created the expense entry import.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resources.Resource))]
        public Int32? CreatedResourceId { get; set; }

        /// <summary>
        /// Created date of the expense entry import.
        /// </summary>
        [ApiMember(Name = "CreatedDate", Description = "Date and time of when the expense entry import was created.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Import specification Id of the expense entry import.
        /// </summary>
        [ApiMember(Name = "ImportId", Description = "Id of the expense entry import.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(FinanceJournalFileImportSpecification))]
        public int? ImportId { get; set; }

        /// <summary>
        /// Name of the expense entry import.
        /// </summary>
        [ApiMember(Name = "ImportName", Description = "Name of the expense entry import.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string ImportName { get; set; }

        /// <summary>
        /// Company Id of the expense entry import.
        /// </summary>
        [Alias("CompId")]
        [ApiMember(Name = "CompanyId", Description = "Id of the company the expense entry import belongs to.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
