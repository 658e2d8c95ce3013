/*
 * Holds four row shapes, for vouchers, time entries, material entries and sales invoices, and each
 * pairs a record with its PostDate. Each class maps its properties to shorter or local-language
 * column names through ServiceStack Alias attributes. PostDate is a non-nullable DateTime in the
 * first three classes and is nullable only in SalesInvoicesEditDateVisualization. As a result,
 * only a sales-invoice row can hold no posting date, while the other three always carry a value.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.Constants;

    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    public class VouchersEditDateVisualization
    {
        /// <summary>
        /// VoucherNumber, read from VouchNo, is the primary key and is a string; Id, read from
        /// RecId, is a separate int.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("InvNo")]
        public string InvoiceNumber { get; set; }

        [Alias("InvDate")]
        public DateTime? InvoiceDate { get; set; }

        public DateTime PostDate { get; set; }
        
        public string AccountNumber { get; set; }
        
        public string Name { get; set; }
    }

    /// <summary>
    /// TimeEntriesEditDateVisualization names the TimeReg table and also passes false to
    /// DatabaseTable.
    /// </summary>
    [Alias("TimeReg")]
    [DatabaseTable(false)]
    public class TimeEntriesEditDateVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), "Id", "")]
        public int EmployeeId { get; set; }
        
        public string EmployeeName { get; set; }

        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }

        public DateTime PostDate { get; set; }

        public decimal? Hours { get; set; }

        [Alias("IsAppr")]
        public bool IsApproved { get; set; }

        public string Description { get; set; }
    }

    public class MaterialEditDateVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }


        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int JobId { get; set; }
        public string JobName { get; set; }

        [Alias("MatID")]
        public int MaterialId { get; set; }

        [Alias("MatDescription")]
        public string MaterialDescription { get; set; }
        
        /// <summary>
        /// Quantity is an int, so a fractional material quantity cannot be held.
        /// </summary>
        [Alias("Qty")]
        public int Quantity { get; set; }

        [Alias("RessId")]
        [ForeignKeyInformation(typeof(Resource), "Id", "")]
        public int ResourceId { get; set; }

        [Alias("MatDate")]
        public DateTime MaterialDate { get; set; }

        public DateTime PostDate { get; set; }
    }

    public class SalesInvoicesEditDateVisualization
    {
        /// <summary>
        /// Id is the primary key and is read from JobID, while JobId has no Alias and maps to a
        /// column named JobId.
        /// </summary>
        [PrimaryKey]
        [Alias("JobID")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int JobId { get; set; }

        [Alias("JobNavn")]
        public string JobName { get; set; }

        [Alias("FakturaNr")]
        public string Number { get; set; }

        [Alias("FakTitel")]
        public string Title { get; set; }

        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        /// <summary>
        /// ResponsibleResourceId here is a string read from EmpName, unlike the nullable int of the
        /// same name in SalesInvoicesAllVisualization.
        /// </summary>
        [Alias("EmpName")]
        public string ResponsibleResourceId { get; set; }

        [Alias("InvoiceDate")]
        public DateTime Date { get; set; }

        public DateTime? PostDate { get; set; }

        public int InvoiceTypeId { get; set; }

        public bool EliminatePartInvoice { get; set; }

        public string Message { get; set; }
    }
}
