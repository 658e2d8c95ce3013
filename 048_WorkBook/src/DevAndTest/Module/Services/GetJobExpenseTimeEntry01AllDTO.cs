/*
 * Row shape for the result set of the GetJobExpenseTimeEntry01All procedure, filled by the
 * service's SqlList call. Properties without an alias take the column of the same name. Alias
 * attributes map other procedure columns onto different property names, such as EmpName onto
 * ResourceName and RegDate onto RegistrationDate.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.DevAndTest.Module.Services
{
    public class GetJobExpenseTimeEntry01AllDTO
    {

        /// <summary>
        /// Id is filled from the procedure's RecId column.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public Int32 Id { get; set; }

 
        /// <summary>
        /// JobId is filled from the JobID column.
        /// </summary>
        [Alias("JobID")]
        [PrimaryKey]
        [AutoIncrement]
        public Int32 JobId { get; set; }

        [Alias("EmpName")]
        public String ResourceName { get; set; }
        public String ActivityText { get; set; }

        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }
        public string TaskText { get; set; }

        /// <summary>
        /// Hours reads RegHrs and is nullable, so a row with no hours keeps null rather than zero.
        /// </summary>
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// Description reads RegDescr, and DescriptionRequired below reads RegDescrReq.
        /// </summary>
        [Alias("RegDescr")]
        public String Description { get; set; }

        [Alias("RegDescrReq")]
        public Boolean DescriptionRequired { get; set; }

        public String CurrencyCode { get; set; }
        /// <summary>
        /// Cost, Sale and their totals are all nullable decimals, so callers must handle null
        /// before any arithmetic.
        /// </summary>
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }
        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }

        public Int32? JournNo { get; set; }
        public DateTime PostDate { get; set; }
        public String EmpCompName { get; set; }
        public String UpdateResource { get; set; }
        public DateTime? UpdateDate { get; set; }
        public Int32? ApprovalStatus { get; set; }
        public String ApprovalStatusDescr { get; set; }
        public String ApprovelIcon { get; set; }
        public Boolean DoInvoice { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public Boolean IsSettled { get; set; }
        public String CorrectionType { get; set; }
        public DateTime? CorrectionDate { get; set; }
        public Int32? CorrectionJob { get; set; }
        public String CorrectionResourceName { get; set; }
        public String CorrectionNote { get; set; }
        public String TariffName { get; set; }
        public decimal? TariffAdditionalPercentCost { get; set; }
        public decimal? TariffAdditionalPercentSale { get; set; }
        public Boolean RecCustVis { get; set; }
        /// <summary>
        /// IsBillable is held as an integer, not a Boolean, so callers compare it to a number.
        /// </summary>
        public Int32 IsBillable { get; set; }
    }
}
