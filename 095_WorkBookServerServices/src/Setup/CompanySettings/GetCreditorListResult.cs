using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A row of dbo.GetCreditorList (the columns as the part's other mapping of that procedure has them).</summary>
    public class GetCreditorListResult
    {
        [Key]
        [Column(Name="ArpAccId", DbType="Int NOT NULL")]
        public int ArpAccId { get; set; }
        [Column(Name="AccName", DbType="nvarchar(310) NOT NULL", CanBeNull=false)]
        public string AccName { get; set; }
    }
}
