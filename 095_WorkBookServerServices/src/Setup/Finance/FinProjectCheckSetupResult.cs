using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>A row of dbo.FinProjectCheckSetup: one setup error's text (the member the finance settings check reads).</summary>
    public class FinProjectCheckSetupResult
    {
        [Column(DbType="NVarChar(MAX)")]
        public string ErrorMsg { get; set; }
    }
}
