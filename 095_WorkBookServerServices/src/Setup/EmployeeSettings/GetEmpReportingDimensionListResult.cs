/*
 * Maps rows that a query returns rather than a table: there is no Table attribute, and the Column
 * attributes only tell LINQ to SQL how to read each named column. RecordId is the identity the
 * domain service framework uses to tell rows apart.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// Rows of dbo.GetEmpReportingDimensionList (the client's GetEmpReportingDimensionListResult: key RecordId), columns
    /// as dbo.DimensionEmployeeReportingList maps the same names.
    /// </summary>
    public class GetEmpReportingDimensionListResult
    {
        /// <summary>
        /// Only RecordId is non-nullable; each other column may come back null.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int RecordId { get; set; }

        [Column(DbType = "Int")]
        public int? EmpId { get; set; }

        [Column(DbType = "Int")]
        public int? DimNum { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DimName { get; set; }

        [Column(DbType = "Int")]
        public int? DimDtlId { get; set; }

        [Column(DbType = "NVarChar(269)")]
        public string DimDtlName { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? ValidFrom { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string UpdatedByResource { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? UpdateDate { get; set; }
    }
}
