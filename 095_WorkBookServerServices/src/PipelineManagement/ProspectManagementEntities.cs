using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entity and the procedure results of the prospect management's data context that no part held: the client's
// CurrencyIso of this namespace, the employees' prospect access (dbo.PipelineEmployeeAccess, the columns the built
// RessourceList context maps), and the rows of the four list procedures, with the members of the entities the service
// fills from them.
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// The client's CurrencyIso entity of this namespace, on dbo.CurrencyIso.
    /// </summary>
    [Table(Name = "dbo.CurrencyIso")]
    public class CurrencyIso
    {
        [Column]
        public string CurrencyCode { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int CurrencyID { get; set; }
    }

    /// <summary>
    /// An employee's access to a prospect (dbo.PipelineEmployeeAccess); Display 1 shows the prospect in the employee's
    /// list.
    /// </summary>
    [Table(Name = "dbo.PipelineEmployeeAccess")]
    public class PipelineEmployeeAccessProspect
    {
        [Column(IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column]
        public int Display { get; set; }
    }

    /// <summary>
    /// A row of dbo.EmployeeListActiveProjectManagers.
    /// </summary>
    public class EmployeeListActiveProjectManagersResult
    {
        [Column]
        public int EmpId { get; set; }

        [Column]
        public string EmpName { get; set; }
    }

    /// <summary>
    /// A row of dbo.CurrencyIsoCodeListActive.
    /// </summary>
    public class CurrencyIsoCodeListActiveResult
    {
        [Column]
        public int CurrencyID { get; set; }

        [Column]
        public string CurrencyCode { get; set; }
    }

    /// <summary>
    /// A row of dbo.GetPostCodeList.
    /// </summary>
    public class GetPostCodeListResult
    {
        [Column]
        public string PostCd { get; set; }

        [Column]
        public string City { get; set; }
    }

    /// <summary>
    /// A row of dbo.GetCountryList.
    /// </summary>
    public class GetCountryListResult
    {
        [Column]
        public int CountryId { get; set; }

        [Column]
        public string CountryCd { get; set; }

        [Column]
        public string CountryText { get; set; }
    }
}
