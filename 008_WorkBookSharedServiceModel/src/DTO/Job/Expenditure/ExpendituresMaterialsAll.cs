/*
 * Describes one material expense line of a job, shaped after the procedure named
 * GetJobExpenseMaterial01All. Two kinds of attribute sit on each property: Alias binds it to the
 * short result column name, and ApiMember gives the name, type, format and required flag published
 * in ServiceStack's API metadata. ForeignKeyInformation marks which properties refer to a job, a
 * currency ISO code or an enum header. Amount and quantity fields are nullable decimals. The
 * registration and post dates and the Invoice and Settled flags are value types and so always hold
 * a value.
 */
using System;
using System.Dynamic;
using ServiceStack;
// using WorkBook.Http.Annotations; (namespace held by no part)
using Alias = ServiceStack.DataAnnotations.AliasAttribute;
// using ForeignKeyInformation = WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation; (the attribute class is ForeignKeyInformationAttribute, imported project-wide)
using AutoIncrement = ServiceStack.DataAnnotations.AutoIncrementAttribute;
using PrimaryKey = ServiceStack.DataAnnotations.PrimaryKeyAttribute;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.QuickModel; (namespace held by no part)
using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// The class has no table Alias; DatabaseStoredProcedureOutput ties this shape to
    /// GetJobExpenseMaterial01All, so the Alias values below must match that procedure's result
    /// column names.
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseMaterial01All")]
    public class ExpendituresMaterialsAll
    {
        /// <summary>
        /// Alias only affects the database side, binding Id to JobMatExpId, while ApiMember
        /// publishes the property to clients under the name Id.
        /// </summary>
        [Alias("JobMatExpId")]
        [AutoIncrement]
        [PrimaryKey]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of all material expenditures.")]
        public int Id { get; set; }

        /// <summary>
        /// ForeignKeyInformation records Job as the type behind JobId; the using alias at the top
        /// pins Job to the Job class, because inside this namespace a bare Job would otherwise
        /// resolve to the enclosing Job namespace.
        /// </summary>
        [Alias("JobID")]
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the job all material expenditures belong to.")]
        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }

        [Alias("EmpName")]
        [ApiMember(Name = "EmployeeName", DataType = "string", Format = "string", IsRequired = false, Description = "Name of the employee the material expendituresare associated with.")]
        public string EmployeeName { get; set; }

        /// <summary>
        /// MaterialDate reads MatDate; ApiMember publishes it as a string in date-time format, so
        /// clients exchange it as text while the property stays a DateTime?.
        /// </summary>
        [Alias("MatDate")]
        [ApiMember(Name = "MaterialDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time the material expenditures have been created. If no value provided, defaults to today's date and time.")]
        public DateTime? MaterialDate { get; set; }

        [Alias("MatDescription")]
        [ApiMember(Name = "MaterialDescription", DataType = "string", Format = "string", IsRequired = false, Description = "Description of the material expenditures.")]
        public string MaterialDescription { get; set; }

        [Alias("MatSuppText")]
        [ApiMember(Name = "MaterialSupplierText", DataType = "string", Format = "string", IsRequired = false, Description = "Description of the supplier for the material expenditures.")]
        public string MaterialSupplierText { get; set; }

        [Alias("ActTxt")]
        [ApiMember(Name = "ActivityText", DataType = "string", Format = "string", IsRequired = false, Description = "The text for the activity associated with the material expenditures.")]
        public string ActivityText { get; set; }

        /// <summary>
        /// Quantity maps Qty and is published as a float-formatted decimal; CostTotal and SaleTotal
        /// below are separate stored fields, not computed from Quantity anywhere in this class.
        /// </summary>
        [Alias("Qty")]
        [ApiMember(Name = "Quantity", DataType = "decimal", Format = "float", IsRequired = false, Description = "The quantity of the material expenditures.")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// CurrencyCode has no Alias, so the column must be named CurrencyCode;
        /// ForeignKeyInformation points it at CurrencyDTO by IsoCode rather than by an id, so the
        /// value is an ISO code string.
        /// </summary>
        [ApiMember(Name = "CurrencyCode", DataType = "string", Format = "string", IsRequired = false, Description = "Iso currency code of the imported expense entry detail.")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "IsoCode")]
        public string CurrencyCode { get; set; }

        [ApiMember(Name = "Cost", DataType = "decimal", Format= "float", IsRequired= false, Description = "Cost of the material expenditures calculated in company currency.")]
        public decimal? Cost { get; set; }

        [ApiMember(Name = "Sale", DataType = "decimal", Format = "float", IsRequired = false, Description = "Sale of the material expenditures calculated in company currency.")]
        public decimal? Sale { get; set; }

        /// <summary>
        /// These totals are carried as delivered; setting Quantity, Cost or Sale on an instance
        /// does not update them.
        /// </summary>
        [ApiMember(Name = "CostTotal", DataType = "decimal", Format = "float", IsRequired = false, Description = "Total cost of the material expenditures calculated in company currency. Calculated by Quantity * Cost.")]
        public decimal? CostTotal { get; set; }

        [ApiMember(Name = "SaleTotal", DataType = "decimal", Format = "float", IsRequired = false, Description = "Total sale of the material expenditures calculated in company currency. Calculated by Quantity * Sale.")]
        public decimal? SaleTotal { get; set; }

        [Alias("RegDate")]
        [ApiMember(Name = "RegistrationDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time the material expenditures have been registered.")]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// RegistrationDate and PostDate are non-nullable DateTime, so an instance built without
        /// them holds default(DateTime); a null check cannot tell whether a date was set.
        /// </summary>
        [ApiMember(Name = "PostDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The posting date for the creditor invoices tied to the material expenditure entries. Will be set when the creditor invoices are posted.")]
        public DateTime PostDate { get; set; }

        [Alias("JournNo")]
        [ApiMember(Name = "JournalNumber", DataType = "integer", Format= "int32", IsRequired = false, Description = "The number in the journal. Will be set only when the material expenditure entries have been journalized.")]
        public int? JournalNumber { get; set; }

        /// <summary>
        /// ApprovalStatusDescr feeds a description string, not the numeric status;
        /// ForeignKeyInformation passes wbEnum, HeaderId and 491, the same enum number the metadata
        /// lists.
        /// </summary>
        [Alias("ApprovalStatusDescr")]
        [ApiMember(Name = "ApprovalStatusDescription", DataType = "string", Format = "string", IsRequired = true, Description = "The description of the approval status of the material expenditure entries. The value must reflect enum 491 - 10 (Draft), 20 (Under approval), 30 (Approved by user), 40 (Approved by manager), 60 (Posted).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 491)]
        public string ApprovalStatusDescription { get; set; }

        /// <summary>
        /// ApprovelIcon keeps that spelling in both the property and its published name, and with
        /// no Alias the result column must be named ApprovelIcon too.
        /// </summary>
        [ApiMember(Name = "ApprovelIcon", DataType = "string", Format = "string", IsRequired = false, Description = "The icon of the approval status of the material expenditure entries. Icon is dependant on the value of ApprovalStatusDescription.")]
        public string ApprovelIcon { get; set; }

        /// <summary>
        /// Invoice reads DoInvoice and Settled reads IsSettled; as non-nullable bools both are
        /// false on a new instance, and the metadata marks them required.
        /// </summary>
        [Alias("DoInvoice")]
        [ApiMember(Name = "Invoice", DataType = "boolean", Format = "bool", IsRequired = true, Description = "Flags whether or not an invoice should be created for the selected material expenditure entries. If true - an invoice would be created and the material expenditures will be invoiced.")]
        public bool Invoice { get; set; }

        [ApiMember(Name = "InvoiceAmount", DataType = "decimal", Format = "float", IsRequired = false, Description = "The sum of the invoice lines created off of the invoiced material expenditure entries.")]
        public decimal? InvoiceAmount { get; set; }

        [Alias("IsSettled")]
        [ApiMember(Name = "Settled", DataType = "boolean", Format = "bool", IsRequired = true, Description = "Flags whether or not the selected material expenditure entries should be settled.")]
        public bool Settled { get; set; }
    }
}
